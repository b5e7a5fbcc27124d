/*
 * Builds outgoing packets and parses incoming ones on top of the NetBitStream buffer. To send,
 * InitWrite turns on write mode and writes the series number, system id and message id as the
 * first body bytes. The caller then writes the payload, Packet fills the 12-byte header and XORs
 * its two checksums with the Encrypt key, and GetData returns the array. To receive, UnPacket
 * copies bytes in or SetBuffer points at an external array, and Unwind rereads the series and ids
 * from the body start. Reads past the data throw instead of logging.
 */
using Common;
using UnityEngine;

namespace NetWorkUnit
{
    using System;
    using System.Net.Sockets;


    //----------------------------DelegateList-------------------//
    public class NetPacket : NetBitStream
    {
        public delegate void GetProtocolDescDelegate(byte sysID, byte funcID, out string sysName, out string funcName);
        /// <summary>
        /// This hook maps ids to names and is null until assigned.
        /// </summary>
        public static GetProtocolDescDelegate s_GetProtocolDesc = null;
        internal const ushort TAG_VALUE = 0xCCEE;
        internal const ushort HEAD_SUM = 0x765D;
        internal const ushort OPERATION_NONE = 0;//无效包
        internal const ushort OPERATION_SEND = 0;//发送包
        internal const ushort OPERATION_RECV = 0;//接收包
        private ushort _mOperation;
        public Int32 ChannelIndex;

        //----------------------------methods--------------------------//
        internal NetPacket()
        {
            this.PackSeries = 0;
            this.InitBuffer();
            SysId = 0;
            MsgId = 0;
        }


        public byte SysId { get; private set; }
        public byte MsgId { get; private set; }
        public int PackSeries { get; private set; }

        public ushort Operation
        {
            get { return this._mOperation; }
            set { this._mOperation = value; }
        }

        public Socket socket { get; set; }

        /// <summary>
        /// 初始化发包
        /// </summary>
        /// <param name="sysId"></param>
        /// <param name="msgId"></param>
        /// <param name="packSeries"></param>
        internal void InitWrite(byte sysId, byte msgId, int packSeries)
        {
            // Write mode must be set before these writes, or _CanWrite refuses them. The body then
            // starts with a 4-byte series, sysId and msgId, so the payload begins at body offset
            // 6.
            this._mIsWrite = true;
            this.WriteInt(packSeries); //先写包序号
            this._BeginWrite(sysId, msgId);
            this.SysId = sysId;
            this.MsgId = msgId;
        }

        /// <summary>
        /// 重置包
        /// </summary>
        internal override void reset()
        {
            this._mOperation = 0;
            this.SysId = 0;
            this.MsgId = 0;
            this.socket = null;
            // The subclass fields are cleared first, and then the base class zeroes the buffer and
            // the cursor.
            base.reset();
        }


        /// <summary>
        /// 获取发送数据
        /// </summary>
        /// <returns></returns>
        public byte[] GetData()
        {
            return this.BYTES;
        }

        /// <summary>
        /// 开始写协议ID
        /// </summary>
        /// <param name="sysId"></param>
        /// <param name="msgId"></param>
        protected void _BeginWrite(byte sysId, byte msgId)
        {
            this.WriteByte(sysId);
            this.WriteByte(msgId);
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="encrypt"></param>
        public void Packet(Encrypt encrypt)
        {
            // TAG_VALUE is widened to int, so the tag fills all four bytes from 0 to 3.
            WriteIntInHead(NetPacket.TAG_VALUE, NetBitStream.TAG_OFFSET);
            WriteIntInHead(this.DataLength, NetBitStream.DATALEN_OFFSET);
            // The body checksum covers DataLength bytes starting at index 12.
            UInt16 dataSum = Encrypt.CRC16Range(this._mBytes, NetBitStream.HEADER_LENGTH, this.DataLength);
            WriteUShortInHead(dataSum, NetBitStream.DATASUM_OFFSET);
            // The constant sits in the header checksum slot while the header CRC is taken over all
            // 12 bytes. Checking that CRC therefore means restoring the constant first. It is then
            // replaced by the CRC.
            WriteUShortInHead(NetPacket.HEAD_SUM, HDRSUM_OFFSET);
            UInt16 headerSum = Encrypt.CRC16Range(this._mBytes, NetBitStream.TAG_OFFSET, NetBitStream.HEADER_LENGTH);
            WriteUShortInHead(headerSum, HDRSUM_OFFSET);
            // This encodes bytes 8 to 11 after both checksums exist, and 8 & 3 = 0 means key bytes
            // 0 to 3 are used in order. Without both salts EncodeRange returns false, which is
            // ignored here, so the checksums stay plain.
            encrypt.EncodeRange(this._mBytes, NetBitStream.DATASUM_OFFSET, ENCODE_PART_SIZE, ref this._mBytes);
        }

        /// <summary>
        /// 解包
        /// </summary>
        public void UnPacket(byte[] buff, int startIndex, int pack_size, int data_len)
        {
            // pack_size bytes are copied to index 0. The data length comes from data_len, and the
            // first two body bytes are read as the ids, so the cursor ends at body offset 2.
            CopyFrom(buff, startIndex, pack_size);
            this._mDataPtr = 0;
            this._mDataLength = data_len;
            this.SysId = this._GetSysId();
            this.MsgId = this._GetMsgId();
        }

        
        /// <summary>
        /// 解压包信息
        /// </summary>
        public void Unwind()
        {
            // The cursor is rewound and the body is read in InitWrite's order: the 4-byte series,
            // then sysId and msgId.
            this._mDataPtr = 0;
            this.PackSeries = this.ReadInt();
            this.SysId = this._GetSysId();
            this.MsgId = this._GetMsgId();
        }

        private void CopyFrom(byte[] buff, int startIndex, int dataLen)
        {
            // The array only grows, and bytes past dataLen keep their old contents.
            if (_mBytes.Length < dataLen)
            {
                _mBytes = new byte[dataLen];
            }

            byte[] localBytes = _mBytes;
            for (int i = 0; i < dataLen; i++)
            {
                localBytes[i] = buff[i + startIndex];
            }
        }


        //----------------------private method--------------------//


        private byte _GetSysId()
        {
            return this.ReadByte();
        }

        private byte _GetMsgId()
        {
            return this.ReadByte();
        }


        /// <summary>
        /// 检查读写是否越界
        /// </summary>        
        protected override bool _CanRead(int readLen)
        {
            bool f = (this.Tell() + readLen <= this.PackageLength);
            if (f == false)
            {
                // Unlike the base class, a short read here throws, and the message includes the
                // packet's ids.
                throw new System.SystemException(
                   string.Format("read excess sys={0} func={1} read={2} where={3} size={4} arg={5}",
                   this.SysId, this.MsgId, readLen, this._mDataPtr, this._mDataLength, -1));
            }
            return f;
        }


        /// <summary>
        /// 设置封包数据(外部内存)
        /// </summary>        
        public void SetBuffer(byte[] bts, int start_index, int size)
        {
            // The caller's array is used directly. Reads then begin at array index 12 +
            // start_index and are bounded by 12 + start_index + size.
            _mBytes = bts;
            _mDataPtr = start_index;
            _mDataLength = start_index + size;
        }
    }
}
