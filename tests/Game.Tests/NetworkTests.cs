using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Common;
using NetWorkUnit;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The network as the program joins it: channels on the Looper, connected to the game-server
    /// stand-in (or to a socket of the test's own for what the stand-in never sends).
    /// </summary>
    public sealed class NetworkTests : IDisposable
    {
        private readonly Looper m_looper = Looper.Create();
        private readonly List<string> m_events = new List<string>();

        public void Dispose()
        {
            UnityEngine.Object.DestroyImmediate(m_looper.gameObject);
        }

        private NetWorkService Channel(int port)
        {
            NetWorkService channel = new NetWorkService(1);
            m_looper.AddLoopAble(channel);
            channel.Connect("127.0.0.1", port, () => m_events.Add("connected"), error => m_events.Add("error " + error), () => m_events.Add("timeout"));
            return channel;
        }

        /// <summary>Runs frames until done says so (or five seconds have passed).</summary>
        private static void RunFramesUntil(Func<bool> done)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(5);
            while (!done() && DateTime.UtcNow < end)
            {
                EngineLoop.RunFrame(0.02f);
                System.Threading.Thread.Sleep(2);
            }
        }

        [Fact]
        public void APacketWithABadCrcIsDroppedAndTheNextOneIsRead()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                NetWorkService channel = Channel(((IPEndPoint)listener.LocalEndpoint).Port);
                List<int> received = new List<int>();
                NetworkManager.Instance.Register(200, 1, np => received.Add(np.ReadInt()));
                Socket server = null;
                RunFramesUntil(() => (server = server ?? (listener.Pending() ? listener.AcceptSocket() : null)) != null && server.Available > 0);

                // The test's side of the handshake, as the stand-in does it.
                byte[] buffer = new byte[256];
                int length = server.Receive(buffer);
                int offset = 0;
                Encrypt encrypt = new Encrypt();
                encrypt.SetTargetSalt(NetWorkService.CutPacket(buffer, ref offset, length, encrypt).ReadInt());
                NetPacket answer = new NetPacket();
                answer.InitWrite(0, 0, 0);
                answer.WriteInt(encrypt.GetSelfSalt());
                answer.WriteUShort((ushort)encrypt.GetKeyCRC());
                answer.Packet(new Encrypt());
                server.Send(answer.GetData(), answer.PackageLength, SocketFlags.None);
                RunFramesUntil(() => channel.IsConnected);

                for (int value = 1; value <= 2; value++)
                {
                    NetPacket np = new NetPacket();
                    np.InitWrite(200, 1, value);
                    np.WriteInt(value);
                    np.Packet(encrypt);
                    if (value == 1)
                    {
                        np.GetData()[np.PackageLength - 1] ^= 0xFF;
                    }
                    server.Send(np.GetData(), np.PackageLength, SocketFlags.None);
                }
                RunFramesUntil(() => received.Count > 0);
                server.Close();

                Assert.Equal(new[] { 2 }, received);
                Assert.Equal(new[] { "connected" }, m_events);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ConnectingWhereNoServerListensReachesTheErrorCallback()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            NetWorkService channel = Channel(port);
            RunFramesUntil(() => m_events.Count > 0);

            Assert.Single(m_events);
            Assert.StartsWith("error ", m_events[0]);
            Assert.False(channel.IsConnected);
        }
    }
}
