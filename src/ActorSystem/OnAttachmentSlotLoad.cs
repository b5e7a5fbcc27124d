namespace ActorSystem
{
    /// <summary>
    /// Called by a slot when its model has loaded.
    /// </summary>
    public delegate void OnAttachmentSlotLoad(AttachmentSlot slot);
}
