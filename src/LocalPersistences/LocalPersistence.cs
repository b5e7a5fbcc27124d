/*
 * Keeps int, float, string and object values under string keys in one in-memory DataSet, and saves
 * or loads it as a single binary file under GamePath.WritablePath through RawFile. Setters and
 * getters touch only memory: SaveData writes everything, and LoadData merges the file into the
 * cache. Objects are stored with their DBType and rebuilt on load through factories registered
 * with RegisterDBDataType, so Init must run before LoadData. _keyMap is filled only by the
 * setters, so HasValue ignores keys that came from the file.
 */
using NetWorkUnit;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ConfigData;
using Common;


namespace LocalPersistences
{
    /// <summary>
    /// Base for stored objects. A subclass sets DBType and registers a factory under that string.
    /// Its Read must consume exactly the bytes its Write produced, since the next entry starts
    /// right after them.
    /// </summary>
    public class DataObject
    {
        /// <summary>
        /// Saved ahead of the body and used on load to pick the factory, so it must equal the
        /// registered type string.
        /// </summary>
        public string DBType;

        public DataObject()
        {
            DBType = "DataObject";
        }

        public static string GetDataType()
        {
            return "DataObject";
        }

        public virtual void Read(RawFile file)
        {

        }

        public virtual void Write(RawFile file)
        {

        }
    }

    /// <summary>
    /// The cache itself: LocalPersistence reads and writes its maps directly, and Read and Write
    /// define the file layout.
    /// </summary>
    public class DataSet
    {
        public Dictionary<string, int> _intData = new Dictionary<string, int>();
        public Dictionary<string, float> _floatData = new Dictionary<string, float>();
        public Dictionary<string, string> _stringData = new Dictionary<string, string>();
        public Dictionary<string, DataObject> _objectData = new Dictionary<string, DataObject>();

        /// <summary>
        /// Used only during Read, to build objects from their saved type strings.
        /// </summary>
        private LocalPersistence localDB;

        public DataSet(LocalPersistence lp)
        {
            localDB = lp;
        }

