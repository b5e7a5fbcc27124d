using System.Collections.Generic;
using UnityEngine;

namespace NetWorkUnit
{
    /// <summary>
    /// Routes packets by system and message id: a received packet goes to the handler registered
    /// for its ids, and a packet to send is numbered and handed to the main channel.
    /// </summary>
    public class NetworkManagerBase
    {
        public delegate void OnSocketCommunicateDelegate();
        public delegate void OnSocketErrorEventDelegate(string error);
        public delegate void OnSocketTimeoutDelegate();

        public delegate void OnSocketReceviePacketHandler(NetPacket np);

        Dictionary<ushort, OnSocketReceviePacketHandler> m_Handlers = new Dictionary<ushort, OnSocketReceviePacketHandler>();
        int m_PackSeries;

        public NetWorkService MainService { get; private set; }

        public void SetNetWorkService(NetWorkService service)
        {
            MainService = service;
        }

        static ushort Key(byte sysId, byte msgId)
        {
            return (ushort)(sysId << 8 | msgId);
        }

        /// <summary>
        /// One handler per message: registering again replaces it.
        /// </summary>
        public void Register(byte sysId, byte msgId, OnSocketReceviePacketHandler handler)
        {
            m_Handlers[Key(sysId, msgId)] = handler;
        }

        /// <summary>
        /// Hands a received packet to its handler; false when none is registered.
        /// </summary>
        public bool Dispatch(NetPacket np)
        {
            OnSocketReceviePacketHandler handler;
            if (!m_Handlers.TryGetValue(Key(np.SysId, np.MsgId), out handler) || handler == null)
            {
                Debug.LogWarningFormat("no handler for packet {0}/{1}", np.SysId, np.MsgId);
                return false;
            }
            handler(np);
            return true;
        }

        /// <summary>
        /// A packet to fill and send, numbered in sending order.
        /// </summary>
        public NetPacket CreatePacket(byte sysId, byte msgId)
        {
            NetPacket np = new NetPacket();
            np.InitWrite(sysId, msgId, ++m_PackSeries);
            np.ChannelIndex = MainService != null ? MainService.ChannelIndex : 0;
            return np;
        }

        public void Send(NetPacket np)
        {
            if (MainService == null)
            {
                Debug.LogWarningFormat("no network channel, packet {0}/{1} dropped", np.SysId, np.MsgId);
                return;
            }
            MainService.Send(np);
        }
    }
}
