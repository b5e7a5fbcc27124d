// Stand-in for UnityEngine.Object: names, ids, Unity's "== null" for destroyed objects,
// Instantiate, Destroy (at the end of the frame) and DontDestroyOnLoad.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// This stub keeps Unity's object lifetime rules in managed code. A destroyed object compares
    /// equal to null and converts to false, and ids come from a static counter that starts at 1.
    /// Destroy hands the object to EngineLoop, and DestroyImmediate runs DestroyNow at once.
    /// DestroyImmediate ignores allowDestroyingAssets, which Unity checks before it destroys an
    /// asset. Instantiate copies GameObjects and Components through CloneTree, but copies any other
    /// Object with MemberwiseClone, a shallow copy, where Unity duplicates the asset.
    /// FindObjectOfType and FindObjectsOfType search only the components under active root
    /// GameObjects, so unlike Unity they never find other kinds of Object.
    /// </summary>
    public class Object
    {
        private static int s_nextId = 1;
        private readonly int m_id = s_nextId++;
        private string m_name = string.Empty;
        internal bool m_destroyed;

        public virtual string name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public HideFlags hideFlags { get; set; }

        public int GetInstanceID() { return m_id; }

        public override int GetHashCode() { return m_id; }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (o == null && other != null && !(other is Object)) return false;
            return CompareBaseObjects(this, o);
        }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        private static bool IsAlive(Object o) { return !ReferenceEquals(o, null) && !o.m_destroyed; }

        private static bool CompareBaseObjects(Object lhs, Object rhs)
        {
            bool lhsAlive = IsAlive(lhs);
            bool rhsAlive = IsAlive(rhs);
            if (!lhsAlive && !rhsAlive) return true;
            if (!lhsAlive || !rhsAlive) return false;
            return ReferenceEquals(lhs, rhs);
        }

        public static bool operator ==(Object x, Object y) { return CompareBaseObjects(x, y); }
        public static bool operator !=(Object x, Object y) { return !CompareBaseObjects(x, y); }
        public static implicit operator bool(Object exists) { return IsAlive(exists); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (!IsAlive(obj)) return;
            EngineLoop.ScheduleDestroy(obj, t);
        }

        /// <summary>Unity's obsolete name for Destroy.</summary>
        public static void DestroyObject(Object obj, float t) { Destroy(obj, t); }

        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (!IsAlive(obj)) return;
            obj.DestroyNow();
        }

        /// <summary>Runs the object's own teardown; GameObject and Component override it.</summary>
        internal virtual void DestroyNow()
        {
            m_destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component) go = ((Component)target).gameObject;
            if (go != null) go.transform.root.gameObject.m_dontDestroyOnLoad = true;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return Instantiate(original, parent, false);
        }

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            T clone = Instantiate(original);
            GameObject go = clone as GameObject ?? (clone as Component).gameObject;
            go.transform.SetParent(parent, worldPositionStays);
            return clone;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T clone = Instantiate(original);
            GameObject go = clone as GameObject ?? (clone as Component).gameObject;
            go.transform.position = position;
            go.transform.rotation = rotation;
            return clone;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Instantiate<Object>(original, position, rotation);
        }

        public static Object Instantiate(Object original)
        {
            if (!IsAlive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            if (go != null) return go.CloneTree(null, true);
            Component c = original as Component;
            if (c != null)
            {
                GameObject cloneGo = c.gameObject.CloneTree(null, true);
                return cloneGo.GetComponent(c.GetType());
            }
            Object copy = (Object)original.MemberwiseClone();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject root in GameObject.s_roots.ToArray())
            {
                if (!root.activeInHierarchy) continue;
                Component c = root.GetComponentInChildren(type);
                if (c != null) return c;
            }
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject root in GameObject.s_roots.ToArray())
            {
                if (!root.activeInHierarchy) continue;
                foreach (Component c in root.GetComponentsInChildren(typeof(T)))
                {
                    found.Add((T)(Object)c);
                }
            }
            return found.ToArray();
        }
    }
}
