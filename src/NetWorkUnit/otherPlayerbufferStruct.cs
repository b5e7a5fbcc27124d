using System.Collections.Generic;

namespace NetWorkUnit
{
    /// <summary>
    /// One buff on an entity: its handle, config id, stack count, time left and effects.
    /// </summary>
    public class otherPlayerbufferStruct
    {
        public long buff_handle;
        public int id;
        public uint count;
        public int reset_time;
        public List<otherPlayerbufferStruct_Effect> effects = new List<otherPlayerbufferStruct_Effect>();
    }
}
