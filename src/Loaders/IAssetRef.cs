namespace Loaders
{
    /// <summary>
    /// A loaded asset's hold on its bundle. Holders retain and release it; clearing unloadFlag
    /// keeps the loaded assets alive when the bundle goes, because instances of them are in use.
    /// </summary>
    public interface IAssetRef
    {
        void Retain();
        void Release();
        bool unloadFlag { get; set; }
        int ReferencedCount { get; }
    }
}
