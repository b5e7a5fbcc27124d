namespace ActorSystem
{
    /// <summary>
    /// The effect quality an actor shows its attachments' effects at. No caller names a level.
    /// </summary>
    public enum EffectQuality
    {
    }
}
