namespace ConfigData
{
    /// <summary>
    /// A loaded table, as RawDataConfig.s_RawDataDictAll holds it.
    /// </summary>
    public interface IRawDataCollection
    {
    }
}
