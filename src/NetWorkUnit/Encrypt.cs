/*
 * Derives a shared four-byte XOR key from two salts, one local and one from the peer, and applies
 * it to byte ranges. The local salt may be set first. When the peer's salt arrives, SetTargetSalt
 * creates a local salt if it is still zero, and then GenKey builds the key. While either salt is
 * zero there is no key, so encoding and decoding return false and leave the output untouched. A
 * CRC16 of the key bytes lets a handshake value be checked against the local key.
 */
namespace NetWorkUnit
{
    using System;

    public class Encrypt
    {
        /// <summary>
        /// Zero means a salt is not set, and both salts must be nonzero before a key is built.
        /// </summary>
        private int _mNSelfSalt;
        private int _mNTargetSalt;
        private int _mNKey;
        /// <summary>
        /// Holds the four bytes of _mNKey in BitConverter's machine byte order, and is indexed by
        /// position &amp; 3.
        /// </summary>
        private readonly byte[] _mSKeybuff;

        public Encrypt()
        {
            this._mNSelfSalt = 0;
            this._mNTargetSalt = 0;
            this._mNKey = 0;
            this._mSKeybuff = new byte[4];
        }


        /// <summary>
        /// 设置自己的Salt
        /// </summary>        
        public void SetSelfSalt(int salt)
        {
            // Zero is ignored, so this method cannot clear a salt that is already set.
            if (salt != 0)
            {
                this._mNSelfSalt = salt;
            }
        }


        /// <summary>
        /// 设置对端发送的Salt
        /// </summary>                
        public void SetTargetSalt(int salt)
        {
            this._mNTargetSalt = salt;
            if (this._mNSelfSalt == 0)
            {
                this._mNSelfSalt = this.GenSalt();
            }
            this.GenKey();
        }


        /// <summary>
        /// 获取本地Salt数值
        /// </summary>        
        public int GetSelfSalt()
        {
            return this._mNSelfSalt;
        }


        /// <summary>
        /// 加密
        /// </summary>        
        public bool Encode(byte[] pInBuff, int len, ref byte[] pOutBuff)
        {
            if ((this._mNSelfSalt != 0) && (this._mNTargetSalt != 0))
            {
                // Key byte i & 3 is the index modulo 4. For example, byte 5 is XORed with key byte
                // 1.
                for (int i = 0; i < len; i++)
                {
                    pOutBuff[i] = (byte) (pInBuff[i] ^ this._mSKeybuff[i & 3]);
                }
                    return true;
            }
            return false;
        }


        /// <summary>
        /// 加密指定区域
        /// </summary>        
        public bool EncodeRange(byte[] pInBuff, int start, int len, ref byte[] pOutBuff)
        {
            if ((this._mNSelfSalt != 0) && (this._mNTargetSalt != 0))
            {
                // The key byte is chosen by absolute position, not by position within the range.
                // With start 8, byte 8 uses key byte 0 and byte 9 uses key byte 1.
                int iMax = start + len;
                for (int pos = start; pos < iMax; pos++)
                {
                    pOutBuff[pos] = (byte) (pInBuff[pos] ^ this._mSKeybuff[pos & 3]);
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// 解密
        /// </summary>        
        public bool Decode(byte[] pInBuff, int len, ref byte[] pOutBuff)
        {
            // The cipher is a plain XOR with the key, so decoding repeats the encoding.
            return this.Encode(pInBuff, len, ref pOutBuff);
        }


        /// <summary>
        /// 判断握手包的KeyCrc是否正确
        /// </summary>        
        public bool IsKeyCrcCorrect(ushort nKeyCRC)
        {
            // The CRC16 of the current four key bytes is widened to uint and then compared with
            // the handshake value.
            UInt32 selfKeyCrc = this.GetKeyCRC();
            return (selfKeyCrc == nKeyCRC);
        }


        /// <summary>
        /// CRC计算方式
        /// </summary>        
        public static ushort CRC16(byte[] lpBuffer, int len)
        {
            return (ushort)Utils.CRC16Calc(lpBuffer, len);
        }


        /// <summary>
        /// CRC计算,可以指定CRC开始位置
        /// </summary>   
        public static ushort CRC16Range(byte[] lpBuffer, int start, int len)
        {
            return (ushort)Utils.CRC16CalcRange(lpBuffer, start, len);
        }


        /// <summary>
        /// 获取密钥
        /// </summary>        
        public int GetKey()
        {
            return this._mNKey;
        }


        /// <summary>
        /// 获取Key的CRC值
        /// </summary>        
        public UInt32 GetKeyCRC()
        {
            return Encrypt.CRC16(this._mSKeybuff, 4);
        }


        //------------------------------private method------------------------------//
        private int GenSalt()
        {
            // The loop repeats until the value is nonzero, because zero would mean the salt is
            // unset.
            int number = 0;
            do
            {
                number = Utils.Wrand(Utils.ConvertDateTimeInt(System.DateTime.Now));
            }
            while (number == 0);
            return number;
        }


        /// <summary>
        /// 生成密钥
        /// </summary>        
        public void GenKey()
        {
            if ((this._mNSelfSalt != 0) && (this._mNTargetSalt != 0))
            {
                // For example, self 1 and target 3 give 1 ^ 3 = 2, and 2 + 0x203E = 0x2040. Int
                // addition wraps rather than throwing in the default unchecked context.
                this._mNKey = (this._mNSelfSalt ^ this._mNTargetSalt) + 0x203E;
                byte[] by = BitConverter.GetBytes(_mNKey);
                by.CopyTo(this._mSKeybuff, 0);
            }
        }
    }
}
