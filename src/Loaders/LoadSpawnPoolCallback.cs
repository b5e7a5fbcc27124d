using PoolSystem;

namespace Loaders
{
    /// <summary>
    /// Called with the caller's args and the spawned instance, null when the load failed.
    /// </summary>
    public delegate void LoadSpawnPoolCallback(object[] args, PooledAsset asset);
}
