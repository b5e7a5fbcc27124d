namespace ActorSystem
{
    /// <summary>
    /// The parts an actor's model is built from; the first values double as the bits of an avatar's
    /// show flags.
    /// </summary>
    public enum eBodyParts
    {
        HP_RH,
        HP_WING,
        HP_HAIR,
        HP_FLAG,
        Attachment,
        eNone,
        UNKNOWN,
    }
}
