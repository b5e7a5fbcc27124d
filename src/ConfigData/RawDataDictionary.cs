/*
 * Caches the rows of a config table in a dictionary keyed by each row's id. Rows are loaded lazily
 * from RawFile data, either from one file or from numbered subtables. Init fixes the path or path
 * template, and Get and ReadAll start loading on first use. ReadFile parses and checks the header,
 * then turns each entry into a TValue. In split mode only the subtable that holds the requested
 * key is read, so the dictionary fills up over several calls.
 */
using UnityEngine;
using System.Collections.Generic;
using NetWorkUnit;
using System.IO;
using System;

namespace ConfigData
{
    public class RawDataDictionary<TKey, TValue> : IRawDataCollection where TValue : RawData<TKey>, new()
    {
        /// <summary>
        /// 传入参数
        /// </summary>
        protected int mKeyCount;
        /// <summary>
        /// Key range per subtable: with 100, keys 0–99 go to subtable 0 and 100–199 to subtable 1.
        /// A value of 1 or less means the table is one file.
        /// </summary>
        protected int mSplitter;
        /// <summary>
        /// Either a full path or, in split mode, a format template with a {0} slot for the subtable
        /// index.
        /// </summary>
        protected string mFileurl;
        /// <summary>
        /// Expected CRC string, compared with the file header only when RawFile.s_IsCheckKeyCRC is
        /// set.
        /// </summary>
        protected string mCRC;

        /// <summary>
        /// Stays null until the first load. Any non-null value, even an empty one, stops the
        /// unsplit Get and ReadAll from reading again.
        /// </summary>
        protected Dictionary<TKey, TValue> mData = null;

        public Dictionary<TKey, TValue> Data
        {
            get { return mData; }
        }
        public RawDataDictionary() { }
        public RawDataDictionary(string fileurl, int Keys, int Splitter, string crc)
        {
            Init(fileurl, Keys, Splitter, crc);
        }
        /// <summary>
        /// Maps a key to its subtable path in split mode. The base returns an empty string, so
        /// split tables need a subclass such as RawDataIntDictionary.
        /// </summary>
        protected virtual string GetSubTableName(TKey key)
        {

            return string.Empty;
        }

        /// <summary>
        /// Registers only the first instance per fileurl in the global RawDataConfig map, then
        /// builds mFileurl. In file mode with root "Data/" and splitter 100, "item" becomes
        /// "Data/item_{0}.data"; with splitter 1 it becomes "Data/item.data". Bundle mode keeps the
        /// bare name and adds the same optional "_{0}" suffix.
        /// </summary>
        protected void Init(string fileurl, int Keys, int Splitter, string crc)
        {
            if (!RawDataConfig.s_RawDataDictAll.ContainsKey(fileurl))
            {
                RawDataConfig.s_RawDataDictAll.Add(fileurl, this);
            }
            mKeyCount = Keys;
            mSplitter = Splitter;
            mCRC = crc;

            if (DataLoader.s_data_from_bundle)
            {
                if (mSplitter <= 1)
                {
                    mFileurl = fileurl;
                }
                else
                {
                    mFileurl = fileurl + "_{0}";
                }
            }
            else
            {
                if (mSplitter <= 1)
                {
                    mFileurl = string.Format("{0}{1}.data", RawDataConfig.s_RootPath, fileurl);
                }
                else
                {
                    mFileurl = string.Format("{0}{1}", RawDataConfig.s_RootPath, fileurl);
                    mFileurl += "_{0}.data";
                }
            }


        }
        /// <summary>
        /// Returns null on a miss and logs a warning unless warning is false.
        /// </summary>
        public TValue Get(TKey key, bool warning = true)
        {
            TValue val = null;
            if (mSplitter <= 1)
            {
                // The first lookup loads the whole file. If that read fails, mData is left as an
                // empty dictionary, so later lookups do not retry and simply miss.
                if (mData == null)
                {
                    mData = new Dictionary<TKey, TValue>();
                    if (!ReadFile(mFileurl))
                    {
                        //nothing to read
                        return null;
                    }

                }
                if (mData.TryGetValue(key, out val))
                {
                    return val;
                }
                else
                {
                    if (warning)
                    {
                        Debug.LogWarningFormat("unable to find {0} in {1}", key, mFileurl);
                    }
                    return null;
                }
            }
            else
            {
                if (mData == null)
                {
                    mData = new Dictionary<TKey, TValue>();
                }
                else
                {
                    if (mData.TryGetValue(key, out val))
                    {
                        return val;
                    }
                }

                // A miss always reads the key's subtable, even if it was read before. Rows already
                // stored are then logged as duplicates and kept, not replaced.
                string fileurl = GetSubTableName(key);
                bool result = ReadFile(fileurl);

                if (mData.TryGetValue(key, out val))
                {
                    return val;
                }
                else
                {
                    if (warning)
                    {
                        UnityEngine.Debug.LogWarningFormat("unable to find {0} in {1}", key, mFileurl);
                    }
                    return null;
                }
            }
        }
        /// <summary>
        /// Loads the single file once. After mData exists it returns true without reading again,
        /// even if the earlier read failed.
        /// </summary>
        public bool ReadAll()
        {
            if (mData == null)
            {
                mData = new Dictionary<TKey, TValue>();
                if (!ReadFile(mFileurl))
                {
                    return false;
                }

            }
            return true;
        }
        public Dictionary<TKey, TValue> GetData()
        {
            if (mData == null) { ReadAll(); }
            return mData;
        }

