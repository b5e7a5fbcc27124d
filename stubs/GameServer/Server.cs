// Stand-in for the game server: it is no game server, only what lets the game's network code run.
// It listens on 127.0.0.1, takes many clients, speaks the game's packet format and salt handshake
// (the game's own NetPacket, Encrypt and NetWorkService.CutPacket), and answers what a client sends,
// computed from the packet: public chat (9/1) to every client, private chat (9/2) to its target
// as 9/3 and its sender's confirmation (9/7), a drop pickup (15/1) with its result (15/1) and the drop's removal (15/3). Each
// client is an actor numbered in connection order, named "player" and its number, at level 1.
// Lines typed on its console send what only a server starts (see Command).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using NetWorkUnit;

namespace GameServer
{
    public sealed class Server : IDisposable
    {
        public const string Usage =
            "console lines, each sent to every client:\n" +
            "  notice LEVEL TYPE TEXT               announcement 9/2 (for players of LEVEL and up)\n" +
            "  drop X Z ITEM COUNT MONSTER SCENE    client drop 26/7 (X, Z: grid cells)\n" +
            "  petskill STATE SKILL VALUE HANDLE    pet skill use 34/15";

        private const int ServerID = 1;
        private const ushort ActorLevel = 1;

        private sealed class Session
        {
            public Socket Socket;
            public Encrypt Encrypt = new Encrypt();
            public bool Ready;
            public uint ActorID;

            public string Name
            {
                get { return "player" + ActorID; }
            }
        }

        private readonly TcpListener m_listener;
        private readonly NetworkManagerBase m_router = new NetworkManagerBase();
        private readonly List<Session> m_sessions = new List<Session>();
        private readonly object m_lock = new object();
        private uint m_lastActorID;

        /// <summary>Starts serving; port 0 takes a free one (see Port).</summary>
        public Server(int port)
        {
            m_router.Register(9, 1, OnPublicChat);
            m_router.Register(9, 2, OnPrivateChat);
            m_router.Register(15, 1, OnPickupDropObject);
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
            Task.Run(AcceptLoop);
        }

        public int Port { get; private set; }

        public void Dispose()
        {
            m_listener.Stop();
            lock (m_lock)
            {
                foreach (Session session in m_sessions)
                {
                    session.Socket.Close();
                }
                m_sessions.Clear();
            }
        }

