using NetWorkUnit;

namespace Framework
{
    /// <summary>
    /// The sender block of a public chat packet, in the order the private-chat packet also uses:
    /// actor ID, server ID, name, level, job, icon.
    /// </summary>
    public class ChatPlayerInfoStruct
    {
        public uint ActorID;
        public int ServerID;
        public string ActorName;
        public ushort ActorLevel;
        public byte Job;
        public byte Icon;

        public static ChatPlayerInfoStruct CreateChatPlayInfoStruct(NetPacket np)
        {
            NetBitStream stream = (NetBitStream)np;
            ChatPlayerInfoStruct info = new ChatPlayerInfoStruct();
            info.ActorID = stream.ReadUInt();
            info.ServerID = stream.ReadInt();
            info.ActorName = stream.ReadString();
            info.ActorLevel = stream.ReadUShort();
            info.Job = stream.ReadByte();
            info.Icon = stream.ReadByte();
            return info;
        }
    }
}
