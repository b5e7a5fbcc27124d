/*
 * Packs and unpacks messages of the chat system. Each send method asks NetworkManager for a packet
 * under system id eChatMain (9) and a message id, writes its fields in a fixed order, then sends
 * it. The receive method reads fields in the same order the server wrote them.
 */
using NetWorkUnit;

namespace Protocols
{
    /// <summary>
    /// Chat system (9). Sent: 1, a message to a channel; 2, a private message. Received: 2, an
    /// announcement with the level it needs.
    /// </summary>
    public static class Protocol_9
    {
        public static void Protocol_1_send(byte channelID, byte isNeedMoney, byte msgType, string msg)
        {
            NetPacket np = NetworkManager.Instance.CreatePacket((byte)Protocol.eProtocolId.eChatMain, 1);
            np.WriteByte(channelID);
            np.WriteByte(isNeedMoney);
            np.WriteByte(msgType);
            np.WriteString(msg);
            NetworkManager.Instance.Send(np);
        }

        public static void Protocol_2_send(uint actorID, string actorName, byte msgType, string message)
        {
            NetPacket np = NetworkManager.Instance.CreatePacket((byte)Protocol.eProtocolId.eChatMain, 2);
            np.WriteUInt(actorID);
            np.WriteString(actorName);
            np.WriteByte(msgType);
            np.WriteString(message);
            NetworkManager.Instance.Send(np);
        }

        /// <summary>
        /// Reads must keep the wire order of a byte, a byte, then a string; reading in another
        /// order would misread every field after the first change.
        /// </summary>
        public static void Protocol_2_recv(NetPacket np, out byte levelLimit, out byte noticeType, out string message)
        {
            levelLimit = np.ReadByte();
            noticeType = np.ReadByte();
            message = np.ReadString();
        }
    }
}