        /// <summary>
        /// Sends what a console line says to every connected client (see Usage); false when the
        /// line is not one of them.
        /// </summary>
        public bool Command(string line)
        {
            lock (m_lock)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
                NetPacket np;
                try
                {
                    switch (words[0])
                    {
                        case "notice":
                            np = m_router.CreatePacket(9, 2);
                            np.WriteByte(byte.Parse(words[1]));
                            np.WriteByte(byte.Parse(words[2]));
                            np.WriteString(words.Length > 3 ? words[3] : string.Empty);
                            break;
                        case "drop":
                            words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            np = m_router.CreatePacket(26, 7);
                            for (int i = 1; i <= 6; i++)
                            {
                                np.WriteInt(int.Parse(words[i]));
                            }
                            break;
                        case "petskill":
                            words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            np = m_router.CreatePacket(34, 15);
                            np.WriteByte(byte.Parse(words[1]));
                            np.WriteUShort(ushort.Parse(words[2]));
                            np.WriteInt(int.Parse(words[3]));
                            np.WriteInt64(long.Parse(words[4]));
                            break;
                        default:
                            return false;
                    }
                }
                catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException)
                {
                    return false;
                }
                SendToAll(np, null);
                return true;
            }
        }

        private async Task AcceptLoop()
        {
            while (true)
            {
                Socket socket;
                try
                {
                    socket = await m_listener.AcceptSocketAsync();
                }
                catch (Exception)
                {
                    return;
                }
                socket.NoDelay = true;
                Session session = new Session { Socket = socket };
                lock (m_lock)
                {
                    session.ActorID = ++m_lastActorID;
                    m_sessions.Add(session);
                }
                _ = Task.Run(() => Serve(session));
            }
        }

        private void Serve(Session session)
        {
            // Twice the game's largest packet (32780 bytes).
            byte[] buffer = new byte[65560];
            int length = 0;
            try
            {
                int read;
                while ((read = session.Socket.Receive(buffer, length, buffer.Length - length, SocketFlags.None)) > 0)
                {
                    length += read;
                    int offset = 0;
                    NetPacket np;
                    while ((np = NetWorkService.CutPacket(buffer, ref offset, length, session.Encrypt)) != null)
                    {
                        np.socket = session.Socket;
                        lock (m_lock)
                        {
                            if (session.Ready)
                            {
                                m_router.Dispatch(np);
                            }
                            else
                            {
                                Handshake(session, np);
                            }
                        }
                    }
                    Buffer.BlockCopy(buffer, offset, buffer, 0, length - offset);
                    length -= offset;
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            lock (m_lock)
            {
                m_sessions.Remove(session);
            }
            session.Socket.Close();
            Console.WriteLine("client {0} left", session.ActorID);
        }

        /// <summary>
        /// The client's handshake holds its salt; the answer holds this side's salt and the key's
        /// CRC, and goes plain, as Packet leaves it with no key.
        /// </summary>
        private void Handshake(Session session, NetPacket np)
        {
            session.Encrypt.SetTargetSalt(np.ReadInt());
            NetPacket answer = m_router.CreatePacket(NetWorkService.HANDSHAKE_SYS_ID, NetWorkService.HANDSHAKE_MSG_ID);
            answer.WriteInt(session.Encrypt.GetSelfSalt());
            answer.WriteUShort((ushort)session.Encrypt.GetKeyCRC());
            answer.Packet(new Encrypt());
            session.Socket.Send(answer.GetData(), 0, answer.PackageLength, SocketFlags.None);
            session.Ready = true;
            Console.WriteLine("client {0} connected", session.ActorID);
        }

        private Session Sender(NetPacket np)
        {
            return m_sessions.Find(s => s.Socket == np.socket);
        }

        private void Send(Session session, NetPacket np)
        {
            np.Packet(session.Encrypt);
            try
            {
                session.Socket.Send(np.GetData(), 0, np.PackageLength, SocketFlags.None);
            }
            catch (SocketException)
            {
            }
        }

        private void SendToAll(NetPacket np, Session except)
        {
            foreach (Session session in m_sessions)
            {
                if (session.Ready && session != except)
                {
                    Send(session, np);
                }
            }
        }

        private void WriteActor(NetPacket np, Session session)
        {
            np.WriteUInt(session.ActorID);
            np.WriteInt(ServerID);
            np.WriteString(session.Name);
            np.WriteUShort(ActorLevel);
            np.WriteByte(0);
            np.WriteByte(0);
        }

        /// <summary>9/1: channel, paid flag, message type, text; to every client as 9/1.</summary>
        private void OnPublicChat(NetPacket np)
        {
            byte channel = np.ReadByte();
            byte isNeedMoney = np.ReadByte();
            np.ReadByte();
            string message = np.ReadString();
            NetPacket chat = m_router.CreatePacket(9, 1);
            chat.WriteUShort(0);
            chat.WriteByte(channel);
            chat.WriteByte(isNeedMoney);
            WriteActor(chat, Sender(np));
            chat.WriteString(message);
            SendToAll(chat, null);
        }

        /// <summary>
        /// 9/2: target actor, its name, message type, text; to the target as 9/3, and to the
        /// sender 9/7 (reason 0, 1: sent), which puts its line into its private history.
        /// </summary>
        private void OnPrivateChat(NetPacket np)
        {
            uint targetID = np.ReadUInt();
            np.ReadString();
            np.ReadByte();
            string message = np.ReadString();
            Session sender = Sender(np);
            NetPacket chat = m_router.CreatePacket(9, 3);
            WriteActor(chat, sender);
            chat.WriteInt(0);
            chat.WriteByte(0);
            chat.WriteByte(0);
            chat.WriteByte(0);
            chat.WriteString(message);
            Session target = m_sessions.Find(s => s.Ready && s.ActorID == targetID);
            if (target != null)
            {
                Send(target, chat);
            }
            NetPacket sent = m_router.CreatePacket(9, 7);
            sent.WriteByte(0);
            sent.WriteInt(1);
            Send(sender, sent);
        }

        /// <summary>15/1: a drop's handle; the sender gets 15/1 (error code 0, the handle), every client 15/3.</summary>
        private void OnPickupDropObject(NetPacket np)
        {
            long handle = np.ReadInt64();
            NetPacket result = m_router.CreatePacket(15, 1);
            result.WriteByte(0);
            result.WriteInt64(handle);
            Send(Sender(np), result);
            NetPacket removal = m_router.CreatePacket(15, 3);
            removal.WriteInt64(handle);
            SendToAll(removal, null);
        }
    }
}
