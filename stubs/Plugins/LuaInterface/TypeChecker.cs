// Stand-in for tolua's TypeChecker (LuaInterface): whether Lua values fit C# parameter types (overloads).
using System;
using KeraLua;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1) && TypeTraits<T3>.Check(L, pos + 2);
        }

        /// <summary>A value of the enum type, or its number when no wrap registers the enum for Lua.</summary>
        public static bool CheckEnumType(Type type, IntPtr L, int pos)
        {
            object o = ToLua.ToObject(L, pos);
            return (o != null && o.GetType() == type) || IsUnregisteredEnumNumber(type, L, pos);
        }

        internal static bool IsUnregisteredEnumNumber(Type type, IntPtr L, int pos)
        {
            return type.IsEnum && Lua.FromIntPtr(L).Type(pos) == LuaType.Number && !LuaState.Get(L).registered.Contains(type);
        }

        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            LuaType t = Lua.FromIntPtr(L).Type(pos);
            return t == LuaType.Nil || t == LuaType.Function || type.IsInstanceOfType(ToLua.ToObject(L, pos));
        }

        /// <summary>The default check of TypeTraits: by the Lua type that a value of type t travels as.</summary>
        public static bool CheckType(Type type, IntPtr L, int pos)
        {
            LuaType t = Lua.FromIntPtr(L).Type(pos);
            if (type == typeof(object))
            {
                return t != LuaType.None;
            }
            if (type == typeof(bool))
            {
                return t == LuaType.Boolean;
            }
            if (type.IsEnum)
            {
                return CheckEnumType(type, L, pos);
            }
            if (type.IsPrimitive)
            {
                return t == LuaType.Number;
            }
            if (type == typeof(string))
            {
                return t == LuaType.String || t == LuaType.Nil;
            }
            if (type == typeof(LuaFunction))
            {
                return t == LuaType.Function || t == LuaType.Nil;
            }
            if (type == typeof(LuaTable) || type == typeof(UnityEngine.Vector2) || type == typeof(UnityEngine.Vector3)
                || type == typeof(UnityEngine.Vector4) || type == typeof(UnityEngine.Quaternion) || type == typeof(UnityEngine.Color))
            {
                // Any table passes as a LuaTable, vector, quaternion or colour here, so an
                // overload check can accept the wrong one. tolua tells them apart by the table's
                // Lua-side class.
                return t == LuaType.Table || (t == LuaType.Nil && !type.IsValueType);
            }
            if (typeof(Delegate).IsAssignableFrom(type))
            {
                return CheckDelegateType(type, L, pos);
            }
            return (t == LuaType.Nil && !type.IsValueType) || type.IsInstanceOfType(ToLua.ToObject(L, pos));
        }
    }
}
