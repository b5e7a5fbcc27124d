// Stand-in for UnityEngine.AssetBundle: a bundle opens when its file exists. The engine's own
// serialized assets are read by no stand-in, so a GameObject asset loads as a blank placeholder of
// that name. A bundle file that is a zip archive holds its text assets as files, one entry per
// asset named as the asset: it loads as a TextAsset of the entry's bytes. Any other bundle file is,
// in its plainest form, a prefab's: it names the components its GameObject carries, one
// assembly-qualified type a line (an empty file: none). Other types load as nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, GameObject> m_placeholders = new Dictionary<string, GameObject>();
        private readonly Dictionary<string, TextAsset> m_textAssets = new Dictionary<string, TextAsset>();
        private string[] m_components = new string[0];

        private AssetBundle(string name)
        {
            this.name = name;
        }

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) return null;
            AssetBundle bundle = new AssetBundle(Path.GetFileNameWithoutExtension(path));
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(path))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        using (Stream stream = entry.Open())
                        using (MemoryStream bytes = new MemoryStream())
                        {
                            stream.CopyTo(bytes);
                            TextAsset asset = new TextAsset(bytes.ToArray());
                            asset.name = entry.FullName;
                            bundle.m_textAssets.Add(entry.FullName, asset);
                        }
                    }
                }
            }
            catch (InvalidDataException)
            {
                // Not a zip archive: a prefab's bundle, naming its GameObject's components.
                bundle.m_components = File.ReadAllLines(path);
            }
            return bundle;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return LoadAsset(name, typeof(T)) as T;
        }

        public Object LoadAsset(string name, Type type)
        {
            if (m_destroyed) return null;
            TextAsset text;
            if ((type == typeof(TextAsset) || type == typeof(Object)) && m_textAssets.TryGetValue(name, out text)) return text;
            if (!typeof(GameObject).IsAssignableFrom(type) && type != typeof(Object)) return null;
            GameObject go;
            if (!m_placeholders.TryGetValue(name, out go))
            {
                go = new GameObject(name);
                foreach (string component in m_components)
                {
                    Type componentType = Type.GetType(component.Trim());
                    if (componentType != null) go.AddComponent(componentType);
                }
                DontDestroyOnLoad(go);
                m_placeholders.Add(name, go);
            }
            return go;
        }

        public T[] LoadAllAssets<T>() where T : Object
        {
            T one = LoadAsset<T>(name);
            return one == null ? new T[0] : new T[] { one };
        }

        /// <summary>With unloadAllLoadedObjects the assets loaded from the bundle are destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (GameObject go in m_placeholders.Values) DestroyImmediate(go);
            }
            m_placeholders.Clear();
            m_textAssets.Clear();
            m_destroyed = true;
        }
    }
}
