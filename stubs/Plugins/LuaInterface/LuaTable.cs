// Stand-in for tolua's LuaTable (LuaInterface): a Lua table held for C#.
using KeraLua;

namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state)
        {
        }

        /// <summary>The function at this[name] (metatables honoured), or null.</summary>
        public LuaFunction GetLuaFunction(string name)
        {
            Lua l = luaState.lua;
            int top = l.GetTop();
            Push();
            LuaFunction func = null;
            if (luaState.GetField(name) && l.Type(-1) == LuaType.Function)
            {
                func = new LuaFunction(l.Ref(LuaRegistry.Index), luaState);
            }
            l.SetTop(top);
            return func;
        }

        /// <summary>Calls the function at this[name] with two arguments; nothing where there is none.</summary>
        public void Call<T1, T2>(string name, T1 arg1, T2 arg2)
        {
            LuaFunction func = GetLuaFunction(name);
            if (func == null)
            {
                return;
            }
            func.BeginPCall();
            func.Push(arg1);
            func.Push(arg2);
            func.PCall();
            func.EndPCall();
            func.Dispose();
        }
    }
}
