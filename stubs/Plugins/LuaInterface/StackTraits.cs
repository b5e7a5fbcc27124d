// Stand-in for tolua's StackTraits<T> (LuaInterface): pushing a T and reading one back.
using System;

namespace LuaInterface
{
    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, value) => ToLua.Push(L, value);
        public static Func<IntPtr, int, T> Check = (L, pos) => (T)ToLua.ChangeType(ToLua.ToVarObject(L, pos), typeof(T));
    }
}
