using System;
using System.Net.Sockets;
using System.Threading.Tasks;
using UnityCommon;
using UnityEngine;

namespace NetWorkUnit
{
    /// <summary>
    /// One network channel over TCP, run by the Looper. Connect opens it; once the socket is up the
    /// channel sends its salt in a handshake packet (system 0, message 0: the salt), and the server
    /// answers with a handshake packet holding its own salt and the CRC of the key; when
    /// IsKeyCrcCorrect accepts that CRC, both sides' Encrypt hold the same key and the channel is
    /// connected. Handshake packets travel as Packet leaves them before a key exists: plain. Each
    /// update cuts what has arrived into packets by their header and hands them to NetworkManager on
    /// the main thread; the three callbacks are called from the update too.
    /// </summary>
    public class NetWorkService : ILoopAble
    {
        public const byte HANDSHAKE_SYS_ID = 0;
        public const byte HANDSHAKE_MSG_ID = 0;

        /// <summary>
        /// Seconds that the connection and the handshake may take before the timeout callback.
        /// </summary>
        private const float CONNECT_TIMEOUT = 10f;

        private Socket m_socket;
        private Task m_connecting;
        private Encrypt m_encrypt;
        private bool m_connected;
        private float m_connectStartTime;
        private readonly byte[] m_recvBuffer = new byte[NetBitStream.MAX_PACKET_LENGTH * 2];
        private int m_recvLength;

        private NetworkManagerBase.OnSocketCommunicateDelegate m_onConnected;
        private NetworkManagerBase.OnSocketErrorEventDelegate m_onError;
        private NetworkManagerBase.OnSocketTimeoutDelegate m_onTimeout;

        public int ChannelIndex { get; private set; }

        public NetWorkService(int channelIndex)
        {
            ChannelIndex = channelIndex;
        }

        /// <summary>
        /// Closes any connection this channel holds and connects to host:port. The outcome comes
        /// later, from the updates: onConnected once the keys agree, onError when the connection
        /// fails, breaks or is closed by the other side, onTimeout when no answer came in time.
        /// </summary>
        public void Connect(string host, int port,
                            NetworkManagerBase.OnSocketCommunicateDelegate onConnected,
                            NetworkManagerBase.OnSocketErrorEventDelegate onError,
                            NetworkManagerBase.OnSocketTimeoutDelegate onTimeout)
        {
            Close();
            m_onConnected = onConnected;
            m_onError = onError;
            m_onTimeout = onTimeout;
            m_encrypt = new Encrypt();
            m_connectStartTime = Time.realtimeSinceStartup;
            m_socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            m_socket.NoDelay = true;
            m_connecting = m_socket.ConnectAsync(host, port);
        }

        /// <summary>
        /// Drops the connection; no callback is called.
        /// </summary>
        public void Close()
        {
            if (m_socket != null)
            {
                m_socket.Close();
                m_socket = null;
            }
            m_connecting = null;
            m_connected = false;
            m_recvLength = 0;
        }

        public void OnStart()
        {
        }

        public void OnUpdate()
        {
            if (m_socket == null)
            {
                return;
            }
            if (!m_connected && Time.realtimeSinceStartup - m_connectStartTime > CONNECT_TIMEOUT)
            {
                Close();
                if (m_onTimeout != null)
                {
                    m_onTimeout();
                }
                return;
            }
            if (m_connecting != null)
            {
                if (!m_connecting.IsCompleted)
                {
                    return;
                }
                Exception failure = m_connecting.Exception;
                m_connecting = null;
                if (failure != null)
                {
                    Fail(failure.GetBaseException().Message);
                    return;
                }
                SendHandshake();
                if (m_socket == null)
                {
                    return;
                }
            }
            Receive();
        }

        public void OnLateUpdate()
        {
        }

        public void OnFixedUpdate()
        {
        }

        public void OnDestroy()
        {
            Close();
        }

        /// <summary>
        /// Writes the packet as Packet(encrypt) leaves it. Before the channel is connected there is
        /// no one to send to: the packet is dropped.
        /// </summary>
        public void Send(NetPacket np)
        {
            if (!m_connected)
            {
                Debug.LogWarningFormat("channel {0} has no connection, packet {1}/{2} dropped", ChannelIndex, np.SysId, np.MsgId);
                return;
            }
            Write(np);
        }

        private void Write(NetPacket np)
        {
            np.Packet(m_encrypt);
            try
            {
                m_socket.Send(np.GetData(), 0, np.PackageLength, SocketFlags.None);
            }
            catch (SocketException e)
            {
                Fail(e.Message);
            }
        }

        private void SendHandshake()
        {
            m_encrypt.SetSelfSalt(new System.Random().Next(1, int.MaxValue));
            NetPacket np = new NetPacket();
            np.InitWrite(HANDSHAKE_SYS_ID, HANDSHAKE_MSG_ID, 0);
            np.WriteInt(m_encrypt.GetSelfSalt());
            Write(np);
        }

