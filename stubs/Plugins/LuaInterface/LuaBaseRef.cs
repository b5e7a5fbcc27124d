// Stand-in for tolua's LuaBaseRef (LuaInterface): a Lua value held in the registry for C#.
using System;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected int reference;
        protected LuaState luaState;

        protected LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
        }

        /// <summary>Pushes the value onto the stack of its state.</summary>
        public void Push()
        {
            Push(luaState.L);
        }

        internal void Push(IntPtr L)
        {
            Lua.FromIntPtr(L).RawGetInteger(LuaRegistry.Index, reference);
        }

        public void Dispose()
        {
            if (reference > 0 && luaState.L != IntPtr.Zero)
            {
                luaState.lua.Unref(LuaRegistry.Index, reference);
            }
            reference = 0;
        }
    }
}
