using System;

namespace Framework
{
    /// <summary>
    /// A private-chat contact as the contact list keeps and stores it.
    /// </summary>
    public class LianXiRenItem
    {
        public uint ActorId;
        public byte Job;
        public string Name;
        public int Level;
        public DateTime LastChatTime;
        public bool HasUnReadMsg;
        public byte Icon;
    }
}
