/*
 * Tests Encrypt's salt exchange. Two instances that each hold the other's self salt encode and
 * decode a buffer back to its bytes and agree on the key CRC, while an instance with no target
 * salt refuses to encode.
 */
using NetWorkUnit;
using Xunit;

namespace Game.Tests
{
    public class EncryptTests
    {
        [Fact]
        public void SidesThatExchangedSaltsEncodeAndDecode()
        {
            Encrypt client = new Encrypt();
            Encrypt server = new Encrypt();
            // Only the server's salt is set; the client keeps whatever salt it starts with, and
            // each side takes the other's as its target.
            server.SetSelfSalt(0x1234567);
            client.SetTargetSalt(server.GetSelfSalt());
            server.SetTargetSalt(client.GetSelfSalt());

            byte[] original = System.Text.Encoding.UTF8.GetBytes("a packet body of some length");
            ushort crc = Encrypt.CRC16(original, original.Length);
            byte[] encoded = new byte[original.Length];
            Assert.True(client.Encode(original, original.Length, ref encoded));
            // Encoding changes the bytes; decoding restores them, which is checked both directly
            // and by CRC16.
            Assert.NotEqual(original, encoded);

            byte[] decoded = new byte[original.Length];
            Assert.True(server.Decode(encoded, encoded.Length, ref decoded));
            Assert.Equal(original, decoded);
            Assert.Equal(crc, Encrypt.CRC16(decoded, decoded.Length));

            ushort keyCrc = (ushort)client.GetKeyCRC();
            Assert.True(server.IsKeyCrcCorrect(keyCrc));
            // A key CRC that is one off is rejected.
            Assert.False(server.IsKeyCrcCorrect((ushort)(keyCrc + 1)));
        }

        [Fact]
        public void WithoutTargetSaltNothingIsEncoded()
        {
            Encrypt encrypt = new Encrypt();
            encrypt.SetSelfSalt(99);
            byte[] buffer = new byte[4];
            Assert.False(encrypt.Encode(new byte[] { 1, 2, 3, 4 }, 4, ref buffer));
        }
    }
}
