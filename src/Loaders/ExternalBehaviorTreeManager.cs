/*
 * Loads every behavior tree from "behavior.ab" into a static cache keyed by tree name and reports
 * completion for polling. Init starts the list load. OnLoadFinish marks the ref not to unload,
 * builds the cache and sets the finish flag. ExternalBehaviorTreeManagerRequest is an IEnumerator
 * whose MoveNext returns true until that flag is set, so yielding it from a coroutine waits for
 * the load. Until OnLoadFinish runs, the cache is null and GetExternalBehaviorTree throws. Read
 * and Write handle a separate binary file: an Int32 count followed by that many length-prefixed
 * key strings.
 */
namespace Loaders
{
    using AssetBundleBuilder;
    using BehaviorDesigner.Runtime;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;

    public class ExternalBehaviorTreeManagerRequest : IEnumerator
    {
        public ProgressCallback onProgress;

        /// <summary>
        /// Returning true means not finished; the coroutine yields null through Current until the
        /// flag flips.
        /// </summary>
        public bool MoveNext()
        {
            return !ExternalBehaviorTreeManager.IsLoadedFinish();
        }

        public void Reset()
        {
        }

        public object Current
        {
            get
            {
                return null;
            }
        }

        public delegate void ProgressCallback(int i, int max);
    }

    public class ExternalBehaviorTreeInfo : ExternalBehaviorTreeInfoBase
    {
        public ExternalBehaviorTree ebt;
    }

    public class ExternalBehaviorTreeInfoBase
    {
        public string editor_desc;
        public string tag;
    }

    public static class ExternalBehaviorTreeManager
    {
        public static Dictionary<string, ExternalBehaviorTreeInfo> behaviorTreeCaches;
        public const string s_DataPath = "behavior/{0}.ab";
        private static bool s_isLoadFinish;

        public static bool Init()
        {
            AssetLoader.LoadAssetList<ExternalBehaviorTree>(null, "behavior.ab", true, OnLoadFinish);
            // Returns true whether or not the load succeeds.
            return true;
        }

        public static bool IsLoadedFinish()
        {
            return s_isLoadFinish;
        }

        public static void OnLoadFinish(object[] args, ExternalBehaviorTree[] allshaders, IAssetRef assetRef)
        {
            // The bundle's ref is marked not to unload, so the trees stay available after this
            // callback.
            assetRef.unloadFlag = false;
            behaviorTreeCaches = new Dictionary<string, ExternalBehaviorTreeInfo>();
            for (int i = 0; i < allshaders.Length; i++)
            {
                ExternalBehaviorTreeInfo info = new ExternalBehaviorTreeInfo();
                info.ebt = allshaders[i];
                // A repeated tree name makes Add throw before the finish flag is set, so polling
                // never completes.
                behaviorTreeCaches.Add(allshaders[i].name, info);
            }
            s_isLoadFinish = true;
        }

        public static ExternalBehaviorTreeInfo GetExternalBehaviorTree(string name)
        {
            ExternalBehaviorTreeInfo info = null;
            // An unknown name returns null.
            behaviorTreeCaches.TryGetValue(name, out info);
            return info;
        }

        public static Dictionary<string, ExternalBehaviorTreeInfo> Read(string url)
        {
            Dictionary<string, ExternalBehaviorTreeInfo> dictionary = new Dictionary<string, ExternalBehaviorTreeInfo>();
            byte[] buffer = File.ReadAllBytes(url);
            if (buffer == null)
            {
                return null;
            }
            MemoryStream input = new MemoryStream(buffer);
            BinaryReader reader = new BinaryReader(input);
            // The count is followed by BinaryReader strings: a 7-bit-encoded length, then the
            // text.
            int num = reader.ReadInt32();
            for (int i = 0; i < num; i++)
            {
                // Each key maps to an info with no tree, tag or description set.
                ExternalBehaviorTreeInfo info = new ExternalBehaviorTreeInfo();
                string key = reader.ReadString();
                dictionary.Add(key, info);
            }
            input.Close();
            return dictionary;
        }

        public static void Write(Dictionary<string, string> data, string url)
        {
            FileStream output = new FileStream(url, FileMode.Create);
            BinaryWriter writer = new BinaryWriter(output);
            // Writes the count and the keys only, in the layout Read expects; the values are not
            // written.
            writer.Write(data.Count);
            foreach (KeyValuePair<string, string> pair in data)
            {
                writer.Write(pair.Key);
            }
            writer.Close();
            output.Close();
        }
    }
}
