/*
 * Serializes and parses a packet buffer made of a fixed 12-byte header followed by a body, with
 * one cursor for both reads and writes. Each typed write asks _CanWrite, which requires write mode
 * and grows the array up to MAX_PACKET_LENGTH. The write then stores the value at Tell() in
 * BitConverter's machine byte order and advances the cursor and the data length. A failed write
 * only clears IsValid. Each read asks _CanRead against the data length and yields zero, false or
 * empty on failure. NetCallBackManager is a lazily created single instance with no other members.
 */
namespace NetWorkUnit
{
    using System;
    using System.Text;
    using UnityEngine;

    public class NetBitStream
    {
        // 数据包头(12byte)
        internal const int HEADER_LENGTH = 12;
        /// <summary>
        /// The header layout is: tag at offset 0 and body length at 4, both 4-byte ints; body
        /// checksum at 8 and header checksum at 10, both 2 bytes. The body begins at byte 12.
        /// </summary>
        internal const int DATALEN_OFFSET = 4;
        internal const int DATASUM_OFFSET = 8;
        internal const int HDRSUM_OFFSET = 10;
        internal const int DEFAULT_PACKET_SIZE = 64;
        /// <summary>
        /// This cap applies to the whole array, header included.
        /// </summary>
        internal const int MAX_PACKET_LENGTH = 32780;//32KB//要发送的最大数据包
        internal const int TAG_OFFSET = 0;
        /// <summary>
        /// This is the number of header bytes, starting at DATASUM_OFFSET, that NetPacket
        /// XOR-encodes: the two checksums.
        /// </summary>
        internal const int ENCODE_PART_SIZE = 4;
        internal const int BYTE_LEN = 1;
        internal const int INT32_LEN = 4;
        internal const int INT64_LEN = 8;
        internal const int SHORT16_LEN = 2;
        internal const int FLOAT_LEN = 4;
        internal const int DOUBLE_LEN = 8;

        /// <summary>
        /// Writes are refused until this is true. reset clears it, and in the code here only
        /// NetPacket.InitWrite sets it.
        /// </summary>
        protected bool _mIsWrite;
        /// <summary>
        /// The cursor counts from the body start, not from array index 0. Tell adds HEADER_LENGTH
        /// to get the array index.
        /// </summary>
        protected int _mDataPtr;
        /// <summary>
        /// This is the end of the written or received body, and reads cannot go past it.
        /// </summary>
        protected int _mDataLength;
        protected byte[] _mBytes;
        /// <summary>
        /// Once any write fails this stays false, and only reset makes it true again.
        /// </summary>
        protected bool _mIsValid = true;
        //----------------------------methods-------------------------//
        public NetBitStream()
        {
            this._mIsWrite = false;
        }

        public bool IsValid
        {
            get { return _mIsValid; }
        }


        /// <summary>
        /// 返回封包的字节数组
        /// </summary>
        public byte[] BYTES
        {
            get { return this._mBytes; }
        }


        internal int BytePtr
        {
            // This is the same absolute array index that Tell returns.
            get { return NetBitStream.HEADER_LENGTH + this._mDataPtr; }
        }


        internal int DataLength
        {
            get { return this._mDataLength; }
        }


        /// <summary>
        /// 封包长度（包头+包体）
        /// </summary>
        public virtual int PackageLength
        {
            // This is also the array index one past the last body byte, which is why _CanRead and
            // _CanWrite use it as their bound.
            get { return NetBitStream.HEADER_LENGTH + this._mDataLength; }
        }


        /// <summary>
        /// 缓冲区长度
        /// </summary>
        public int ByteLength
        {
            get { return this._mBytes.Length; }
        }


        protected void AdvanceWriteOffset(int offset)
        {
            this._mDataPtr += offset;
            // The data length follows the cursor, so writing after seeking backwards shortens the
            // data. For example, with length 10, Seek to 2 and then WriteInt leaves length 6.
            this._mDataLength = this._mDataPtr;
        }


        protected void AdvanceReadOffset(int offset)
        {
            // Reading moves only the cursor and never changes the data length.
            this._mDataPtr += offset;
        }


