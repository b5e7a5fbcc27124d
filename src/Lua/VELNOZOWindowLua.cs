using LuaInterface;
using UnityEngine;

namespace Lua
{
    /// <summary>
    /// A UI window whose behaviour is scripted in Lua. Show and Close turn the window's object on
    /// and off. Its Lua side is the global table named LuaTableName in the main Lua state; Call runs
    /// a function of that table as a method (the table goes first, as self).
    /// </summary>
    public class VELNOZOWindowLua : MonoBehaviour
    {
        public string LuaTableName;

        protected LuaTable m_LuaTable;

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Close()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// The window's Lua table, looked up on first use; null while there is no Lua state or no
        /// such table.
        /// </summary>
        public LuaTable GetLuaTable()
        {
            if (m_LuaTable == null && !string.IsNullOrEmpty(LuaTableName))
            {
                LuaState state = LuaClient.GetMainState();
                if (state != null)
                {
                    m_LuaTable = state.GetTable(LuaTableName, false);
                }
            }
            return m_LuaTable;
        }

        /// <summary>
        /// Does nothing when the table or its function called name is missing.
        /// </summary>
        public void Call(string name, params object[] args)
        {
            LuaTable table = GetLuaTable();
            if (table == null)
            {
                return;
            }
            LuaFunction func = table.GetLuaFunction(name);
            if (func == null)
            {
                return;
            }
            func.BeginPCall();
            func.Push(table);
            for (int i = 0; i < args.Length; ++i)
            {
                func.Push(args[i]);
            }
            func.PCall();
            func.EndPCall();
            func.Dispose();
        }

        protected virtual void OnDestroy()
        {
            if (m_LuaTable != null)
            {
                m_LuaTable.Dispose();
                m_LuaTable = null;
            }
            GameCore.MsgDispatcher.SendMessage(GameCore.GlobalEventType.UIWindowDestroy);
        }
    }
}
