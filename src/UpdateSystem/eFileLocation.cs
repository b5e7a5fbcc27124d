namespace UpdateSystem
{
    /// <summary>
    /// Where a bundle's local copy lies: nowhere yet, downloaded to the writable folder, or shipped
    /// in StreamingAssets.
    /// </summary>
    public enum eFileLocation
    {
        eNone,
        eWritablePath,
        eStreamingAsset
    }
}
