using NetWorkUnit;

namespace Protocols
{
    /// <summary>
    /// Pet system (34). Received 15: a pet used a skill.
    /// </summary>
    public static class Protocol_34
    {
        public static void Protocol_15_recv(NetPacket np, out byte state, out ushort skillID, out int value, out long handle)
        {
            state = np.ReadByte();
            skillID = np.ReadUShort();
            value = np.ReadInt();
            handle = np.ReadInt64();
        }
    }
}