        protected void InitBuffer()
        {
            this._mDataPtr = 0;
            this._mDataLength = 0;
            // A 64-byte array leaves 52 body bytes before the first growth.
            this._mBytes = new byte[NetBitStream.DEFAULT_PACKET_SIZE];
        }


        /// <summary>
        /// 重置封包
        /// </summary>
        internal virtual void reset()
        {
            this._mIsWrite = false;
            this._mIsValid = true;
            this._mDataPtr = 0;
            this._mDataLength = 0;
            // The array keeps its current size and is only zeroed.
            Array.Clear(_mBytes, 0, _mBytes.Length);
        }


        /// <summary>
        /// 设置封包读写偏移
        /// </summary>
        public void Seek(NetBitStreamWhere where, int offset)
        {
            // For example, with data length 10, SEEK_END and offset -4 put the cursor at body
            // offset 6.
            switch (where)
            {
                case NetBitStreamWhere.SEEK_SET:
                    this._mDataPtr = offset;
                    break;
                case NetBitStreamWhere.SEEK_CUR:
                    this._mDataPtr += offset;
                    break;
                case NetBitStreamWhere.SEEK_END:
                    this._mDataPtr = this._mDataLength + offset;
                    break;
            }
            // The result is clamped to the range 0 to the data length. Seeking past either end
            // stops at that end.
            this._mDataPtr = Math.Min(Math.Max(this._mDataPtr, 0), this._mDataLength);
        }


        protected virtual int Tell()
        {
            return NetBitStream.HEADER_LENGTH + this._mDataPtr;
        }


        /// <summary>
        /// This writes at an absolute array index and bypasses the cursor, write mode and bounds
        /// checks, so callers must pass header offsets inside the array.
        /// </summary>
        protected void WriteUShortInHead(ushort number, int index)
        {
            byte[] lowbyte = BitConverter.GetBytes(number);
            lowbyte.CopyTo(_mBytes, index);
        }


        protected void WriteIntInHead(int number, int index)
        {
            byte[] lowbyte = BitConverter.GetBytes(number);
            lowbyte.CopyTo(_mBytes, index);
        }


        /// <summary>
        /// 写8位 带符号整型
        /// </summary>       
        public void WriteChar(char c)
        {
            // The cast keeps only the low 8 bits of the UTF-16 char.
            this.WriteByte((byte)c);
        }


        /// <summary>
        /// 写8位 带符号整型
        /// </summary>       
        public void WriteSByte(sbyte bt)
        {
            this.WriteByte((byte)bt);
        }


        /// <summary>
        /// 写8位 无符号整型
        /// </summary>
        public void WriteByte(byte bt)
        {
            if (this._CanWrite(1))
            {
                this._mBytes[this.Tell()] = bt;
                this.AdvanceWriteOffset(1);
            }
            else
            {
                _mIsValid = false;
            }
        }


        /// <summary>
        /// 写Bool
        /// </summary>        
        public void WriteBool(bool flag)
        {
            if (this._CanWrite(1))
            {
                // A bool is stored as one byte, 1 for true and 0 for false.
                byte cByte = 1;

                if (flag == false)
                {
                    cByte = 0;
                }
                this._mBytes[this.Tell()] = cByte;
                this.AdvanceWriteOffset(1);
            }
            else
            {
                _mIsValid = false;
            }
        }


        /// <summary>
        /// 写32位 带符号整型
        /// </summary>        
        public void WriteInt(int number)
        {
            if (this._CanWrite(4))
            {
                byte[] lowbyte = BitConverter.GetBytes(number);
                lowbyte.CopyTo(_mBytes, Tell());
                this.AdvanceWriteOffset(4);
            }
            else
            {
                _mIsValid = false;
            }
        }


        /// <summary>
        /// 写32位 无符号整型
        /// </summary>        
        public void WriteUInt(uint number)
        {
            if (this._CanWrite(4))
            {
                byte[] lowbyte = BitConverter.GetBytes(number);
                lowbyte.CopyTo(_mBytes, Tell());
                this.AdvanceWriteOffset(4);
            }
            else
            {
                _mIsValid = false;
            }
        }


