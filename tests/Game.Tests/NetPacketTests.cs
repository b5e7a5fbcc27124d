/*
 * Checks that NetPacket's written values read back and that its size limit holds. After InitWrite,
 * values are written in sequence, and Unwind lets the header and then each value be read back in
 * the order written. The 64-bit values go in and come out as 16-digit hex strings.
 */
using System;
using NetWorkUnit;
using Xunit;

namespace Game.Tests
{
    public class NetPacketTests
    {
        [Fact]
        public void WrittenValuesReadBackAndReadPastEndIsRefused()
        {
            NetPacket packet = new NetPacket();
            packet.InitWrite(3, 7, 42);
            packet.WriteByte(200);
            packet.WriteBool(true);
            packet.WriteInt(-123456);
            packet.WriteShort(-321);
            packet.WriteFloat(1.5f);
            packet.WriteString("hello 世界");
            // A null string is written here and later reads back as the empty string.
            packet.WriteString(null);
            packet.WriteInt64("7fffffff00000001");
            packet.WriteUInt64("ffffffffffffffff");
            Assert.True(packet.IsValid);

            // Rewinds the packet for reading. The header values come back through properties, not
            // through reads.
            packet.Unwind();
            Assert.Equal(42, packet.PackSeries);
            Assert.Equal(3, packet.SysId);
            Assert.Equal(7, packet.MsgId);
            Assert.Equal(200, packet.ReadByte());
            Assert.True(packet.ReadBool());
            Assert.Equal(-123456, packet.ReadInt());
            Assert.Equal(-321, packet.ReadShort());
            Assert.Equal(1.5f, packet.ReadFloat());
            Assert.Equal("hello 世界", packet.ReadString());
            Assert.Equal(string.Empty, packet.ReadString());
            Assert.Equal("7fffffff00000001", packet.ReadInt64AsString());
            Assert.Equal("ffffffffffffffff", packet.ReadUInt64AsString());

            // Every written value has been consumed, so reading one more int runs past the end and
            // throws.
            Assert.Throws<SystemException>(() => packet.ReadInt());
        }

        [Fact]
        public void PacketLargerThanTheLimitIsMarkedInvalid()
        {
            NetPacket packet = new NetPacket();
            packet.InitWrite(1, 1, 0);
            // 40000 characters exceed the limit. The write does not throw; instead IsValid turns
            // false.
            packet.WriteString(new string('x', 40000));
            Assert.False(packet.IsValid);
        }
    }
}
