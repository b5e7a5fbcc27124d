namespace Loaders
{
    /// <summary>
    /// Called with the key the load was asked under and the loaded asset.
    /// </summary>
    public delegate void LoadAssetMultiCallback<T>(int key, T asset);
}
