using LuaInterface;

namespace Lua
{
    /// <summary>
    /// The name ScriptEventInterface uses for a LuaMethodTable.
    /// </summary>
    public class LuaFunctionTable : LuaMethodTable
    {
        public LuaFunctionTable(LuaTable table, int len) : base(table, len)
        {
        }
    }
}
