namespace Loaders.AssetInfo
{
    /// <summary>
    /// A string and an int of a model's asset info, such as a bone name and the effect on it.
    /// </summary>
    public class strIntData
    {
        public string sval;
        public int ival;
    }
}
