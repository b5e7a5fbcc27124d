// Stand-in for tolua's LuaCSFunction (LuaInterface): a C# function that Lua calls.
using System;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);
}
