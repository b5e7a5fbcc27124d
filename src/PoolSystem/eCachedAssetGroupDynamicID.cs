namespace PoolSystem
{
    /// <summary>
    /// Which dynamic asset cache a group is; eNone turns the group off.
    /// </summary>
    public enum eCachedAssetGroupDynamicID
    {
        eNone,
        eCommon
    }
}
