namespace NetWorkUnit
{
    /// <summary>
    /// Origin of a NetBitStream.Seek offset.
    /// </summary>
    public enum NetBitStreamWhere
    {
        SEEK_SET,
        SEEK_CUR,
        SEEK_END,
    }
}
