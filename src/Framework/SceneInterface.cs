/*
 * Scene-level entry points that forward to the scene model, map manager, map camera, loaders and
 * preloaders. LoadSceneMap builds the scene-entry parameters, clears caches and the current map,
 * switches to the arpg game mode, and delays the actual scene load until the player avatar's init
 * has been received.
 */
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
            // The camera id is written into the current scene config first, so that restoring the
            // default camera parameters picks up the new id.
            Singleton<SceneModel>.Instance().CurrentSceneConfig.camera_param_id=cameraID;
            if(Cameras.MapCamera.Instance!=null)
            {
                Cameras.MapCamera.Instance.RestoreDefaultCameraParams(0, DG.Tweening.Ease.Unset);
            }
        }

        public static void HideSceneTriggerEffects()
        {
            // The map manager is only called when a map camera exists. Without one, this does
            // nothing.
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
        /// fbID is the instance ID and sceneID the scene ID; playerX and playerY are the player
        /// position, and teleported is the teleport flag.
        /// </summary>
        public static void LoadSceneMap (
            ushort fbID,
            ushort sceneID,
            int playerX,
            int playerY,
            int teleported,
            string sceneName,
            string mapName,
            int camera_id)
        {
            var sm = Singleton<SceneModel>.Instance();
            var param = new SceneEnterParam();
            param.Fb_id = fbID;
            param.Scene_id = sceneID;
            param.Player_x = playerX;
            param.Player_y = playerY;
            param.IsTeleported = teleported;
            param.SceneName = sceneName;
            param.MapName = mapName;
            param.camera_param_id = camera_id;
            // The new config replaces the current one before any cleanup, so later steps read the
            // target scene's values.
            sm.CurrentSceneConfig = param;
            // 在这里让缓存池无差别释放
            AssetCacheManager.Clear(false, false);
            DropObjectInterface.Clear_ClientDropObject();
            SceneMap.MapManager.Instance.PrepareForLoading(true);
            GameModeManager.Instance.ChangeMode(GameModeName.arpg.ToString());
            // GameInterface.DoLoadScene does not run now. It runs once the game mode manager has
            // received the player avatar's init.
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
