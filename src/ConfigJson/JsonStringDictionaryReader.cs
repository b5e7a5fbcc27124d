/*
 * Loads a JSON file of string-keyed records into a cached dictionary on demand, and can write the
 * cache back to disk. ReadAll and Get both load lazily through Read, which passes the file text to
 * Parse, and then call OnLoaded on each record. Cleanup drops the cache so the next ReadAll or Get
 * reads the file again. WriteAll saves the current cache as indented JSON.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Common;

namespace ConfigJson
{
    public class JsonStringDictionaryReader<T1> : IJsonColllection where T1:JsonData
    {
		[AdvancedInspector.InspectAttribute()]
		protected Dictionary<string, T1> _mJsonData;

        public string FileUrl;

        public JsonStringDictionaryReader(string url) { FileUrl = url; }

        public void Cleanup() { _mJsonData = null; }
		
        public Dictionary<string, T1> Data
        {
            get { return _mJsonData; }
            set { _mJsonData = value; }
        }

        protected Dictionary<string, T1> Read(string localUrl)
        {
            string text = JsonData.ReadFileText(localUrl);
            // Missing or empty text logs an error and returns null, so the cache stays null and a
            // later call tries the file again.
            if (string.IsNullOrEmpty(text))
            {
                Debug.LogError(string.Format("unable to load JsonData {0}", localUrl));
                return null;
            }
            return Parse(text);
        }
        protected Dictionary<string, T1> Parse(string content)
        {
            try
            {
                // A malformed file is logged and turned into null instead of throwing, so callers
                // see the same result as for a missing file.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, T1>>(content);           
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
                return null;
            }
        }
        public void ReadAll()
        {
            // Once loaded, the cache is never reread until Cleanup clears it.
            if (_mJsonData == null)
            {
                _mJsonData = Read(FileUrl);
                if (_mJsonData != null)
                {
                    foreach (var item in _mJsonData)
                    {
                        item.Value.OnLoaded();
                    }
                }
            }
        }
        public void WriteAll() 
        {
            string sBuffer = Newtonsoft.Json.JsonConvert.SerializeObject(_mJsonData, Newtonsoft.Json.Formatting.Indented);
            // Read passes FileUrl alone to ReadFileText, but the write target is sDataPath joined
            // to FileUrl.
            FileHelper.WriteAllText(JsonData.sDataPath + FileUrl, sBuffer);
        }
        public T1 Get(string key)
        {
            T1 recode = null;
            if (_mJsonData == null)
            {
                _mJsonData = Read(FileUrl);
                if (_mJsonData == null)
                    return null;

                // OnLoaded runs for every record on the loads made here and in ReadAll; data
                // filled by the Data setter is never passed through OnLoaded.
                foreach (var item in _mJsonData)
                {
                    item.Value.OnLoaded();
                }
            }
            // Lookup is case-sensitive, and an unknown key returns null.
            if (_mJsonData.TryGetValue(key, out recode))
                return recode;
            return null;
        }
    }
}
