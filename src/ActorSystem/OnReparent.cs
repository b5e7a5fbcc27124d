namespace ActorSystem
{
    /// <summary>
    /// Lets a slot's owner move children onto a newly loaded model before the old one goes.
    /// </summary>
    public delegate void OnReparent(AttachmentSlot slot);
}
