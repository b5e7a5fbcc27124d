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
                Application.persistentDataPath = dir.Path;
                Application.streamingAssetsPath = TempFolder.RepoFile("StreamingAssets");
                GamePath.Init();
                AssetBundleBuilder.Utility.SetupPlatformName("AssetBundles");
                GamePath.InitAssetBundlePaths();
                AppDataModel.SetAppConfig(PropertiesReader.LoadFormFile(TempFolder.RepoFile("StreamingAssets/AppConfig.txt"), ':'));
                AppDataModel.sVersionConfig = null;
                FirstInstallScript.sAppVersion = 12;
                FirstInstallScript.sWritablePathVersion = 0;

                ApplicationStateController.ChangeState(ApplicationStateController.eApplicationState.eInstall);
                RunFrames(3);

                Assert.Equal(ApplicationStateController.eApplicationState.eLoading, ApplicationStateController.CurrentState);
                PropertiesReader version = PropertiesReader.LoadFormFile(dir.File("version.json"), ':');
                Assert.Equal(12, version.GetInt("g0", 0));
                Assert.Equal(1, version.GetInt(AppDataModel.APP_OPEN_COUNT_KEY, 0));
                Assert.Null(Object.FindObjectOfType<FirstInstallScript>());

                Object.DestroyImmediate(GameObject.Find("ApplicationStateController"));
                Object.DestroyImmediate(UpdateSystem.UpdateManager.Instance.gameObject);
                AppDataModel.sVersionConfig = null;
            }
        }

        [Fact]
        public void LooperRunsItsLoopAblesEveryFrame()
        {
            MsgDispatcher.Clear();
            List<object> received = new List<object>();
            MsgDispatcher.AddEventListener(GlobalEventType.STATE_CHANGED, p => received.Add(p[0]));
            Looper looper = Looper.Create();
            looper.AddLoopAble(MsgDispatcher.Instance);

            MsgDispatcher.SendMessageDelay(GlobalEventType.STATE_CHANGED, "a");
            MsgDispatcher.SendMessageDelay(GlobalEventType.STATE_CHANGED, "b");
            RunFrames(1);
            Assert.Equal(new object[] { "a" }, received);
            RunFrames(1);
            Assert.Equal(new object[] { "a", "b" }, received);

            Object.DestroyImmediate(looper.gameObject);
        }
    }
}
