/// <summary>
/// The game's memory keeper; one instance, made on first use.
/// </summary>
public class MemoryManagement
{
    private static MemoryManagement s_instance;

    public static MemoryManagement Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new MemoryManagement();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// Lets go of what is kept only for reuse: the asset cache's unused bundles and the instances
    /// waiting in the spawn pools.
    /// </summary>
    public void ReleaseAll()
    {
        if (PoolSystem.AssetCacheManager.Instance != null)
        {
            PoolSystem.AssetCacheManager.Clear(false);
        }
        PoolSystem.PoolManager.ClearDespawned(0);
    }
}
