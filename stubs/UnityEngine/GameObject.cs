// Stand-in for UnityEngine.GameObject: components, names, tags, layers, active flags,
// GameObject.Find and the scene's root list.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_roots = new List<GameObject>();

        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_activeSelf = true;
        internal bool m_dontDestroyOnLoad;
        private readonly Transform m_transform;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, new Type[0]) { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            tag = "Untagged";
            m_transform = typeof(RectTransform).IsAssignableFrom(FirstType(components)) ? new RectTransform() : new Transform();
            m_transform.m_gameObject = this;
            m_components.Add(m_transform);
            s_roots.Add(this);
            foreach (Type t in components)
            {
                if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
            }
        }

        private static Type FirstType(Type[] types) { return types.Length > 0 ? types[0] : typeof(Transform); }

        public Transform transform { get { return m_transform; } }

        public GameObject gameObject { get { return this; } }

        /// <summary>
        /// Any string is stored here and compared by CompareTag. Unity, unlike this stub, throws
        /// when a tag that is not defined in the project is set.
        /// </summary>
        public string tag { get; set; }

        /// <summary>
        /// Any int is stored here. Unity rejects a layer outside 0 to 31 with an error.
        /// </summary>
        public int layer { get; set; }

        public bool activeSelf { get { return m_activeSelf; } }

        /// <summary>Unity's obsolete flag: reads activeInHierarchy, writes SetActive.</summary>
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public bool activeInHierarchy
        {
            get
            {
                if (m_destroyed || !m_activeSelf) return false;
                Transform parent = m_transform.parent;
                return parent == null || parent.gameObject.activeInHierarchy;
            }
        }

        public bool isStatic { get; set; }

        /// <summary>
        /// This stub always answers the active scene, even for an object flagged for
        /// DontDestroyOnLoad. Unity answers the scene that holds the object.
        /// </summary>
        public SceneManagement.Scene scene { get { return SceneManagement.SceneManager.GetActiveScene(); } }

        public bool CompareTag(string tag) { return this.tag == tag; }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            bool wasActive = activeInHierarchy;
            m_activeSelf = value;
            bool isActive = activeInHierarchy;
            if (wasActive != isActive) EngineLoop.OnHierarchyActiveChanged(this, isActive);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_gameObject = this;
            m_components.Add(c);
            EngineLoop.OnComponentAdded(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components)
            {
                if (!c.m_destroyed && type.IsInstanceOfType(c)) return c;
            }
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in m_components)
            {
                if (!c.m_destroyed && c.GetType().Name == type) return c;
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in m_components)
            {
                if (!c.m_destroyed && c is T) list.Add((T)(object)c);
            }
            return list.ToArray();
        }

        public Component[] GetComponents(Type type)
        {
            List<Component> list = new List<Component>();
            foreach (Component c in m_components)
            {
                if (!c.m_destroyed && type.IsInstanceOfType(c)) list.Add(c);
            }
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }

        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return null;
            Component c = GetComponent(type);
            if (c != null) return c;
            for (int i = 0; i < m_transform.childCount; i++)
            {
                c = m_transform.GetChild(i).gameObject.GetComponentInChildren(type, includeInactive);
                if (c != null) return c;
            }
            return null;
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            foreach (Component c in GetComponentsInChildren(typeof(T), includeInactive)) list.Add((T)(object)c);
            return list.ToArray();
        }

        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> list = new List<Component>();
            CollectInChildren(type, includeInactive, list);
            return list.ToArray();
        }

        private void CollectInChildren(Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !activeInHierarchy) return;
            list.AddRange(GetComponents(type));
            for (int i = 0; i < m_transform.childCount; i++)
            {
                m_transform.GetChild(i).gameObject.CollectInChildren(type, includeInactive, list);
            }
        }

        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }

        /// <summary>
        /// This stub walks up through inactive objects as well. Unity's GetComponentInParent
        /// without includeInactive only returns components on active objects.
        /// </summary>
        public Component GetComponentInParent(Type type)
        {
            for (Transform t = m_transform; t != null; t = t.parent)
            {
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }

        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in m_components.ToArray())
            {
                if (c is MonoBehaviour) EngineLoop.Invoke((MonoBehaviour)c, methodName, value);
            }
        }

        /// <summary>
        /// Finds an active object by name, or by a path of names separated by '/'.
        /// </summary>
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string[] parts = name.TrimStart('/').Split('/');
            foreach (GameObject root in s_roots.ToArray())
            {
                if (!root.activeInHierarchy) continue;
                if (parts.Length > 1)
                {
                    if (root.name != parts[0]) continue;
                    Transform t = root.transform.Find(string.Join("/", parts, 1, parts.Length - 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                    continue;
                }
                GameObject found = FindActiveByName(root, name);
                if (found != null) return found;
            }
            return null;
        }

        private static GameObject FindActiveByName(GameObject go, string name)
        {
            if (!go.activeInHierarchy) return null;
            if (go.name == name) return go;
            for (int i = 0; i < go.m_transform.childCount; i++)
            {
                GameObject found = FindActiveByName(go.m_transform.GetChild(i).gameObject, name);
                if (found != null) return found;
            }
            return null;
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            GameObject[] all = FindGameObjectsWithTag(tag);
            return all.Length > 0 ? all[0] : null;
        }

        /// <summary>
        /// A tag that is not defined gives an empty array here. Unity throws instead.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject root in s_roots.ToArray())
            {
                foreach (Transform t in root.GetComponentsInChildren<Transform>())
                {
                    if (t.gameObject.tag == tag) list.Add(t.gameObject);
                }
            }
            return list.ToArray();
        }

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            bool wasActive = activeInHierarchy;
            for (int i = m_transform.childCount - 1; i >= 0; i--)
            {
                m_transform.GetChild(i).gameObject.DestroyNow();
            }
            foreach (Component c in m_components.ToArray())
            {
                if (c is MonoBehaviour) EngineLoop.OnBehaviourDestroyed((MonoBehaviour)c, wasActive);
                c.m_destroyed = true;
            }
            if (m_transform.parent != null) m_transform.parent.m_children.Remove(m_transform);
            s_roots.Remove(this);
            m_destroyed = true;
        }

        /// <summary>Copies this object, its components and its children; used by Instantiate. As in
        /// Unity, a copied field (or array or List element, or a UnityEvent's persistent listener)
        /// that points into the copied tree points to the copy.</summary>
        internal GameObject CloneTree(Transform parent, bool top)
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject clone = CloneTree(parent, top, copies);
            if (top)
            {
                foreach (Object copy in copies.Values)
                {
                    if (copy is Component && !(copy is Transform)) RemapFields(copy, copies);
                }
                foreach (Component c in clone.GetComponentsInChildren(typeof(Component), true))
                {
                    EngineLoop.OnComponentAdded(c);
                }
            }
            return clone;
        }

        private static void RemapFields(Object copy, Dictionary<Object, Object> copies)
        {
            for (Type t = copy.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
            {
                // Every instance field declared by the component's own classes is remapped,
                // private and non-serialized ones included. Unity's Instantiate only carries
                // serialized fields. Fields declared on Component or its bases are left as they
                // are.
                foreach (System.Reflection.FieldInfo f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(copy);
                    Object mapped;
                    if (value is Object && copies.TryGetValue((Object)value, out mapped))
                    {
                        f.SetValue(copy, mapped);
                    }
                    else if (value is Events.UnityEvent)
                    {
                        f.SetValue(copy, ((Events.UnityEvent)value).CloneFor(copies));
                    }
                    else if (value is Array && typeof(Object).IsAssignableFrom(value.GetType().GetElementType()))
                    {
                        Array array = (Array)((Array)value).Clone();
                        for (int i = 0; i < array.Length; i++)
                        {
                            Object item = array.GetValue(i) as Object;
                            if (item != null && copies.TryGetValue(item, out mapped)) array.SetValue(mapped, i);
                        }
                        f.SetValue(copy, array);
                    }
                    else if (value is System.Collections.IList && value.GetType().IsGenericType && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]))
                    {
                        System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(value.GetType());
                        foreach (object entry in (System.Collections.IList)value)
                        {
                            Object item = entry as Object;
                            list.Add(item != null && copies.TryGetValue(item, out mapped) ? mapped : entry);
                        }
                        f.SetValue(copy, list);
                    }
                }
            }
        }

        private GameObject CloneTree(Transform parent, bool top, Dictionary<Object, Object> copies)
        {
            RectTransform rect = m_transform as RectTransform;
            GameObject clone = rect != null ? new GameObject(top ? name + "(Clone)" : name, typeof(RectTransform)) : new GameObject(top ? name + "(Clone)" : name);
            if (rect != null)
            {
                RectTransform cr = (RectTransform)clone.m_transform;
                cr.anchorMin = rect.anchorMin;
                cr.anchorMax = rect.anchorMax;
                cr.pivot = rect.pivot;
                cr.sizeDelta = rect.sizeDelta;
                cr.anchoredPosition = rect.anchoredPosition;
            }
            copies[this] = clone;
            copies[m_transform] = clone.m_transform;
            clone.tag = tag;
            clone.layer = layer;
            clone.m_activeSelf = m_activeSelf;
            Transform ct = clone.m_transform;
            ct.m_localPosition = m_transform.m_localPosition;
            ct.m_localRotation = m_transform.m_localRotation;
            ct.m_localScale = m_transform.m_localScale;
            if (parent != null)
            {
                s_roots.Remove(clone);
                ct.m_parent = parent;
                parent.m_children.Add(ct);
            }
            List<Component> added = new List<Component>();
            foreach (Component c in m_components)
            {
                if (c is Transform || c.m_destroyed) continue;
                Component copy = c.CloneFor(clone);
                copies[c] = copy;
                clone.m_components.Add(copy);
                added.Add(copy);
            }
            for (int i = 0; i < m_transform.childCount; i++)
            {
                m_transform.GetChild(i).gameObject.CloneTree(ct, false, copies);
            }
            return clone;
        }
    }
}
