namespace Framework
{
    using ActorSystem;
    using GameState.AI;
    using VELNOZO;
    using CustomShaders;
    using GameState.Effect;
    using GameLogic;
    using GameState;
    using GameState.Define;
    using Loaders;
    using LuaInterface;
    using PoolSystem;
    using SceneMap;
    using UnityCommon;
    using UnityEngine;
    using Cameras;
    using NetWorkUnit;
    public static class SceneInterface
    {
        public static void SetSceneCamera(int cameraID)
        {
            Singleton<SceneModel>.Instance().CurrentSceneConfig.camera_param_id=cameraID;
            // The camera param ID is always stored, but the camera only applies it if it already
            // exists.
            if(Cameras.MapCamera.Instance!=null)
            {
                Cameras.MapCamera.Instance.RestoreDefaultCameraParams(0, DG.Tweening.Ease.Unset);
            }
        }

        public static void HideSceneTriggerEffects()
        {
            // The check is on the camera, yet the call goes through MapManager, so MapManager is
            // assumed to exist whenever the camera does.
            if (Cameras.MapCamera.Instance != null)
            {
                SceneMap.MapManager.Instance.HideAllTriggeredEffects();
            }
        }

        public static void Load_SceneData(int sceneID)
        {
            SharedSingletonBehaviour<MapLoader>.Instance.LoadSceneData(sceneID);
        }

        /// <summary>
        /// Param 1 is the instance ID and param 2 is the scene ID; params 3 and 4 are the player
        /// position, and param 5 is the teleport flag. Params 6 and 7 are the scene and map names.
        /// </summary>
        public static void LoadSceneMap (
            ushort param_1,
            ushort param_2,
            int param_3,
            int param_4,
            int param_5,
            string param_6,
            string param_7,
            int camera_id)
        {
            var sm = Singleton<SceneModel>.Instance();
            var param = new SceneEnterParam();
            param.Fb_id = param_1;
            param.Scene_id = param_2;
            param.Player_x = param_3;
            param.Player_y = param_4;
            param.IsTeleported = param_5;
            param.SceneName = param_6;
            param.MapName = param_7;
            param.camera_param_id = camera_id;
            // The scene config must be stored before the mode change and the wait, because the
            // deferred load reads it.
            sm.CurrentSceneConfig = param;
            // 在这里让缓存池无差别释放
            AssetCacheManager.Clear(false, false);
            DropObjectInterface.Clear_ClientDropObject();
            SceneMap.MapManager.Instance.PrepareForLoading(true);
            GameModeManager.Instance.ChangeMode(GameModeName.arpg.ToString());
            // The scene load itself is deferred until the player avatar init has been received.
            GameModeManager.Instance.WaitUntilRecvPlayerAvatarInit(GameInterface.DoLoadScene);
        }

        public static void EnableSwitchSceneEffect()
        {
            // 场景切换开始，播放传送特效
            if (Cameras.MapCamera.Instance != null)
            {
                Cameras.MapCamera.Instance.EnableSwitchSceneEffect();
            }
        }

        public static void SetLOD(int LOD)
        {
            SceneMap.MapManager.Instance.SetLOD(LOD);
        }

        [LuaInterface.NoToLuaAttribute]
        public static void ClearSceneMap()
        {
            SceneMap.MapManager.Instance.PrepareForLoading(true);
        }

        public static void SetSceneAllReady(bool value)
        {
            SceneMap.MapManager.Instance.IsSceneAllReady = value;
        }

        public static void PreloadModelAssetList(int[] ids)
        {
            PreloadModelAssetLoader.Instance.PreloadModelAssetList(ids);
        }

        public static void PreloadEffectAssetList(int[] ids)
        {
            PreloadEffectAssetLoader.Instance.PreloadEffectAssetList(ids);
        }
    }
}
