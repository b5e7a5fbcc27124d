// Stand-in for tolua's ToLua (LuaInterface): C# values to Lua and back. Objects travel as
// userdata of their registered class; vectors and colours as tables of their fields.
using System;
using System.Collections.Generic;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        public static void Push(IntPtr L, object o)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (o)
            {
                case null:
                    l.PushNil();
                    break;
                case bool b:
                    l.PushBoolean(b);
                    break;
                case string s:
                    l.PushString(s);
                    break;
                case float _:
                case double _:
                    l.PushNumber(Convert.ToDouble(o));
                    break;
                case ulong u:
                    l.PushInteger((long)u);
                    break;
                case IConvertible _ when o.GetType().IsPrimitive:
                    l.PushInteger(Convert.ToInt64(o));
                    break;
                case LuaBaseRef r:
                    r.Push(L);
                    break;
                case Vector2 v:
                    PushFields(l, "x", v.x, "y", v.y);
                    break;
                case Vector3 v:
                    PushFields(l, "x", v.x, "y", v.y, "z", v.z);
                    break;
                case Vector4 v:
                    PushFields(l, "x", v.x, "y", v.y, "z", v.z, "w", v.w);
                    break;
                case Quaternion q:
                    PushFields(l, "x", q.x, "y", q.y, "z", q.z, "w", q.w);
                    break;
                case Color c:
                    PushFields(l, "r", c.r, "g", c.g, "b", c.b, "a", c.a);
                    break;
                default:
                    LuaState.Get(L).PushUserData(L, o);
                    break;
            }
        }

        static void PushFields(Lua l, params object[] fields)
        {
            l.CreateTable(0, fields.Length / 2);
            for (int i = 0; i < fields.Length; i += 2)
            {
                l.PushNumber((float)fields[i + 1]);
                l.SetField(-2, (string)fields[i]);
            }
        }

        public static void PushObject(IntPtr L, object o)
        {
            Push(L, o);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            Push(L, o);
        }

        /// <summary>The C# object of the userdata at pos; null for nil or any other value.</summary>
        public static object ToObject(IntPtr L, int pos)
        {
            return LuaState.Get(L).ToUserData(L, pos);
        }

        /// <summary>Any Lua value as C#: numbers as double, tables and functions as references.</summary>
        public static object ToVarObject(IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(pos))
            {
                case LuaType.Number:
                    return l.ToNumber(pos);
                case LuaType.String:
                    return l.ToString(pos, false);
                case LuaType.Boolean:
                    return l.ToBoolean(pos);
                case LuaType.Table:
                    return new LuaTable(Ref(l, pos), LuaState.Get(L));
                case LuaType.Function:
                    return new LuaFunction(Ref(l, pos), LuaState.Get(L));
                case LuaType.UserData:
                    return ToObject(L, pos);
                default:
                    return null;
            }
        }

        static int Ref(Lua l, int pos)
        {
            l.PushCopy(pos);
            return l.Ref(LuaRegistry.Index);
        }

        /// <summary>Converts a value read from Lua to type t: numbers to any numeric or enum type, tables to vectors.</summary>
        public static object ChangeType(object o, Type t)
        {
            if (o == null || t.IsInstanceOfType(o))
            {
                return o == null && t.IsValueType ? Activator.CreateInstance(t) : o;
            }
            if (t.IsEnum)
            {
                return Enum.ToObject(t, Convert.ToInt64(o));
            }
            return Convert.ChangeType(o, t);
        }

        public static string ToString(IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaType type = l.Type(pos);
            if (type == LuaType.String || type == LuaType.Number)
            {
                return l.ToString(pos, false);
            }
            return ToObject(L, pos) as string;
        }

        public static string CheckString(IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaType type = l.Type(pos);
            if (type == LuaType.Nil || type == LuaType.String || type == LuaType.Number)
            {
                return ToString(L, pos);
            }
            throw LuaDLL.ArgError(L, pos, "string");
        }

        public static object CheckObject(IntPtr L, int pos, Type type)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.IsNil(pos))
            {
                return null;
            }
            if (TypeChecker.IsUnregisteredEnumNumber(type, L, pos))
            {
                return Enum.ToObject(type, LuaDLL.tolua_toint64(L, pos));
            }
            object o = ToObject(L, pos);
            if (o == null || !type.IsInstanceOfType(o))
            {
                throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, type.FullName,
                    o == null ? l.TypeName(l.Type(pos)) : o.GetType().FullName));
            }
            return o;
        }

        public static object CheckObject<T>(IntPtr L, int pos)
        {
            return CheckObject(L, pos, typeof(T));
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int c = LuaDLL.lua_gettop(L);
            if (c != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", c));
            }
        }

        /// <summary>The count Lua values from stackPos on, as a params object[] argument.</summary>
        public static object[] ToParamsObject(IntPtr L, int stackPos, int count)
        {
            object[] list = new object[Math.Max(count, 0)];
            for (int i = 0; i < list.Length; i++)
            {
                list[i] = ToVarObject(L, stackPos + i);
            }
            return list;
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            return (LuaFunction)CheckRef(L, pos, LuaType.Function, "function");
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            return (LuaTable)CheckRef(L, pos, LuaType.Table, "table");
        }

        static object CheckRef(IntPtr L, int pos, LuaType type, string name)
        {
            LuaType t = Lua.FromIntPtr(L).Type(pos);
            if (t == LuaType.Nil)
            {
                return null;
            }
            if (t != type)
            {
                throw LuaDLL.ArgError(L, pos, name);
            }
            return ToVarObject(L, pos);
        }

        /// <summary>A delegate that Lua passed: one built before, or one DelegateFactory builds from a Lua function.</summary>
        public static Delegate CheckDelegate<T>(IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(pos))
            {
                case LuaType.Nil:
                    return null;
                case LuaType.Function:
                    return (Delegate)(object)DelegateTraits<T>.Create(CheckLuaFunction(L, pos));
                default:
                    return (Delegate)CheckObject(L, pos, typeof(T));
            }
        }

        public static Vector2 ToVector2(IntPtr L, int pos)
        {
            float[] f = ToFields(L, pos, "x", "y");
            return new Vector2(f[0], f[1]);
        }

        public static Vector3 ToVector3(IntPtr L, int pos)
        {
            float[] f = ToFields(L, pos, "x", "y", "z");
            return new Vector3(f[0], f[1], f[2]);
        }

        public static Color ToColor(IntPtr L, int pos)
        {
            float[] f = ToFields(L, pos, "r", "g", "b", "a");
            return new Color(f[0], f[1], f[2], f[3]);
        }

        static float[] ToFields(IntPtr L, int pos, params string[] names)
        {
            Lua l = Lua.FromIntPtr(L);
            float[] values = new float[names.Length];
            if (l.Type(pos) != LuaType.Table)
            {
                return values;
            }
            pos = l.AbsIndex(pos);
            for (int i = 0; i < names.Length; i++)
            {
                l.PushString(names[i]);
                l.RawGet(pos);
                values[i] = (float)l.ToNumber(-1);
                l.Pop(1);
            }
            return values;
        }

        public static object[] CheckObjectArray(IntPtr L, int pos)
        {
            return CheckArray<object>(L, pos, ToVarObject);
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int pos)
        {
            return CheckArray(L, pos, (l, i) => (T)CheckObject(l, i, typeof(T)));
        }

        public static string[] CheckStringArray(IntPtr L, int pos)
        {
            return CheckArray(L, pos, CheckString);
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int pos)
        {
            return CheckArray(L, pos, (l, i) => (T)ChangeType(LuaDLL.luaL_checknumber(l, i), typeof(T)));
        }

        // A Lua sequence read item by item, or an array that came from C#.
        static T[] CheckArray<T>(IntPtr L, int pos, Func<IntPtr, int, T> read)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaType type = l.Type(pos);
            if (type == LuaType.Nil)
            {
                return null;
            }
            if (type != LuaType.Table)
            {
                return (T[])CheckObject(L, pos, typeof(T[]));
            }
            pos = l.AbsIndex(pos);
            List<T> list = new List<T>();
            for (int i = 1; l.RawGetInteger(pos, i) != LuaType.Nil; i++)
            {
                list.Add(read(L, l.GetTop()));
                l.Pop(1);
            }
            l.Pop(1);
            return list.ToArray();
        }

        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }
    }
}
