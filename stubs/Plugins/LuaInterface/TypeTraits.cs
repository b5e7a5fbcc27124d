// Stand-in for tolua's TypeTraits<T> (LuaInterface): whether a Lua value can be read as T.
using System;

namespace LuaInterface
{
    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);
    }
}
