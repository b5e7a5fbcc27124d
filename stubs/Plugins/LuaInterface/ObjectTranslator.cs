// Stand-in for tolua's ObjectTranslator (LuaInterface): the C# objects that Lua userdata stand for, by id.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LuaInterface
{
    internal class ObjectTranslator
    {
        // Objects by reference; values (enums, structs) by equality, so one value has one userdata.
        class ObjectComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return x.GetType().IsValueType ? x.Equals(y) : ReferenceEquals(x, y);
            }

            public int GetHashCode(object o)
            {
                return o.GetType().IsValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }

        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(new ObjectComparer());
        int nextId = 0;

        public bool TryGetId(object o, out int id)
        {
            return ids.TryGetValue(o, out id);
        }

        public int Add(object o)
        {
            int id = ++nextId;
            objects[id] = o;
            ids[o] = id;
            return id;
        }

        public object Get(int id)
        {
            object o;
            objects.TryGetValue(id, out o);
            return o;
        }

        /// <summary>Forgets a collected userdata's id; the object keeps a newer id if it has one.</summary>
        public void Remove(int id)
        {
            object o;
            int current;
            if (objects.TryGetValue(id, out o))
            {
                objects.Remove(id);
                if (ids.TryGetValue(o, out current) && current == id)
                {
                    ids.Remove(o);
                }
            }
        }
    }
}
