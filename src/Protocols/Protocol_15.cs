using NetWorkUnit;

namespace Protocols
{
    /// <summary>
    /// Drop object system (15). 1: pick up a drop (sent with its handle, answered with an error
    /// code and the handle); 3: a drop is removed.
    /// </summary>
    public static class Protocol_15
    {
        public static void Protocol_1_send(long handle)
        {
            NetPacket np = NetworkManager.Instance.CreatePacket(15, 1);
            np.WriteInt64(handle);
            NetworkManager.Instance.Send(np);
        }

        public static void Protocol_1_recv(NetPacket np, out byte errCode, out long handle)
        {
            errCode = np.ReadByte();
            handle = np.ReadInt64();
        }

        public static void Protocol_3_recv(NetPacket np, out long handle)
        {
            handle = np.ReadInt64();
        }
    }
}
