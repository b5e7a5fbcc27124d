namespace ConfigData
{
    /// <summary>
    /// Base of every table row: the key column, and the Read/DoneRead hooks that RawFile declares.
    /// </summary>
    public class RawData<TKey> : RawFile
    {
        public TKey id;
    }
}
