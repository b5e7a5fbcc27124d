namespace ActorSystem
{
    /// <summary>
    /// The shape an ActorEasyCollider2D tests with.
    /// </summary>
    public enum ColliderType
    {
        eCircle,
        eRect,
        eFan,
    }
}