        /// <summary>
        /// 写64位 带符号整型 从字符串中写
        /// </summary>        
        public void WriteInt64(string number)
        {
            // The text is parsed as hexadecimal, so "ff" gives 255. Text that is not valid hex
            // throws from Convert before anything is written.
            Int64 l64 = Convert.ToInt64(number, 16);
            this.WriteInt64(l64);
        }


        /// <summary>
        /// 写64位 带符号整型
        /// </summary>        
        public void WriteInt64(Int64 number)
        {
            if (this._CanWrite(8))
            {
                byte[] lowbyte = BitConverter.GetBytes(number);
                lowbyte.CopyTo(_mBytes, Tell());
                this.AdvanceWriteOffset(8);
            }
            else
            {
                _mIsValid = false;
            }
        }


        /// <summary>
        /// 写64位 无符号整型 从字符串中写
        /// </summary>        
        public void WriteUInt64(string number)
        {

            // This parses hex the same way as WriteInt64(string), so the same "ff" gives 255.
            UInt64 ul64 = Convert.ToUInt64(number, 16);
            this.WriteUInt64(ul64);
        }


        /// <summary>
        /// 写64位 无符号整型
        /// </summary>        
        public void WriteUInt64(UInt64 number)
        {
            if (this._CanWrite(8))
            {
                byte[] lowbyte = BitConverter.GetBytes(number);
                lowbyte.CopyTo(_mBytes, Tell());
                this.AdvanceWriteOffset(8);
            }
            else
            {
                _mIsValid = false;
            }
        }


        /// <summary>
        /// 写16位 带符号整型
        /// </summary>        
        public void WriteShort(short number)
        {
            if (this._CanWrite(2))
            {
                byte[] lowbyte = BitConverter.GetBytes(number);
                lowbyte.CopyTo(_mBytes, Tell());
                this.AdvanceWriteOffset(2);
            }
            else
            {
                _mIsValid = false;
            }
        }

        /// <summary>
        /// 写16位 无符号整型
        /// </summary>        
        public void WriteUShort(ushort number)
        {
            if (this._CanWrite(2))
            {
                byte[] lowbyte = BitConverter.GetBytes(number);
                lowbyte.CopyTo(_mBytes, Tell());
                this.AdvanceWriteOffset(2);
            }
            else
            {
                _mIsValid = false;
            }
        }


        /// <summary>
        /// 写一个浮点数
        /// </summary>        
        public void WriteFloat(float number)
        {
            if (this._CanWrite(4))
            {
                byte[] lowbyte = BitConverter.GetBytes(number);
                lowbyte.CopyTo(_mBytes, Tell());
                this.AdvanceWriteOffset(4);
            }
            else
            {
                _mIsValid = false;
            }
        }
        

        /// <summary>
        /// 写字符串
        /// </summary>        
        public virtual void WriteString(string str)
        {
            // The layout is a ushort byte count, the UTF-8 bytes, then a zero byte. For example,
            // "ab" takes 2 + 2 + 1 = 5 bytes.
            if (str == null)
            {
                str = string.Empty;
            }
            // This counts encoded bytes, not chars, so a character that needs several UTF-8 bytes
            // adds several to the count.
            UInt16 length = (UInt16)System.Text.Encoding.UTF8.GetByteCount(str);
            this.WriteUShort(length);
            // The extra byte is room for the trailing zero. The length prefix is already written
            // even if this check fails.
            if (this._CanWrite(length + 1))
            {
                // The bytes are encoded straight into the buffer at the cursor, so the room
                // checked above must already exist.
                System.Text.Encoding.UTF8.GetBytes(str, 0, str.Length, this._mBytes, Tell());
                this.AdvanceWriteOffset(length);
                this.WriteByte(0);
            }
            else
            {
                _mIsValid = false;
            }
        }
        

        /// <summary>
        /// 读有符号整型
        /// </summary>       
        public SByte ReadSByte()
        {
            SByte value = 0;
            if (this._CanRead(1))
            {
                value = (SByte)this._mBytes[this.Tell()];
                this.AdvanceReadOffset(1);
            }
            return value;
        }


