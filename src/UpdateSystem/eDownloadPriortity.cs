namespace UpdateSystem
{
    /// <summary>
    /// Download priorities for WWWLoader; a larger value is fetched first.
    /// </summary>
    public enum eDownloadPriortity
    {
        eDownloadPriortityHighest = sbyte.MaxValue
    }
}
