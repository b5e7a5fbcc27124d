namespace Loaders
{
    /// <summary>
    /// Called with the caller's args, the loaded asset (null when it failed) and its asset ref,
    /// which the callee retains to keep it.
    /// </summary>
    public delegate void LoadAssetRefCallback<T>(object[] args, T asset, IAssetRef assetRef);
}
