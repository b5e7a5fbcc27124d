namespace PoolSystem
{
    /// <summary>
    /// Plain data object that ContainerObjectPoolManager keeps for reuse; cleared when freed.
    /// </summary>
    public interface IPoolAbleObject
    {
        void OnRecycle();
    }
}
