using LuaInterface;
using UnityEngine;

namespace Lua
{
    /// <summary>
    /// UI calls into the game's Lua.
    /// </summary>
    public static class UIHelper
    {
        /// <summary>
        /// Runs the chunk in the main Lua state, at once. Without one nothing runs.
        /// </summary>
        public static void DoLuaStr(string str)
        {
            LuaState state = LuaClient.GetMainState();
            if (state == null)
            {
                Debug.LogWarning("UIHelper.DoLuaStr: no Lua state for " + str);
                return;
            }
            state.DoString(str, "UIHelper.DoLuaStr");
        }
    }
}
