/*
 * Links the application's Lua event table to C# callbacks. AttachLuaReference must run before
 * SetTable. SetTable then binds one Lua function per enum entry and installs the group-download
 * progress callback, and DestroyLuaReference releases the table and the Lua state.
 */
namespace Framework
{
    using LuaInterface;
    using UnityCommon;
    using UpdateSystem;
    using Lua;

    public class ScriptEventInterface : UnityCommon.Singleton<ScriptEventInterface>, ILuaReference
    {
        /// <summary>
        /// Each value is used as a slot index and its name as the Lua function name. Max is not an
        /// event: it is the count, which is 3.
        /// </summary>
        protected enum LuaApplicationEvent
        {
            onDownloadGroupProgress,
            onDeviceEvent,
            onKeyPressEvent,
            Max,
        }

        public void SetTable(string name)
        {
            // If no Lua state is attached yet, this returns without binding anything and the ready
            // flag stays false.
            if (m_LuaState == null)
            {
                return;
            }
            int len = (int)LuaApplicationEvent.Max;
            m_LuaFunctionTable = new LuaFunctionTable(m_LuaState.GetTable(name), len);

            // 设置luatable的方法
            for (int i = 0; i < len; ++i)
            {
                // Adding i to the first entry walks the enum, so slots 0, 1 and 2 are bound to
                // onDownloadGroupProgress, onDeviceEvent and onKeyPressEvent.
                m_LuaFunctionTable.SetMethod(i, (LuaApplicationEvent.onDownloadGroupProgress + i).ToString());
            }

            //设置合包下载进度的回调
            UpdateSystem.UpdateDefines.groupDownloadProgress = OnDownloadGroupProgress;

            s_IsLuaReady = true;
        }

        #region 

        protected LuaFunctionTable m_LuaFunctionTable = null;
        protected LuaState m_LuaState = null;
        /// <summary>
        /// This is static, so it records readiness for the whole type rather than for one instance.
        /// </summary>
        protected static bool s_IsLuaReady = false;

        #region // ILuaReference

        [NoToLua]
        public void AttachLuaReference(LuaState state)
        {
            m_LuaState = state;
        }

        /// <summary>
        /// The callback is not cleared from UpdateDefines, so a progress callback that arrives
        /// after this is ignored until SetTable runs again.
        /// </summary>
        [NoToLua]
        public void DestroyLuaReference()
        {
            if (this.m_LuaFunctionTable != null)
            {
                this.m_LuaFunctionTable.Dispose();
            }
            this.m_LuaFunctionTable = null;
            this.m_LuaState = null;
            s_IsLuaReady = false;
        }

        #endregion

        //用于合包下载进度的回调
        [NoToLua]
        void OnDownloadGroupProgress(int groupID, int download)
        {
            //更改按钮显示
            if (this.m_LuaFunctionTable == null)
            {
                return;
            }
            // Calls the Lua function in slot 0 with the group id and the download value.
            this.m_LuaFunctionTable.Call<int, int>((int)LuaApplicationEvent.onDownloadGroupProgress, groupID, download);
        }


        #endregion
    }

}
