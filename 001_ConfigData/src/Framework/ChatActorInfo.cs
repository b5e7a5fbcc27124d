using System.Collections.Generic;

namespace Framework
{
    /// <summary>
    /// The sender or partner of a chat: identity, level, icon and job, and the private-chat stamps
    /// of the recent list. Holders that keep one as a selection Retain it and Release it when they
    /// let go.
    /// </summary>
    public class ChatActorInfo
    {
        public uint actorID;
        public string actorName;
        public int serverID;
        public ushort actorlevel;
        public byte icon;
        public byte Job;
        public List<byte> vipinfo = new List<byte>();
        public bool online = true;
        public bool IsGuangBo;

        /// <summary>
        /// Unscaled time of the newest private message from this actor; 0 when none came.
        /// </summary>
        public float newPrivateChat_timeStamp;
        public int totalPrivateChat_Count;

        private int mRefCount = 0;

        public static ChatActorInfo Create()
        {
            return new ChatActorInfo();
        }

        public void Retain()
        {
            ++mRefCount;
        }

        public void Release()
        {
            if (mRefCount > 0)
            {
                --mRefCount;
            }
        }
    }
}