        /// <summary>
        /// 读有符号整型
        /// </summary>       
        public SByte ReadChar()
        {
            // ReadByte's value is reinterpreted as signed, so 0xFF becomes -1.
            SByte value = (SByte)this.ReadByte();
            return value;
        }
        

        /// <summary>
        /// 读无符号整型
        /// </summary>
        public byte ReadByte()
        {
            byte value = 0;
            if (this._CanRead(1))
            {
                value = this._mBytes[this.Tell()];
                // byte.MaxValue >> 7 is 255 >> 7 = 1, so the cursor moves one byte.
                this.AdvanceReadOffset(byte.MaxValue >> 7);
            }
            return value;
        }

        /// <summary>
        /// 读bool
        /// </summary>        
        public bool ReadBool()
        {
            bool value = false;
            if (this._CanRead(1))
            {
                byte cByte = this._mBytes[this.Tell()];
                // Any nonzero byte reads as true, not only 1.
                if (cByte != 0)
                {
                    value = true;
                }
               
                this.AdvanceReadOffset(1);
            }
            return value;
        }

        /// <summary>
        /// 读有符号32位整型
        /// </summary>
        public int ReadInt()
        {
            int value = 0;
            if (this._CanRead(4))
            {
                value = BitConverter.ToInt32(_mBytes, Tell());
                this.AdvanceReadOffset(4);
            }
            return value;
        }


        /// <summary>
        /// 读无符号32位整型
        /// </summary>
        public uint ReadUInt()
        {
            uint value = 0;
            if (this._CanRead(4))
            {
                value = BitConverter.ToUInt32(_mBytes, Tell());
                this.AdvanceReadOffset(4);
            }
            return value;
        }


        /// <summary>
        /// 读有符号16位整型
        /// </summary>
        public short ReadShort()
        {
            Int16 value = 0;
            if (this._CanRead(2))
            {
                value = BitConverter.ToInt16(_mBytes, Tell());
                this.AdvanceReadOffset(2);
            }
            return value;
        }


        /// <summary>
        /// 读无符号16位整型
        /// </summary>

        public ushort ReadUShort()
        {
            UInt16 value = 0;
            if (this._CanRead(2))
            {
                value = BitConverter.ToUInt16(_mBytes, Tell());
                this.AdvanceReadOffset(2);
            }
            return value;
        }


        /// <summary>
        /// 读单精度浮动点数
        /// </summary>        
        public float ReadFloat()
        {
            float value = 0.0f;
            if (this._CanRead(4))
            {
                value = BitConverter.ToSingle(_mBytes, Tell());
                this.AdvanceReadOffset(4);
            }
            return value;
        }
        

        /// <summary>
        /// 读带符号的64位整数
        /// </summary>        
        public Int64 ReadInt64()
        {
            Int64 value = 0;
            if (this._CanRead(INT64_LEN))
            {
                value = BitConverter.ToInt64(_mBytes, Tell());
                this.AdvanceReadOffset(INT64_LEN);
            }
            return value;
        }


        /// <summary>
        /// 读无符号的64位整数
        /// </summary>
        public UInt64 ReadUInt64()
        {
            UInt64 value = 0;
            if (this._CanRead(INT64_LEN))
            {
                value = BitConverter.ToUInt64(_mBytes, Tell());
                this.AdvanceReadOffset(INT64_LEN);
            }
            return value;
        }

        
        /// <summary>
        /// 读带符号的64位整数
        /// </summary>
        public string ReadInt64AsString()
        {
            Int64 value = 0;
            if (this._CanRead(INT64_LEN))
            {
                value = BitConverter.ToInt64(_mBytes, Tell());
                this.AdvanceReadOffset(INT64_LEN);
            }
            else
            {
                // When data runs short this returns empty, not "0", so callers can tell a missing
                // value apart.
                return string.Empty;
            }
            // The value is written as lowercase hex with no prefix or padding, so it round-trips
            // with WriteInt64(string). For example, -1 gives "ffffffffffffffff".
            return value.ToString("x");
        }

