// Stand-in for UnityEngine.AssetBundle: a bundle opens when its file exists. The engine's own
// serialized assets are read by no stand-in, so a GameObject asset loads as a blank placeholder of
// that name. A bundle file that is a zip archive holds its text assets as files, one entry per
// asset named as the asset: it loads as a TextAsset of the entry's bytes. Any other bundle file is,
// in its plainest form, a prefab's: it names the components its GameObject carries, one
// assembly-qualified type a line (an empty file: none). Other types load as nothing.
// The prefab form, a line each ('#' starts a comment):
//   Type, Assembly           a component of the current object (at first, the root); where
//                            "UnityEngine.RectTransform, UnityEngine" is named, every object of
//                            the prefab has a RectTransform
//   [Path/To/Child]          the current object becomes that child (made, with its parents, when
//                            first named; '.' is the root); "[Path] inactive" makes it inactive
//   field = value            sets a field (or property) of the last component named: for an object
//                            or component field, a path (its component of the field's type); for an
//                            array or List of them, paths split by commas; else the text as the
//                            field's type (number, bool, string, enum name; a Vector2 as "x, y")
//   event += path Method [argument]
//                            adds a persistent listener to a UnityEvent field (a button's onClick):
//                            Method of the component at path that has it, with no argument or one
//                            (an int or string)
// Fields are set once all objects and components are made. The prefab is built under an inactive
// holder, so its components wake only in their copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, GameObject> m_placeholders = new Dictionary<string, GameObject>();
        private readonly Dictionary<string, TextAsset> m_textAssets = new Dictionary<string, TextAsset>();
        private string[] m_components = new string[0];
        private static GameObject s_prefabHolder;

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
                go = BuildPrefab(name, m_components);
                m_placeholders.Add(name, go);
            }
            return go;
        }

        private static GameObject BuildPrefab(string name, string[] lines)
        {
            if (s_prefabHolder == null)
            {
                s_prefabHolder = new GameObject("AssetBundle prefabs");
                s_prefabHolder.SetActive(false);
                DontDestroyOnLoad(s_prefabHolder);
            }
            bool rect = Array.Exists(lines, l => l.Trim() == "UnityEngine.RectTransform, UnityEngine");
            GameObject root = rect ? new GameObject(name, typeof(RectTransform)) : new GameObject(name);
            root.transform.SetParent(s_prefabHolder.transform, false);
            GameObject current = root;
            Component last = null;
            List<Action> fields = new List<Action>();
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                if (line.StartsWith("["))
                {
                    int close = line.IndexOf(']');
                    current = Child(root, line.Substring(1, close - 1));
                    if (line.Substring(close + 1).Trim() == "inactive") current.SetActive(false);
                    last = null;
                }
                else if (line.Contains("="))
                {
                    int eq = line.IndexOf('=');
                    Component target = last;
                    fields.Add(() => SetMember(root, target, line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
                }
                else
                {
                    Type componentType = Type.GetType(line);
                    if (componentType == null) continue;
                    last = typeof(Transform).IsAssignableFrom(componentType) ? current.transform : current.AddComponent(componentType);
                }
            }
            foreach (Action field in fields) field();
            return root;
        }

        private static GameObject Child(GameObject root, string path)
        {
            Transform t = root.transform;
            if (path == ".") return root;
            foreach (string part in path.Split('/'))
            {
                Transform child = t.Find(part);
                if (child == null)
                {
                    child = (root.transform is RectTransform ? new GameObject(part, typeof(RectTransform)) : new GameObject(part)).transform;
                    child.SetParent(t, false);
                }
                t = child;
            }
            return t.gameObject;
        }

        private static void SetMember(GameObject root, Component target, string member, string value)
        {
            if (target == null) return;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            string name = member.TrimEnd('+', ' ');
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, flags | BindingFlags.DeclaredOnly);
                PropertyInfo property = field == null ? t.GetProperty(name, flags | BindingFlags.DeclaredOnly) : null;
                if (field == null && property == null) continue;
                if (member.EndsWith("+"))
                {
                    AddListener(root, (UnityEngine.Events.UnityEvent)(field != null ? field.GetValue(target) : property.GetValue(target)), value);
                    return;
                }
                Type type = field != null ? field.FieldType : property.PropertyType;
                object converted = Convert(root, type, value);
                if (field != null) field.SetValue(target, converted);
                else property.SetValue(target, converted);
                return;
            }
        }

        /// <summary>value: the path of the listener's object, the method's name and its argument, if any.</summary>
        private static void AddListener(GameObject root, UnityEngine.Events.UnityEvent unityEvent, string value)
        {
            string[] parts = value.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            foreach (Component component in Child(root, parts[0]).GetComponents<Component>())
            {
                MethodInfo method = Array.Find(component.GetType().GetMethods(), m => m.Name == parts[1] && m.GetParameters().Length == parts.Length - 2);
                if (method == null) continue;
                object[] arguments = parts.Length == 2 ? new object[0] : new[] { Convert(root, method.GetParameters()[0].ParameterType, parts[2]) };
                unityEvent.AddPersistentListener(component, method, arguments);
                return;
            }
        }

        private static object Convert(GameObject root, Type type, string value)
        {
            Type element = type.IsArray ? type.GetElementType() : type.IsGenericType && typeof(IList).IsAssignableFrom(type) ? type.GetGenericArguments()[0] : null;
            if (element != null && typeof(Object).IsAssignableFrom(element))
            {
                string[] paths = value.Length == 0 ? new string[0] : value.Split(',');
                IList list = type.IsArray ? (IList)Array.CreateInstance(element, paths.Length) : (IList)Activator.CreateInstance(type);
                for (int i = 0; i < paths.Length; i++)
                {
                    object item = Convert(root, element, paths[i].Trim());
                    if (type.IsArray) list[i] = item;
                    else list.Add(item);
                }
                return list;
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                GameObject go = Child(root, value);
                return type == typeof(GameObject) ? (object)go : go.GetComponent(type);
            }
            if (type.IsEnum) return Enum.Parse(type, value);
            if (type == typeof(Vector2))
            {
                string[] xy = value.Split(',');
                return new Vector2(float.Parse(xy[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(xy[1], System.Globalization.CultureInfo.InvariantCulture));
            }
            return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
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