        /// <summary>
        /// Reads the int, float and string maps, then the objects, then a 0 end marker. The order
        /// must match Write. Returns false at an object of an unregistered type or a wrong end
        /// marker.
        /// </summary>
        public bool Read(RawFile file)
        {
            // The maps are not cleared first, so file entries overwrite keys of the same name and
            // all other keys keep their values.
            int intCount = file.ReadInt();
            for (int i = 0; i < intCount; i++)
            {
                var key = file.ReadString();
                var value = file.ReadInt();
                _intData[key] = value;
            }

            intCount = file.ReadInt();
            for (int i = 0; i < intCount; i++)
            {
                var key = file.ReadString();
                var value = file.ReadFloat();
                _floatData[key] = value;
            }

            intCount = file.ReadInt();
            for (int i = 0; i < intCount; i++)
            {
                var key = file.ReadString();
                var value = file.ReadString();
                _stringData[key] = value;
            }

            intCount = file.ReadInt();
            //dbdata Create
            for (int i = 0; i < intCount; i++)
            {
                var key = file.ReadString();
                var type = file.ReadString();
                var data = localDB.Create(type);
                // An object of an unregistered type ends the read: the bytes that follow are its
                // body, which has no length to skip it by.
                if (data != null)
                {
                    data.Read(file);
                    _objectData[key] = data;
                }
                else
                {
                    UnityEngine.Debug.LogError("LocalPersistence Read Error!");
                    return false;
                }
            }

            //读取数据结束符
            int endFlag = file.ReadInt();
            // Write always ends with 0, so any other value means a section was misread.
            if (endFlag != 0)
            {
                UnityEngine.Debug.LogError("LocalPersistence Read Error!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The layout is, for each map, a count and then its pairs; objects are written as key,
        /// DBType and body, and a 0 ends the file. Pairs come out in Dictionary enumeration order,
        /// which the reader does not rely on.
        /// </summary>
        public void Write(RawFile file)
        {
            //write all
            int count = _intData.Count;
            file.WriteInt(count);
            foreach (var kv in _intData)
            {
                file.WriteString(kv.Key);
                file.WriteInt(kv.Value);
            }

            count = _floatData.Count;
            file.WriteInt(count);
            foreach (var kv in _floatData)
            {
                file.WriteString(kv.Key);
                file.WriteFloat(kv.Value);
            }

            count = _stringData.Count;
            file.WriteInt(count);
            foreach (var kv in _stringData)
            {
                file.WriteString(kv.Key);
                file.WriteString(kv.Value);
            }

            count = _objectData.Count;
            file.WriteInt(count);
            foreach (var kv in _objectData)
            {
                file.WriteString(kv.Key);
                file.WriteString(kv.Value.DBType);
                kv.Value.Write(file);
            }

            file.WriteInt(0);
        }
    }

    /// <summary>
    /// Each value type has its own map, so one key can hold an int and a string at the same time.
    /// </summary>
    public class LocalPersistence : UnityCommon.Singleton<LocalPersistence>
    {
        /// <summary>
        /// GetDBData uses its key as the type name, so this type string also serves as that key.
        /// </summary>
        public static string keySystemSettingData = SystemSettingData.GetDataType();

        /// <summary>
        /// LoadData and SaveData both join this with GamePath.WritablePath.
        /// </summary>
        protected string _saveFileName = "localPersistence.bytes";

        protected DataSet _dataCache;

        /// <summary>
        /// Holds the type last set for each key; only the Set methods write it, never LoadData.
        /// </summary>
        protected Dictionary<string, EDataType> _keyMap = new Dictionary<string, EDataType>();

        public delegate DataObject CreateDBData();
        static LocalPersistence.CreateDBData rw;
        /// <summary>
        /// Maps a type string to its constructor; Create looks here, and DataSet.Read goes through
        /// Create.
        /// </summary>
        protected Dictionary<string, CreateDBData> _DBDataFactory = new Dictionary<string, CreateDBData>();

        public LocalPersistence()
        {
            _dataCache = new DataSet(this);
        }

        /// <summary>
        /// Dictionary.Add throws on a type already registered, so calling Init twice throws.
        /// </summary>
        public void RegisterDBDataType(string type, CreateDBData createFunc)
        {
            _DBDataFactory.Add(type, createFunc);
        }

        /// <summary>
        /// Builds a fresh instance on each call and returns null for an unregistered type.
        /// </summary>
        public DataObject Create(string type)
        {
            CreateDBData func;
            if (_DBDataFactory.TryGetValue(type, out func))
            {
                return func();
            }
            return null;
        }

        public void Init()
        {
            RegisterDBDataType(SystemSettingData.GetDataType(), SystemSettingData.Create);
        }

        public bool HasValue(string key)
        {
            return _keyMap.ContainsKey(key);
        }

        public int GetInt(string key, int defaultValue = 0)
        {
            int intValue;
            if (_dataCache._intData.TryGetValue(key, out intValue))
            {
                return intValue;
            }

            return defaultValue;
        }

        /// <summary>
        /// The value stays in memory until SaveData. The maps are separate: after SetInt("a", 1)
        /// and then SetFloat("a", 2f), GetInt("a") is still 1 while _keyMap says EFloat.
        /// </summary>
        public void SetInt(string key, int value)
        {
            _keyMap[key] = EDataType.EInt;
            _dataCache._intData[key] = value;
        }

        public float GetFloat(string key, float defaultValue = 0f)
        {
            float floatValue;
            if (_dataCache._floatData.TryGetValue(key, out floatValue))
            {
                return floatValue;
            }

            return defaultValue;
        }

        public void SetFloat(string key, float value)
        {
            _keyMap[key] = EDataType.EFloat;
            _dataCache._floatData[key] = value;
        }

        public string GetString(string key, string defaultValue = "")
        {
            string stringValue;
            if (_dataCache._stringData.TryGetValue(key, out stringValue))
            {
                return stringValue;
            }

            return defaultValue;
        }

        /// <summary>
        /// 保存结构化数据，需要继承DataObject，并使用RegisterDBDataType
        /// Save the structured data needed to inherit DataObject and using the RegisterDBDataType
        /// </summary>
        /// <param name="key">数据类型，等于DBData的DBType</param>
        /// <param name="forceWrite">如果Key所指向的内容类型和传入的内容类型不一样，是否强制替换</param>
        public void SetDBData(string key, DataObject data, bool forceWrite = true)
        {
            // The key is marked as object data even when the write below is refused.
            _keyMap[key] = EDataType.EObjectData;

            DataObject Old;
            if (_dataCache._objectData.TryGetValue(key, out Old))
            {
                if (string.Compare(Old.DBType, data.DBType) == 0)
                {
                    _dataCache._objectData[key] = data;
                }
                else if (forceWrite)
                {
                    _dataCache._objectData[key] = data;
                }
                else
                {
                    //数据类型不一样，类型错乱了，是不允许的
                }
            }
            else
            {
                _dataCache._objectData[key] = data;
            }
        }

        /// <summary>
        /// 获取结构化数据，如果没设置过，默认会Create一个。
        /// </summary>
        /// <param name="key">数据类型</param>
        public DataObject GetDBData(string key)
        {
            DataObject result;
            if (_dataCache._objectData.TryGetValue(key, out result))
            {
                return result;
            }

            // On a miss, a default is created with the key as type name but not stored, so changes
            // to it are lost unless it is passed to SetDBData. An unregistered key gives null.
            return Create(key);
        }

        public void SetString(string key, string value)
        {
            _keyMap[key] = EDataType.EString;
            _dataCache._stringData[key] = value;
        }

        /// <summary>
        /// Returns false when the file is missing or unreadable, leaving the cache as is, or when
        /// its data does not read whole, keeping what was read before the fault.
        /// </summary>
        public bool LoadData()
        {
            string FilePath = Path.Combine(GamePath.WritablePath, _saveFileName);
            FileInfo file = new FileInfo(FilePath);

            //打开文件，文件若不存在，返回空
            if (file.Exists)
            {
                using (FileStream readfile = new FileStream(FilePath, FileMode.Open))
                {
                    // The whole file is read into one buffer and parsed from memory.
                    int length = (int)readfile.Length;
                    byte[] datas = new byte[length];
                    var realLen = readfile.Read(datas, 0, datas.Length);
                    RawFile rawFile = new RawFile();
                    if (rawFile.ReadFromBytes(datas))
                    {
                        return _dataCache.Read(rawFile);
                    }
                    else
                    {
                        UnityEngine.Debug.LogErrorFormat("unable to load {0}", _saveFileName);
                        return false;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Writes every cached value, including values loaded and never changed, to the same path
        /// LoadData reads. StartWrite must come before the data and EndWrite after it.
        /// </summary>
        public void SaveData()
        {
            string FilePath = Path.Combine(GamePath.WritablePath, _saveFileName);

            RawFile rawFile = new RawFile();
            rawFile.StartWrite();

            _dataCache.Write(rawFile);

            rawFile.EndWrite(FilePath);
        }
    }
}
