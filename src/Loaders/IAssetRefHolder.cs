namespace Loaders
{
    /// <summary>
    /// Keeps asset refs for an owner; a sleeping holder ignores loads that finish.
    /// </summary>
    public interface IAssetRefHolder
    {
        bool Sleeping { get; set; }
        IAssetRef assetRef { get; set; }
    }
}
