namespace ActorSystem
{
    /// <summary>
    /// Tells the owner that a body part, attachment or mount slot has finished loading; changeSkeleton is set when the body (and so the skeleton) changed.
    /// </summary>
    public delegate void OnAttachmentSlotLoadFinish(AttachmentSlot slot, bool changeSkeleton);
}
