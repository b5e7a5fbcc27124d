using System.Collections.Generic;

namespace Framework
{
    /// <summary>
    /// The sender or partner of a chat: identity, level, icon and job, and the private-chat stamps
    /// of the recent list. The lists and selections that hold one keep a reference on it.
    /// </summary>
    public class ChatActorInfo : Common.RefObject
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

        public static ChatActorInfo Create()
        {
            return new ChatActorInfo();
        }

        protected override void DeleteSelf()
        {
        }
    }
}
