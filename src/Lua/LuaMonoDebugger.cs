/*
 * A component that only holds a Lua table reference set through SetTable.
 */
using LuaInterface;
using UnityEngine;

namespace Lua
{
    public class LuaMonoDebugger : MonoBehaviour
    {
        private LuaTable _luaRefTable;

        public void SetTable(LuaTable t)
        {
            _luaRefTable = t;
        }
    }
}
