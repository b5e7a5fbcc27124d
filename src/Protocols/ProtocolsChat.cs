namespace Protocols
{
    /// <summary>
    /// Message ids of the chat system (Protocol.eProtocolId.eChatMain).
    /// </summary>
    public static class ProtocolsChat
    {
        public enum eChatSystem
        {
            ePublic = 1,
            eGongGao = 2,
            ePrivate = 3,
            ePunish = 7,
        }
    }
}
