namespace Protocols
{
    /// <summary>
    /// Protocol system ids: the first id of a packet.
    /// </summary>
    public static class Protocol
    {
        public enum eProtocolId
        {
            eChatMain = 9,
        }
    }
}
