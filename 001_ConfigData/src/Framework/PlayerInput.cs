using LuaInterface;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// The player's input as Lua sees it: Lua names its handler table (SetTable), and the game
    /// tells that table's OnSelectTarget the handle of the target the player now has (0 for none).
    /// </summary>
    public class PlayerInput : MonoBehaviour
    {
        public static PlayerInput Instance;

        private LuaTable m_LuaTable;

        void Awake()
        {
            Instance = this;
        }

        void OnDestroy()
        {
            if (Instance == this)
                Instance = null;
        }

        public void SetTable(string name)
        {
            LuaState state = LuaClient.GetMainState();
            m_LuaTable = state != null ? state.GetTable(name) : null;
        }

        /// <summary>
        /// Nothing is told while no PlayerInput or no table is there.
        /// </summary>
        public static void OnSelectTarget(long targetId)
        {
            if (Instance == null || Instance.m_LuaTable == null)
                return;
            LuaFunction func = Instance.m_LuaTable.GetLuaFunction("OnSelectTarget");
            if (func == null)
                return;
            func.Call(targetId);
            func.Dispose();
        }
    }
}
