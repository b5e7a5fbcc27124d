using System.Collections.Generic;
using UnityCommon;

namespace GameState
{
    /// <summary>
    /// Holds the game's controls and the current game mode. Controls registered get their
    /// application start at once; a mode change tells the mode listeners, and the first mode
    /// entered starts the game state of every control. A scene load waits for the main player's
    /// init from the server; the scene map listeners hear a map load start (leaving the map before)
    /// and finish, and the loaded map entered.
    /// </summary>
    public class GameModeManager
    {
        public delegate void WaitPlayerInitDelegate();

        private static GameModeManager s_instance;

        private List<IGameStateListener> mControls = new List<IGameStateListener>();
        private List<IGameModeListener> mModeListeners = new List<IGameModeListener>();
        private List<ISceneMapListener> mSceneMapListeners = new List<ISceneMapListener>();
        private IGameMode mCurrentMode;
        private bool mPlayerAvatarInitReceived;
        private List<WaitPlayerInitDelegate> mWaitPlayerInit = new List<WaitPlayerInitDelegate>();

        public static GameModeManager Instance
        {
            get
            {
                if (s_instance == null)
                    s_instance = new GameModeManager();
                return s_instance;
            }
        }

        /// <summary>
        /// A control registered twice is kept once and started once.
        /// </summary>
        public void RegisterControl(IGameStateListener control)
        {
            if (control == null || mControls.Contains(control))
                return;
            mControls.Add(control);
            IGameModeListener modeListener = control as IGameModeListener;
            if (modeListener != null)
                mModeListeners.Add(modeListener);
            control.StartupApplication();
            if (mCurrentMode != null)
                control.EnterGameState();
        }

        public void AddSceneMapListener(ISceneMapListener listener)
        {
            if (listener != null && !mSceneMapListeners.Contains(listener))
                mSceneMapListeners.Add(listener);
        }

        /// <summary>
        /// Changing to the mode already current does nothing.
        /// </summary>
        public void ChangeMode(string modeName)
        {
            if (mCurrentMode != null && mCurrentMode.ModeName == modeName)
                return;
            IGameMode oldMode = mCurrentMode;
            IGameMode newMode = new GameMode(modeName);
            if (oldMode != null)
            {
                for (int i = 0; i < mModeListeners.Count; i++)
                    mModeListeners[i].LeaveMode(newMode);
            }
            mCurrentMode = newMode;
            if (oldMode == null)
            {
                for (int i = 0; i < mControls.Count; i++)
                    mControls[i].EnterGameState();
            }
            for (int i = 0; i < mModeListeners.Count; i++)
                mModeListeners[i].EnterMode(oldMode);
        }

        /// <summary>
        /// Tells the scene map listeners that a map load begins: they leave the map before, then
        /// hear the load start.
        /// </summary>
        public void StartLoadSceneMap(bool isLoadFromNewMap)
        {
            for (int i = 0; i < mSceneMapListeners.Count; i++)
                mSceneMapListeners[i].LeaveSceneMap(isLoadFromNewMap);
            for (int i = 0; i < mSceneMapListeners.Count; i++)
                mSceneMapListeners[i].OnSceneLoadStart();
        }

        /// <summary>
        /// Tells the scene map listeners that the load has finished, then that the loaded map is
        /// entered.
        /// </summary>
        public void EnterSceneMap(bool isLoadFromNewMap)
        {
            for (int i = 0; i < mSceneMapListeners.Count; i++)
                mSceneMapListeners[i].OnSceneLoadFinish();
            for (int i = 0; i < mSceneMapListeners.Count; i++)
                mSceneMapListeners[i].EnterSceneMap(isLoadFromNewMap);
        }

        /// <summary>
        /// Runs the callback now if the main player's init has come, else when it comes.
        /// </summary>
        public void WaitUntilRecvPlayerAvatarInit(WaitPlayerInitDelegate callback)
        {
            if (callback == null)
                return;
            if (mPlayerAvatarInitReceived)
                callback();
            else
                mWaitPlayerInit.Add(callback);
        }

        /// <summary>
        /// Set by PlayerAvatarControl when the main player is set (true) or reset (false); the
        /// waiting callbacks run once, in the order they came.
        /// </summary>
        public void SetPlayerAvatarInitReceived(bool received)
        {
            mPlayerAvatarInitReceived = received;
            if (!received || mWaitPlayerInit.Count == 0)
                return;
            List<WaitPlayerInitDelegate> callbacks = mWaitPlayerInit;
            mWaitPlayerInit = new List<WaitPlayerInitDelegate>();
            for (int i = 0; i < callbacks.Count; i++)
                callbacks[i]();
        }
    }
}