        private void OnHandshake(NetPacket np)
        {
            int salt = np.ReadInt();
            ushort keyCrc = np.ReadUShort();
            m_encrypt.SetTargetSalt(salt);
            if (!m_encrypt.IsKeyCrcCorrect(keyCrc))
            {
                Fail("handshake key crc does not match");
                return;
            }
            m_connected = true;
            if (m_onConnected != null)
            {
                m_onConnected();
            }
        }

        private void Fail(string error)
        {
            Debug.LogWarningFormat("channel {0}: {1}", ChannelIndex, error);
            Close();
            if (m_onError != null)
            {
                m_onError(error);
            }
        }

        private void Receive()
        {
            try
            {
                while (m_socket.Poll(0, SelectMode.SelectRead))
                {
                    int read = m_socket.Receive(m_recvBuffer, m_recvLength, m_recvBuffer.Length - m_recvLength, SocketFlags.None);
                    if (read == 0)
                    {
                        Fail("connection closed by the other side");
                        return;
                    }
                    m_recvLength += read;
                    if (m_recvLength == m_recvBuffer.Length)
                    {
                        break;
                    }
                }
            }
            catch (SocketException e)
            {
                Fail(e.Message);
                return;
            }

            // A callback or handler may close or reconnect the channel: then the rest is dropped.
            Socket socket = m_socket;
            int offset = 0;
            NetPacket np;
            while (m_socket == socket && (np = CutPacket(m_recvBuffer, ref offset, m_recvLength, m_encrypt)) != null)
            {
                np.socket = m_socket;
                np.ChannelIndex = ChannelIndex;
                try
                {
                    if (m_connected)
                    {
                        NetworkManager.Instance.Dispatch(np);
                    }
                    else
                    {
                        OnHandshake(np);
                    }
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
            if (m_socket == socket)
            {
                Buffer.BlockCopy(m_recvBuffer, offset, m_recvBuffer, 0, m_recvLength - offset);
                m_recvLength -= offset;
            }
        }

        /// <summary>
        /// The next whole packet in buffer from offset to length, unpacked and unwound, with offset
        /// moved past it; null when no whole packet is there yet. Bytes that do not start with the
        /// tag, a header whose CRC is wrong, and a packet whose data CRC is wrong are dropped with a
        /// log, and the cut goes on after them.
        /// </summary>
        public static NetPacket CutPacket(byte[] buffer, ref int offset, int length, Encrypt encrypt)
        {
            byte[] header = new byte[NetBitStream.HEADER_LENGTH];
            while (length - offset >= NetBitStream.HEADER_LENGTH)
            {
                if (BitConverter.ToInt32(buffer, offset + NetBitStream.TAG_OFFSET) != NetPacket.TAG_VALUE)
                {
                    int dropFrom = offset;
                    do
                    {
                        offset++;
                    }
                    while (length - offset >= 4 && BitConverter.ToInt32(buffer, offset + NetBitStream.TAG_OFFSET) != NetPacket.TAG_VALUE);
                    Debug.LogWarningFormat("packet tag wrong: {0} bytes dropped", offset - dropFrom);
                    continue;
                }

                Buffer.BlockCopy(buffer, offset, header, 0, NetBitStream.HEADER_LENGTH);
                encrypt.EncodeRange(header, NetBitStream.DATASUM_OFFSET, NetBitStream.ENCODE_PART_SIZE, ref header);
                ushort dataSum = BitConverter.ToUInt16(header, NetBitStream.DATASUM_OFFSET);
                ushort headerSum = BitConverter.ToUInt16(header, NetBitStream.HDRSUM_OFFSET);
                BitConverter.GetBytes(NetPacket.HEAD_SUM).CopyTo(header, NetBitStream.HDRSUM_OFFSET);
                int dataLength = BitConverter.ToInt32(header, NetBitStream.DATALEN_OFFSET);
                if (headerSum != Encrypt.CRC16Range(header, NetBitStream.TAG_OFFSET, NetBitStream.HEADER_LENGTH)
                    || dataLength < 0 || dataLength > NetBitStream.MAX_PACKET_LENGTH - NetBitStream.HEADER_LENGTH)
                {
                    Debug.LogWarning("packet header crc wrong: header dropped");
                    offset += NetBitStream.HEADER_LENGTH;
                    continue;
                }

                int packSize = NetBitStream.HEADER_LENGTH + dataLength;
                if (length - offset < packSize)
                {
                    return null;
                }
                int packStart = offset;
                offset += packSize;
                if (dataSum != Encrypt.CRC16Range(buffer, packStart + NetBitStream.HEADER_LENGTH, dataLength))
                {
                    Debug.LogWarning("packet data crc wrong: packet dropped");
                    continue;
                }

                NetPacket np = new NetPacket();
                try
                {
                    np.UnPacket(buffer, packStart, packSize, dataLength);
                    np.Unwind();
                }
                catch (SystemException e)
                {
                    Debug.LogWarning("packet too short: " + e.Message);
                    continue;
                }
                return np;
            }
            return null;
        }
    }
}
