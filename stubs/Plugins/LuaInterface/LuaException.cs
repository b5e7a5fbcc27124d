// Stand-in for tolua's LuaException (LuaInterface): a Lua error seen from C#, or a bad argument from Lua.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg, Exception e = null) : base(msg, e)
        {
        }
    }
}