        /// <summary>
        /// 读无符号的64位整数
        /// </summary>
        public string ReadUInt64AsString()
        {
            UInt64 value = 0;
            if (this._CanRead(INT64_LEN))
            {
                value = BitConverter.ToUInt64(_mBytes, Tell());
                this.AdvanceReadOffset(INT64_LEN);
            }
            else
            {
                return string.Empty;
            }

            return value.ToString("x");
        }
        
        /// <summary>
        /// 读字符串
        /// </summary>        
        public virtual string ReadString()
        {
            string result = string.Empty;
            // This mirrors WriteString: a ushort byte count, the bytes, then a trailing zero byte.
            UInt16 cNum = this.ReadUShort();
            if (cNum == 0)
            {
                // An empty string still has its trailing zero byte, and that byte is skipped here.
                this.AdvanceReadOffset(1); 
                return result;
            }
            // If too few bytes remain, the result stays empty and the cursor stays just after the
            // length prefix.
            if (this._CanRead(cNum))
            {
                result = System.Text.Encoding.UTF8.GetString(_mBytes, Tell(), cNum);
                // The +1 steps over the trailing zero byte.
                this.AdvanceReadOffset(cNum + 1);
            }
            return result;
        }


        // -----------------------private methods-----------------------------
        private void CopyBytes(byte[] bs)
        {
            // The array only grows. Copying starts at index 0, so the header area is overwritten
            // too.
            if (bs.Length > _mBytes.Length)
            {
                _mBytes = new byte[bs.Length];
            }
            bs.CopyTo(_mBytes, 0);
        }


        protected virtual bool _CanWrite(int writeLen)
        {
            // This check runs first, so a stream not in write mode logs a warning and refuses the
            // write before any growth.
            if (_mIsWrite == false)
            {
                UnityEngine.Debug.LogWarning("unable to write packet _mIsWrite is false");
                return false;
            }
            // For example, with 50 body bytes in a 64-byte array, writing an int needs 12 + 50 + 4
            // = 66 > 64, so the array is enlarged.
            int EnsureNewSize = this.PackageLength + writeLen;
            if (EnsureNewSize > this.ByteLength)
            {
                return _EnlargeDataSize(EnsureNewSize);
            }
            return true;
        }


        /// <summary>
        /// 检查读写是否越界
        /// </summary>        
        protected virtual bool _CanRead(int readLen)
        {
            // This is the same as _mDataPtr + readLen <= _mDataLength, because both sides include
            // the 12 header bytes.
            bool f = (this.Tell() + readLen <= this.PackageLength);
            if (f == false)
            {
                UnityEngine.Debug.LogError(string.Format("read excess read={0} where={1} size={2}", readLen, this._mDataPtr, this._mDataLength));
            }
            return f;
        }


        /// <summary>
        /// 检查添加字节数后包大小是否会溢出，溢出将会做内存增大处理(keep in 32KB)
        /// </summary>        
        protected virtual bool _EnlargeDataSize(int needSize)
        {
            // Sizes above the cap fail, and the caller then marks the stream invalid.
            if (needSize > NetBitStream.MAX_PACKET_LENGTH)
            {
                UnityEngine.Debug.LogWarning("unable to write packet is full");
                return false;
            }
            //// copy bigger data for switch to
            int oldlen = this.PackageLength;
            // The new size is the current package length plus the needed size. From the example
            // above, 62 + 66 gives a 128-byte array.
            int newlen = oldlen + needSize;
            if (newlen > NetBitStream.MAX_PACKET_LENGTH)
            {
                // If doubling would pass the cap, only the exact needed size is allocated.
                newlen = needSize;
            }
            byte[] newBytes = new byte[newlen];
            byte[] oldBytes = _mBytes;
            _mBytes = newBytes;
            // Only PackageLength bytes are carried over, so array content past the data length is
            // not kept.
            Array.Copy(oldBytes, _mBytes, oldlen);
            return true;
        }
    }

    public class NetCallBackManager
    {
        static NetCallBackManager _instance;        
        public static NetCallBackManager Instance
        {
            get
            {
                // The instance is created on the first read of Instance and reused after that.
                if (_instance == null)
                {
                    _instance = new NetCallBackManager();
                }
                return _instance;
            }
        }

    }
}