        /// <summary>
        /// Merges all entries of one file into mData. A missing bundle asset returns false. A
        /// missing disk file, a wrong key count, a CRC mismatch or leftover bytes throw. Rows added
        /// before a throw stay in mData.
        /// </summary>
        public bool ReadFile(string fileUrl)
        {

            RawFile raw = new RawFile();
            bool bHasValidFile = false;
            if (DataLoader.s_data_from_bundle)
            {
                byte[] pBuffer = DataLoader.ReadData(fileUrl);
                if (pBuffer == null)
                {
                    return false;
                }
                bHasValidFile = raw.ReadFile(pBuffer);
                //可能找不到文件，当作空数据处理
                if (!bHasValidFile)
                {
                    return true;
                }
            }
            else
            {
                bHasValidFile = raw.ReadFile(fileUrl);
            }

            if (!bHasValidFile)
            {
                throw new System.SystemException(string.Format("Reader File {0} Failed", fileUrl));
            }
            if (mKeyCount != raw.MaxKeys)
            {
                throw new System.SystemException(string.Format("Reader File {0} KeyCount Not match expected {1} get {2}", fileUrl, mKeyCount, raw.MaxKeys));
            }
            if (RawFile.s_IsCheckKeyCRC)
            {
                if (raw.CRC != mCRC)
                {
                    throw new System.SystemException(string.Format("Reader File {0} CRC Not match expected {1} get {2}", mFileurl, mCRC, raw.CRC));
                }
            }


            //解析数据
            for (int i = 0; i < raw.EntryCount; ++i)
            {
                TValue entry = new TValue();
                // Read consumes this row's fields from the stream, so the row layout must match
                // the file exactly. DoneRead then lets the row finish derived values. Both return
                // values are ignored.
                entry.Read(raw);
                entry.DoneRead();
                // On a duplicate id the first row is kept and the later one is only logged.
                if (!mData.ContainsKey(entry.id))
                {
                    mData.Add(entry.id, entry);
                }
                else
                {
                    UnityEngine.Debug.LogErrorFormat("duplicate id {0} in {1}", entry.id, mFileurl);
                }

            }

            // The rows must consume every byte. If reading stops short of the end, the row layout
            // and the file disagree.
            if (raw.EndOfFile())
            {
                return true;
            }
            else
            {

                throw new System.SystemException(string.Format("Reader File excess {0}", mFileurl));

            }


        }
        /// <summary>
        /// Empties the dictionary but keeps it, so a later unsplit Get finds nothing and does not
        /// reload.
        /// </summary>
        public void Clear()
        {
            if (mData != null) mData.Clear();
        }
    }

    public class RawDataIntDictionary<TValue> : RawDataDictionary<int, TValue>
        where TValue : RawData<int>, new()
    {
        public RawDataIntDictionary(string fileurl, int Keys, int Splitter, string crc)
        {
            Init(fileurl, Keys, Splitter, crc);
        }

        /// <summary>
        /// Picks the subtable by integer division: with splitter 100, key 250 fills {0} with 2 and
        /// key 99 with 0. C# division truncates toward zero, so keys -99 to 99 all map to 0.
        /// </summary>
        protected override string GetSubTableName(int key)
        {
            return string.Format(mFileurl, key / mSplitter);
        }
    }
}
