namespace UpdateSystem
{
    /// <summary>
    /// The install flag kept in version.json under INSTALL_FLAG.
    /// </summary>
    public enum eInstallAssetbundleFlagState
    {
        eEnded
    }
}
