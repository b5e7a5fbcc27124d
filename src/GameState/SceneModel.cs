using ConfigData;
using GameState.Define;
using SceneEditor;
using UnityCommon;

namespace GameState
{
    /// <summary>
    /// The scene being entered (set by SceneInterface before the load), its config row and the
    /// scene data the map loader reads, with the scene and teleport tables.
    /// </summary>
    public class SceneModel : Singleton<SceneModel>
    {
        private RawDataIntDictionary<sceneconfig> mSceneConfig;
        private RawDataIntDictionary<teleportconfig> mTeleportconfig;

        public SceneEnterParam CurrentSceneConfig = new SceneEnterParam();
        private SESceneData mSceneData;

        public SceneModel()
        {
            mSceneConfig = sceneconfig.CreateRawDataIntDictionary(null);
            mTeleportconfig = teleportconfig.CreateRawDataIntDictionary(null);
        }

        public RawDataIntDictionary<teleportconfig> Teleportconfig
        {
            get { return mTeleportconfig; }
        }

        public SESceneData SceneData
        {
            get { return mSceneData; }
        }

        private sceneconfig GetSceneConfig(int sceneID)
        {
            return mSceneConfig.Get(sceneID, true);
        }

        public sceneconfig GetCurrentSceneConfig()
        {
            return GetSceneConfig(CurrentSceneConfig.Scene_id);
        }

        /// <summary>
        /// The scene data bundle is named by the scene row's scenedataname number.
        /// </summary>
        public string GetSceneDataName(int sceneID)
        {
            sceneconfig config = GetSceneConfig(sceneID);
            if (config == null)
                return null;
            return config.scenedataname.ToString();
        }

        public void OnSceneDataLoad(SESceneData sceneData)
        {
            mSceneData = sceneData;
        }
    }
}
