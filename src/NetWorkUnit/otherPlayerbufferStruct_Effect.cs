namespace NetWorkUnit
{
    /// <summary>
    /// One effect of a buff: the effect type and its value, a float when data_type is 0 and an
    /// integer otherwise.
    /// </summary>
    public class otherPlayerbufferStruct_Effect
    {
        public int type;
        public byte data_type;
        public float combi_data;
    }
}
