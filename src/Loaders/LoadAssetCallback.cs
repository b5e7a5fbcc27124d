namespace Loaders
{
    /// <summary>
    /// Called with the caller's args and the loaded asset, null when it failed.
    /// </summary>
    public delegate void LoadAssetCallback<T>(object[] args, T asset);
}
