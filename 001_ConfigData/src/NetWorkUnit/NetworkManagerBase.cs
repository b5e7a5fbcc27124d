using System.Collections.Generic;

namespace NetWorkUnit
{
    /// <summary>
    /// Keeps the handler of each received message, by system id and message id; a later Register of
    /// the same pair replaces the handler.
    /// </summary>
    public class NetworkManagerBase
    {
        public delegate void OnSocketReceviePacketHandler(NetPacket packet);

        private readonly Dictionary<int, OnSocketReceviePacketHandler> m_handlers = new Dictionary<int, OnSocketReceviePacketHandler>();

        public void Register(byte sysId, byte msgId, OnSocketReceviePacketHandler handler)
        {
            m_handlers[(sysId << 8) | msgId] = handler;
        }
    }
}
