/*
 * A lazily created singleton that sets up DOTween and the game logger from the app config, and
 * keeps a frame rate with its per-frame time in milliseconds. Init always returns true. Setting
 * Fps recomputes TimePreFrame through UpdateFps, and the setter ignores rates of zero or below.
 */
using UnityEngine;
using System;
using UnityCommon;
using DG.Tweening;


namespace GameCore
{
    public class SystemManager
    {
        static SystemManager _instance;
        float _fps = 60;
        /// <summary>
        /// This matches the default 60 fps, since floor(1000 / 60) = 16.
        /// </summary>
        int _timePreFrame = 16;

        public static SystemManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SystemManager();
                }
                return _instance;
            }
        }

        public float Fps
        {
            get { return _fps; }
            set
            {
                if (value <= 0)
                    return;
                _fps = value;
                UpdateFps();
            }
        }

        public int TimePreFrame
        {
            get { return _timePreFrame; }
        }



        /// <summary>
        /// 初始化Unity共性逻辑
        /// </summary>
        public bool Init()
        {
            // DOTween starts with recycling off, safe mode on and errors-only logging, with room
            // for 400 tweeners and 100 sequences.
            DOTween.Init(false, true, LogBehaviour.ErrorsOnly).SetCapacity(400, 100);

            var AppConfig = AppDataModel.GetAppConfig();

            string logFilePath = Common.GamePath.LogPath + AppConfig.GetString("logFile", string.Empty);
            // The log level falls back to 1 when the config has no "log" entry.
            int logLevel = AppConfig.GetInt("log", 1);
            if (string.IsNullOrEmpty(logFilePath))
                GameLogger.Init(null, logLevel);
            else
                GameLogger.Init(logFilePath, logLevel);

            return true;
        }

        void UpdateFps()
        {
            if (_fps <= 0)
            {
                _timePreFrame = -1;
                return;
            }
            _timePreFrame = (int)Math.Floor(1000 / _fps);
        }
        private void OnReloadLua(object[] parms)
        {
        }

        void InitPlatform()
        {
        }

    }
}
