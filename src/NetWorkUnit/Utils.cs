using System;

namespace NetWorkUnit
{
    /// <summary>
    /// Checksums and salts for the packet cipher.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// CRC-16/CCITT (polynomial 0x1021, start 0xFFFF) of the first len bytes.
        /// </summary>
        public static ushort CRC16Calc(byte[] buffer, int len)
        {
            return CRC16CalcRange(buffer, 0, len);
        }

        public static ushort CRC16CalcRange(byte[] buffer, int start, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = start; i < start + len; i++)
            {
                crc ^= (ushort)(buffer[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// One step of the classic rand() generator from the given seed: 0 to 32767.
        /// </summary>
        public static int Wrand(int seed)
        {
            return ((seed * 214013 + 2531011) >> 16) & 0x7FFF;
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC.
        /// </summary>
        public static int ConvertDateTimeInt(DateTime time)
        {
            return (int)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
