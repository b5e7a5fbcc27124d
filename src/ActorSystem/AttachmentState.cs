namespace ActorSystem
{
    /// <summary>
    /// Where an attachment slot's model stands: never loaded or removed (eNone), returned to the
    /// pool but reloadable (eInActive), shown (eActive), or hidden by its owner (eHide).
    /// </summary>
    public enum AttachmentState
    {
        eNone,
        eInActive,
        eActive,
        eHide,
    }
}
