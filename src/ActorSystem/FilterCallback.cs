namespace ActorSystem
{
    /// <summary>
    /// Visited for each attachment slot that passes a filter.
    /// </summary>
    public delegate void FilterCallback(AttachmentSlot slot);
}
