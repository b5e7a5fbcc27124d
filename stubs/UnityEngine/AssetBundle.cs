// Stand-in for UnityEngine.AssetBundle: a bundle opens when its file exists. Its contents are the
// engine's own serialized data, which no stand-in reads, so a GameObject asset loads as a blank
// placeholder of that name and other asset types load as nothing. In its plainest form a prefab's
// bundle file names the components its GameObject carries, one assembly-qualified type a line
// (an empty file: none).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, GameObject> m_placeholders = new Dictionary<string, GameObject>();
        private string[] m_components = new string[0];

        private AssetBundle(string name)
        {
            this.name = name;
        }

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) return null;
            AssetBundle bundle = new AssetBundle(Path.GetFileNameWithoutExtension(path));
            bundle.m_components = File.ReadAllLines(path);
            return bundle;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return LoadAsset(name, typeof(T)) as T;
        }

        public Object LoadAsset(string name, Type type)
        {
            if (m_destroyed || !typeof(GameObject).IsAssignableFrom(type) && type != typeof(Object)) return null;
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
            m_destroyed = true;
        }
    }
}
