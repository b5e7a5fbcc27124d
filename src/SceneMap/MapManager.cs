using System.Collections.Generic;
using AreaTriggers;
using ConfigData;
using GameState;
using SceneEditor;
using SceneRender;
using UnityCommon;
using UnityEngine;

namespace SceneMap
{
    /// <summary>
    /// The loaded map: its layers of objects shown by distance to the player, its resource node,
    /// area triggers, obstacle and event rects, the selective obstacles, whether it is all ready,
    /// its level of detail, the teleports of the current scene, the sound listener's place and
    /// the direction of the projector shadow.
    /// PrepareForLoading clears what belonged to the map before.
    /// </summary>
    public class MapManager : SharedSingletonBehaviour<MapManager>
    {
        /// <summary>Direction of the projector shadow in the scene, as euler angles.</summary>
        public Vector3 m_projectorShadowDir = new Vector3(50f, -30f, 0f);

        public bool IsSceneAllReady { get; set; }

        public int LOD { get; private set; }

        /// <summary>Whether the load being prepared is of a new map, or of the scene data alone.</summary>
        public bool IsLoadFromNewMap { get; private set; }

        private List<teleportconfig> m_teleports;
        private int m_teleportsSceneID = -1;
        private Transform m_audioListener;
        private MapResInfo m_mapResInfo;
        private ObstacleTrigger m_obstacle;
        private EventTrigger m_eventTrigger;
        private List<GameObject> m_selectiveObstacles = new List<GameObject>();
        private List<SceneObjectLayerManager> m_layers = new List<SceneObjectLayerManager>();

        public void PrepareForLoading(bool isLoadFromNewMap)
        {
            IsSceneAllReady = false;
            IsLoadFromNewMap = isLoadFromNewMap;
            m_teleports = null;
            m_teleportsSceneID = -1;
            m_obstacle = null;
            m_eventTrigger = null;
            for (int i = 0; i < m_layers.Count; i++)
            {
                m_layers[i].Clear();
            }
            m_layers.Clear();
            if (isLoadFromNewMap)
            {
                m_mapResInfo = null;
            }
        }

        /// <summary>
        /// A layer of objects shown by distance to the player; objects of the full list with no
        /// radius are loaded by the map loader itself.
        /// </summary>
        public void AddSceneObjectLayer(int layerID, Transform root, List<SceneObjConfig> layerConfigs, List<SceneObjConfig> allConfigs)
        {
            m_layers.Add(new SceneObjectLayerManager(root, layerConfigs));
        }

        void Update()
        {
            if (!PlayerAvatarControl.HasPlayer)
            {
                return;
            }
            Vector3 viewer = PlayerAvatarControl.PlayerAvatar.transform.position;
            for (int i = 0; i < m_layers.Count; i++)
            {
                m_layers[i].UpdateVisible(viewer, Time.time);
            }
        }

        public void SetMapResInfo(MapResInfo mapResInfo)
        {
            m_mapResInfo = mapResInfo;
        }

        public AreaTriggerManager GetAreaTriggerManager()
        {
            AreaTriggerManager manager = GetComponent<AreaTriggerManager>();
            if (manager == null)
            {
                manager = gameObject.AddComponent<AreaTriggerManager>();
            }
            return manager;
        }

        public void SetObstacle(ObstacleTrigger obstacle)
        {
            m_obstacle = obstacle;
        }

        public void SetEventTrigger(EventTrigger eventTrigger)
        {
            m_eventTrigger = eventTrigger;
        }

        /// <summary>
        /// Drops the selective obstacles of the map before.
        /// </summary>
        public void InitSelectiveObstacle()
        {
            for (int i = 0; i < m_selectiveObstacles.Count; i++)
            {
                if (m_selectiveObstacles[i] != null)
                {
                    Destroy(m_selectiveObstacles[i]);
                }
            }
            m_selectiveObstacles.Clear();
        }

        public void AddSelectiveObstacle(GameObject root)
        {
            root.transform.SetParent(transform, true);
            m_selectiveObstacles.Add(root);
        }

        public void SetLOD(int lod)
        {
            LOD = lod;
        }

        /// <summary>
        /// The teleports the current scene's config lists, looked up once per scene.
        /// </summary>
        public List<teleportconfig> GetTeleportsInCurrentScene()
        {
            SceneModel sceneModel = SceneModel.Instance();
            int sceneID = sceneModel.CurrentSceneConfig.Scene_id;
            if (m_teleports == null || m_teleportsSceneID != sceneID)
            {
                m_teleports = new List<teleportconfig>();
                m_teleportsSceneID = sceneID;
                sceneconfig config = sceneModel.GetCurrentSceneConfig();
                if (config != null && config.teleport != null)
                {
                    for (int i = 0; i < config.teleport.Count; i++)
                    {
                        teleportconfig teleport = sceneModel.Teleportconfig.Get(config.teleport[i], true);
                        if (teleport != null)
                        {
                            m_teleports.Add(teleport);
                        }
                    }
                }
            }
            return m_teleports;
        }

        /// <summary>
        /// The map's sound is heard from the given position.
        /// </summary>
        public void UpdateAudioObj(Vector3 position, int layer)
        {
            if (m_audioListener == null)
            {
                m_audioListener = new GameObject("AudioListener").transform;
                m_audioListener.SetParent(transform, false);
            }
            m_audioListener.position = position;
        }

        /// <summary>
        /// Scene effects shown by triggers come with the scene data; a map without it has none to
        /// hide.
        /// </summary>
        public void HideAllTriggeredEffects()
        {
        }

        public void SetProjectorShadowDir()
        {
            ShadowMgr.Instance.transform.rotation = Quaternion.Euler(m_projectorShadowDir);
        }
    }
}
