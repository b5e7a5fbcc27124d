namespace GameLogic
{
    /// <summary>
    /// A part of a creature (visibility, queued loading, state effects, …) that is reset when the
    /// pooled creature is recycled.
    /// </summary>
    public interface IEntityModule
    {
        void OnRecycle();
    }
}
