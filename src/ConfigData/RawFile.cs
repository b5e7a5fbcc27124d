/*
 * Reads and writes the binary table format on top of NetBitStream, keeping the whole file in one
 * byte array with a single read/write offset. In bundle mode the bytes come from DataLoader,
 * otherwise from disk. ReadHeader then fills the header fields in a fixed order, and subclasses
 * that override Read parse the rows. Writing starts with StartWrite, appends values through
 * RawFileWritter, and EndWrite dumps the used bytes to a file. Strings are stored as a UTF-8 byte
 * length, the bytes and a terminating zero byte; empty strings have only the length.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;
using NetWorkUnit;
using Common;

namespace ConfigData
{
    public class RawFile : NetBitStream
    {
        public int Version;
        public int Timestamp;

        public int DataType;
        public int MaxKeys;
        public int EntryCount;

        /// <summary>
        /// Compared with the expected CRC string by RawDataDictionary when s_IsCheckKeyCRC is set.
        /// </summary>
        public string CRC;

        /// <summary>
        /// Set only by ReadFileOnly; it names the file in overrun errors.
        /// </summary>
        public string FileName;

        /// <summary>
        /// Global switch read by RawDataDictionary.ReadFile; turning it off skips the CRC check for
        /// every table.
        /// </summary>
        public static bool s_IsCheckKeyCRC = true;

        public RawFile()
        {
            _mDataPtr = 0;
            _mDataLength = 0;
        }

        /// <summary>
        /// Throws instead of returning false, so any read past the loaded bytes aborts parsing.
        /// Example: at offset 10 in a 12-byte buffer, a 4-byte read gives 14 &gt; 12 and throws.
        /// </summary>
        protected override bool _CanRead(int readLen)
        {
            bool res = Tell() + readLen <= PackageLength;
            if (!res)
            {
                throw new System.SystemException(string.Format("read excess sys={0} read={1} where={2} size={3}", FileName, readLen, _mDataPtr, _mDataLength));
            }
            return res;
        }

        /// <summary>
        /// Keeps the caller's array rather than a copy and resets the offset to the start. FileName
        /// is not set, and a null buffer throws on buffer.Length.
        /// </summary>
        public bool ReadFromBytes(byte[] buffer)
        {
            _mBytes = buffer;
            _mDataPtr = 0;
            _mDataLength = buffer.Length;
            return true;
        }
        /// <summary>
        /// Always returns true; a truncated header shows up as the overrun exception from _CanRead.
        /// </summary>
        public bool ReadFile(byte[] buffer)
        {
            ReadFromBytes(buffer);
            ReadHeader();

            return true;
        }
        /// <summary>
        /// Writing requires StartWrite first. When the used length plus the new bytes exceeds the
        /// buffer, the buffer is grown before the write.
        /// </summary>
        protected override bool _CanWrite(int writeLen)
        {
            if (!_mIsWrite)
            {
                Debug.LogWarning("unable to write packet _mIsWrite is false");
                return false;
            }

            int need = PackageLength + writeLen;
            if (need > ByteLength)
            {
                return _EnlargeDataSize(need);
            }

            return true;
        }

        /// <summary>
        /// Allocates the current used length plus needSize, which is more than strictly needed.
        /// Example: 100 used bytes and needSize 108 give a 208-byte buffer, and only the 100 used
        /// bytes are copied.
        /// </summary>
        protected override bool _EnlargeDataSize(int needSize)
        {
            int currLen = PackageLength;
            int size = currLen + needSize;

            byte[] oldbuffer = _mBytes;
            _mBytes = new byte[size];
            System.Array.Copy(oldbuffer, _mBytes, currLen);
            return true;
        }


        /// <summary>
        /// Resets the offset and length and allocates a fresh buffer, discarding any loaded data.
        /// </summary>
        public void StartWrite(int Size = DEFAULT_PACKET_SIZE)
        {
            _mIsWrite = true;
            _mDataPtr = 0;
            _mDataLength = 0;
            _mBytes = new byte[Size];


        }

        /// <summary>
        /// FileMode.Create replaces an existing file. Only the first _mDataLength bytes are
        /// written, not the spare buffer capacity.
        /// </summary>
        public void EndWrite(string fileurl)
        {
            FileStream writer = new FileStream(fileurl, FileMode.Create);
            writer.Write(_mBytes, 0, _mDataLength);
            writer.Dispose();
            Debug.LogFormat("finish write {0}", fileurl);
        }

        public override int PackageLength
        {
            get { return _mDataLength; }
        }

        protected override int Tell()
        {
            return _mDataPtr;
        }

        /// <summary>
        /// Example: "abc" is stored as length 3, three bytes and a zero; reading decodes the three
        /// bytes and skips four. A zero length returns an empty string without skipping a
        /// terminator, matching WriteString.
        /// </summary>
        public override string ReadString()
        {
            string rc = string.Empty;
            ushort strLen = ReadUShort();
            if (strLen == 0)
                return rc;

            if (!_CanRead(strLen))
                return rc;

            rc = Encoding.UTF8.GetString(_mBytes, Tell(), strLen);
            AdvanceReadOffset(strLen + 1); //有个null

            return rc;
        }

        public override void WriteString(string str)
        {
            // Null and empty are both written as length 0, so null reads back as an empty string.
            if (string.IsNullOrEmpty(str))
            {
                WriteUShort(0);
                return;
            }
            // The prefix counts UTF-8 bytes, not characters: "é" counts as 2.
            ushort uLen = (ushort)Encoding.UTF8.GetByteCount(str);
            WriteUShort(uLen);

            // Reserves room for the bytes plus the terminator written below.
            if (!_CanWrite(uLen + 1))
            {
                _mIsValid = false;
                return;
            }

            int v = Encoding.UTF8.GetBytes(str, 0, str.Length, _mBytes, Tell());
            AdvanceWriteOffset(uLen);
            WriteByte(0);
        }

        /// <summary>
        /// 加载data数据
        /// </summary>
        public bool ReadData(string path, string filename)
        {
            // Takes the bytes only; the header is not parsed.
            byte[] pBuffer = DataLoader.ReadData(path, filename);
            return this.ReadFromBytes(pBuffer);
        }
        /// <summary>
        /// 直接从文件系统读取
        /// </summary>
        public bool ReadFileOnly(string filename)
        {
            // Returns false only for a missing file. Otherwise the whole file is loaded into one
            // buffer with the offset at zero, and the header is not parsed.
            System.IO.FileInfo info = new System.IO.FileInfo(filename);
            if (!info.Exists)
            {
                return false;
            }

            FileName = filename;

            long nFileLen = info.Length;

            FileStream reader = new FileStream(filename, FileMode.Open);
            byte[] buffer = new byte[nFileLen];
            reader.Read(buffer, 0, (int)nFileLen);

            reader.Close();

            _mBytes = buffer;

            _mDataPtr = 0;
            _mDataLength = (int)nFileLen;

            return true;
        }

        /// <summary>
        /// Disk counterpart of ReadFile(byte[]): returns false for a missing file, otherwise parses
        /// the header and leaves the offset at the first row.
        /// </summary>
        public bool ReadFile(string filename)
        {
            if (!ReadFileOnly(filename))
            {
                return false;
            }

            ReadHeader();

            return true;
        }

        /// <summary>
        /// The field order here is the file layout, and a writer must emit the same sequence. The
        /// CRC is a length-prefixed string.
        /// </summary>
        void ReadHeader()
        {
            Version = ReadInt();
            Timestamp = ReadInt();
            DataType = ReadInt();
            MaxKeys = ReadInt();
            CRC = ReadString();
            EntryCount = ReadInt();
        }

        /// <summary>
        /// True only when the offset sits exactly at the end of the loaded bytes.
        /// </summary>
        public bool EndOfFile()
        {
            if (this._mDataPtr == this._mDataLength)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Row subclasses override Read to consume their fields from file in layout order, and
        /// DoneRead to finish after reading. The base versions read nothing.
        /// </summary>
        public virtual bool Read(RawFile file)
        {
            return false;
        }
        public virtual bool DoneRead() { return false; }

        /// <summary>
        /// In bundle mode a missing asset returns an empty RawFile rather than null. On disk the
        /// name is resolved under GamePath.WritablePath, and a missing file returns null. bHeader
        /// chooses whether the header is parsed.
        /// </summary>
        public static RawFile CreateFromFileSystem(string fileName, bool bHeader)
        {
            RawFile data = new RawFile();
            bool result = false;
            if (DataLoader.s_data_from_bundle)
            {
                byte[] buffer = DataLoader.ReadData(fileName);
                if (buffer == null)
                {
                    return data;
                }

                if (bHeader)
                {
                    result = data.ReadFile(buffer);
                }
                else
                {
                    result = data.ReadFromBytes(buffer);
                }
            }
            else
            {
                string Path = System.IO.Path.Combine(GamePath.WritablePath, fileName);
                if (bHeader)
                {
                    result = data.ReadFile(Path);
                }
                else
                {
                    result = data.ReadFileOnly(Path);
                }
            }
            if (!result)
                return null;

            return data;
        }
    }

    /// <summary>
    /// Serialization helpers whose byte sequence must mirror what the row Read overrides consume.
    /// </summary>
    public static class RawFileWritter
    {
        /// <summary>
        /// Lists are written as an int count followed by each element, so {5, 7} becomes 2, 5, 7.
        /// Null and empty both write a count of 0.
        /// </summary>
        public static void WriteList(RawFile file, System.Collections.Generic.List<int> input)
        {
            if (null == input || input.Count == 0)
            {
                Write(file, 0);
                return;
            }
            Write(file, input.Count);
            for (int i = 0; i < input.Count; ++i)
            {
                Write(file, (int)input[i]);
            }
        }
        public static void WriteList(RawFile file, System.Collections.Generic.List<bool> input)
        {
            if (null == input || input.Count == 0)
            {
                Write(file, 0);
                return;
            }
            Write(file, input.Count);
            for (int i = 0; i < input.Count; ++i)
            {
                Write(file, (bool)input[i]);
            }
        }

        public static void WriteList(RawFile file, System.Collections.Generic.List<float> input)
        {
            if (null == input || input.Count == 0)
            {
                Write(file, 0);
                return;
            }
            Write(file, input.Count);
            for (int i = 0; i < input.Count; ++i)
            {
                Write(file, (float)input[i]);
            }
        }
        public static void WriteList(RawFile file, System.Collections.Generic.List<string> input)
        {
            if (null == input || input.Count == 0)
            {
                Write(file, 0);
                return;
            }
            Write(file, input.Count);
            for (int i = 0; i < input.Count; ++i)
            {
                Write(file, (string)input[i]);
            }
        }
        public static void Write(RawFile file, Vector3 input)
        {
            Write(file, input.x);
            Write(file, input.y);
            Write(file, input.z);
        }

        /// <summary>
        /// Stored as three Euler angles, not as four quaternion components.
        /// </summary>
        public static void Write(RawFile file, Quaternion input)
        {
            Vector3 euler = input.eulerAngles;
            Write(file, euler.x);
            Write(file, euler.y);
            Write(file, euler.z);
        }

        /// <summary>
        /// Writes nine floats in order: local position, local rotation as Euler angles, local
        /// scale.
        /// </summary>
        public static void Write(RawFile file, Transform trans)
        {
            Write(file, trans.localPosition);
            Write(file, trans.localRotation);
            Write(file, trans.localScale);
        }

        public static void Write(RawFile file, Vector2 input)
        {
            Write(file, input.x);
            Write(file, input.y);
        }

        public static void Write(RawFile file, Vector4 input)
        {
            Write(file, input.x);
            Write(file, input.y);
            Write(file, input.z);
            Write(file, input.w);
        }


        public static void Write(RawFile file, int input)
        {
            file.WriteInt(input);
        }

        public static void Write(RawFile file, string input)
        {
            file.WriteString(input);
        }

        public static void Write(RawFile file, float input)
        {
            file.WriteFloat(input);
        }

        /// <summary>
        /// One byte per bool: 1 for true, 0 for false.
        /// </summary>
        public static void Write(RawFile file, bool input)
        {
            if (input)
            {
                file.WriteByte(1);
            }
            else
            {
                file.WriteByte(0);
            }
        }
    }
}
