/*
 * Drives the application state controller in process. Each test points Unity's persistent and
 * streaming paths at a temp folder or the repository's StreamingAssets, re-reads GamePath and the
 * app config, enters a state, pumps EngineLoop frames and then checks the resulting state, the
 * captured log or the files written. StopStart must run after every state entry so the controller,
 * the UpdateManager and any main Lua state do not carry into the next test. The last test checks
 * on its own that a Looper drains delayed dispatcher messages one per frame.
 */
using System.Collections.Generic;
using Common;
using GameCore;
using UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class StartStateTests
    {
        /// <summary>
        /// Advances the engine by count frames of 0.02 s each, with no pause between frames, unlike
        /// the loop in RunLoading.
        /// </summary>
        private static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                EngineLoop.RunFrame(0.02f);
            }
        }

        [Fact]
        public void InstallRecordsTheShippedVersionAndEntersLoading()
        {
            using (TempFolder dir = new TempFolder())
            {
                // The writable path goes to the fresh temp folder, so the version.json read by the
                // asserts below is the one this install run wrote.
                Application.persistentDataPath = dir.Path;
                Application.streamingAssetsPath = TempFolder.RepoFile("StreamingAssets");
                // GamePath is re-initialised after the Application paths change, and the asset
                // bundle paths only after the platform name is set; every setup in these tests
                // keeps that order.
                GamePath.Init();
                AssetBundleBuilder.Utility.SetupPlatformName("AssetBundles");
                GamePath.InitAssetBundlePaths();
                AppDataModel.SetAppConfig(PropertiesReader.LoadFormFile(TempFolder.RepoFile("StreamingAssets/AppConfig.txt"), ':'));
                // Resets the static version config that an earlier test may have left set.
                AppDataModel.sVersionConfig = null;
                // Shipped app version 12 with writable-path version 0; after install, version.json
                // is expected to hold 12 under g0 and an open count of 1.
                FirstInstallScript.sAppVersion = 12;
                FirstInstallScript.sWritablePathVersion = 0;

                ApplicationStateController.ChangeState(ApplicationStateController.eApplicationState.eInstall);
                // Three frames are enough for install to hand over to eLoading, as the asserts
                // below require.
                RunFrames(3);

                Assert.Equal(ApplicationStateController.eApplicationState.eLoading, ApplicationStateController.CurrentState);
                PropertiesReader version = PropertiesReader.LoadFormFile(dir.File("version.json"), ':');
                Assert.Equal(12, version.GetInt("g0", 0));
                Assert.Equal(1, version.GetInt(AppDataModel.APP_OPEN_COUNT_KEY, 0));
                // The install script object is expected to be gone once install has handed over.
                Assert.Null(Object.FindObjectOfType<FirstInstallScript>());

                // Removes the controller, the looper and any Lua state so that the next test
                // starts from scratch.
                StopStart();
            }
        }

        /// <summary>Enters loading on a fresh writable folder and runs frames until stop says so.</summary>
        internal static List<string> RunLoading(TempFolder dir, string luaDir, System.Func<List<string>, bool> stop)
        {
            // Collects only the condition text of each log message, in arrival order; stop and the
            // callers' asserts read this list.
            List<string> log = new List<string>();
            Application.LogCallback onLog = (condition, stack, type) => log.Add(condition);
            Application.persistentDataPath = dir.Path;
            Application.streamingAssetsPath = TempFolder.RepoFile("StreamingAssets");
            GamePath.Init();
            AssetBundleBuilder.Utility.SetupPlatformName("AssetBundles");
            GamePath.InitAssetBundlePaths();
            AppDataModel.SetAppConfig(PropertiesReader.LoadFormFile(TempFolder.RepoFile("StreamingAssets/AppConfig.txt"), ':'));
            AppDataModel.sVersionConfig = null;
            // Points Lua loading at the test's script folder; it is reset to null in finally.
            LuaConst.luaDir = luaDir;
            Application.logMessageReceived += onLog;
            try
            {
                ApplicationStateController.ChangeState(ApplicationStateController.eApplicationState.eLoading);
                // Runs up to 500 frames, testing stop before each one, with a 2 ms sleep so
                // background work can progress between frames. Running out of frames is not an
                // error here; the caller asserts on the returned log.
                for (int i = 0; i < 500 && !stop(log); i++)
                {
                    EngineLoop.RunFrame(0.02f);
                    System.Threading.Thread.Sleep(2);
                }
            }
            finally
            {
                // Unhooked before teardown so teardown messages are not recorded; the finally
                // block still runs if a frame throws.
                Application.logMessageReceived -= onLog;
                StopStart();
                LuaConst.luaDir = null;
            }
            return log;
        }

        /// <summary>
        /// Removes what entering a state left: the controller, the looper's UpdateManager and the
        /// main Lua state that loading may have made, so the next test's state is the main one.
        /// </summary>
        internal static void StopStart()
        {
            // Finds the controller by its GameObject name.
            Object.DestroyImmediate(GameObject.Find("ApplicationStateController"));
            Object.DestroyImmediate(UpdateSystem.UpdateManager.Instance.gameObject);
            // The null check covers runs that never created a main Lua state.
            if (LuaInterface.LuaClient.GetMainState() != null)
            {
                LuaInterface.LuaClient.GetMainState().Dispose();
            }
            AppDataModel.sVersionConfig = null;
        }

        [Fact]
        public void LoadingRunsMainLuaThatCallsABoundMember()
        {
            using (TempFolder dir = new TempFolder())
            {
                System.IO.Directory.CreateDirectory(dir.File("lua"));
                // The script prints the enum name that the bound member returns for 3; the test
                // expects eFinish.
                System.IO.File.WriteAllText(dir.File("lua/Main.lua"),
                    "function Main() print('Main.lua runs: ' .. tostring(CS.CommonStateCode.IntToEnum(3))) end");
                // Stops as soon as loading logs that Main() has run, then checks the log for the
                // bundle-list message and the script's own print.
                List<string> log = RunLoading(dir, dir.File("lua"), l => l.Contains("Loading: Main.lua's Main() has run"));
                Assert.Contains("Loading: asset bundle lists ready", log);
                Assert.Contains("Main.lua runs: eFinish", log);
            }
        }

        [Fact]
        public void LoadingWithoutMainLuaSaysSoAndGoesOn()
        {
            using (TempFolder dir = new TempFolder())
            {
                // The folder is never created, so there is no Main.lua to find.
                List<string> log = RunLoading(dir, dir.File("nolua"), l => l.Exists(m => m.StartsWith("Loading: no Main.lua")));
                Assert.Contains(log, m => m.StartsWith("Loading: no Main.lua"));
                // Loading carries on after the message: the state is still eLoading.
                Assert.Equal(ApplicationStateController.eApplicationState.eLoading, ApplicationStateController.CurrentState);
            }
        }

        [Fact]
        public void LooperRunsItsLoopAblesEveryFrame()
        {
            // Clears listeners left by earlier tests so only this one records.
            MsgDispatcher.Clear();
            List<object> received = new List<object>();
            MsgDispatcher.AddEventListener(GlobalEventType.STATE_CHANGED, p => received.Add(p[0]));
            Looper looper = Looper.Create();
            looper.AddLoopAble(MsgDispatcher.Instance);

            // Both messages are queued before any frame runs; the asserts show one delivered per
            // frame, in send order.
            MsgDispatcher.SendMessageDelay(GlobalEventType.STATE_CHANGED, "a");
            MsgDispatcher.SendMessageDelay(GlobalEventType.STATE_CHANGED, "b");
            RunFrames(1);
            Assert.Equal(new object[] { "a" }, received);
            RunFrames(1);
            Assert.Equal(new object[] { "a", "b" }, received);

            // Destroys the looper so it does not tick during later tests.
            Object.DestroyImmediate(looper.gameObject);
        }
    }
}
