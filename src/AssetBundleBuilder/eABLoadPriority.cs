namespace AssetBundleBuilder
{
    /// <summary>
    /// How urgently a bundle is wanted; a higher value is downloaded first.
    /// </summary>
    public enum eABLoadPriority
    {
        eMid,
        eHigh,
        eImportant
    }
}
