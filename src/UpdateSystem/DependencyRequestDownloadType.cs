namespace UpdateSystem
{
    /// <summary>
    /// What a download asked for by a load fetches: Single is the bundle alone.
    /// </summary>
    public enum DependencyRequestDownloadType
    {
        DependencyRequestSingle
    }
}
