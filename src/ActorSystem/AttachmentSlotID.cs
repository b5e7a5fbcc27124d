namespace ActorSystem
{
    /// <summary>
    /// The slots of an actor that state effects work on: the behaviour slot and the hit flash.
    /// </summary>
    public enum AttachmentSlotID
    {
        Behavior,
        Flash,
    }
}
