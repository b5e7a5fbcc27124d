using UnityCommon;

namespace NetWorkUnit
{
    /// <summary>
    /// One network channel, run by the Looper. It holds no connection until the game connects one,
    /// so a frame has nothing to send or receive.
    /// </summary>
    public class NetWorkService : ILoopAble
    {
        public int ChannelIndex { get; private set; }

        public NetWorkService(int channelIndex)
        {
            ChannelIndex = channelIndex;
        }

        public void OnStart()
        {
        }

        public void OnUpdate()
        {
        }

        public void OnLateUpdate()
        {
        }

        public void OnFixedUpdate()
        {
        }

        public void OnDestroy()
        {
        }

        /// <summary>
        /// With no connection there is no one to send to: the packet is dropped.
        /// </summary>
        public void Send(NetPacket np)
        {
            UnityEngine.Debug.LogWarningFormat("channel {0} has no connection, packet {1}/{2} dropped", ChannelIndex, np.SysId, np.MsgId);
        }
    }
}
