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
    }
}
