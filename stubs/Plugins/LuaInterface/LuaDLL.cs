// Stand-in for tolua's LuaDLL (LuaInterface): the Lua C API calls the wraps make, on KeraLua.
// Checks throw LuaException, and errors are answered as results that the calling Lua closure
// raises, so no Lua error jumps over C# frames.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L)
        {
            return Lua.FromIntPtr(L).GetTop();
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            Lua.FromIntPtr(L).PushBoolean(value);
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            Lua.FromIntPtr(L).PushInteger(n);
        }

        public static void lua_pushnumber(IntPtr L, double n)
        {
            Lua.FromIntPtr(L).PushNumber(n);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null)
            {
                Lua.FromIntPtr(L).PushNil();
                return;
            }
            Lua.FromIntPtr(L).PushString(s);
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return Lua.FromIntPtr(L).ToBoolean(idx);
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return Lua.FromIntPtr(L).ToNumber(idx);
        }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (!l.IsNumber(stackPos))
            {
                throw ArgError(L, stackPos, "number");
            }
            return l.ToNumber(stackPos);
        }

        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.Type(stackPos) != LuaType.Boolean)
            {
                throw ArgError(L, stackPos, "boolean");
            }
            return l.ToBoolean(stackPos);
        }

        public static long tolua_checkint64(IntPtr L, int stackPos)
        {
            if (!Lua.FromIntPtr(L).IsNumber(stackPos))
            {
                throw ArgError(L, stackPos, "long");
            }
            return tolua_toint64(L, stackPos);
        }

        public static ulong tolua_checkuint64(IntPtr L, int stackPos)
        {
            if (!Lua.FromIntPtr(L).IsNumber(stackPos))
            {
                throw ArgError(L, stackPos, "ulong");
            }
            return tolua_touint64(L, stackPos);
        }

        public static long tolua_toint64(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            return l.IsInteger(stackPos) ? l.ToInteger(stackPos) : (long)l.ToNumber(stackPos);
        }

        public static ulong tolua_touint64(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            return l.IsInteger(stackPos) ? (ulong)l.ToInteger(stackPos) : (ulong)l.ToNumber(stackPos);
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            Lua.FromIntPtr(L).PushInteger(n);
        }

        /// <summary>
        /// The ulong is pushed as a plain Lua integer by reinterpreting its bits, so a value above
        /// long.MaxValue arrives negative (2^63 becomes -2^63), and tolua_touint64 turns it back.
        /// tolua pushes its own uint64 value instead.
        /// </summary>
        public static void tolua_pushuint64(IntPtr L, ulong n)
        {
            Lua.FromIntPtr(L).PushInteger((long)n);
        }

        /// <summary>Raises message as a Lua error once the C# function returns this count.</summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            return LuaState.Get(L).PushError(L, message);
        }

        /// <summary>Raises e's message as a Lua error; msg instead when the object o is missing.</summary>
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            return luaL_throw(L, o == null && msg != null ? msg : e.Message);
        }

        /// <summary>
        /// The message leaves out the function name that luaL_argerror in Lua's C API adds, as in
        /// "bad argument #1 to 'f' (number expected, got nil)".
        /// </summary>
        internal static LuaException ArgError(IntPtr L, int stackPos, string expected)
        {
            Lua l = Lua.FromIntPtr(L);
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", stackPos, expected, l.TypeName(l.Type(stackPos))));
        }
    }
}
