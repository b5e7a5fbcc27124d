using GameLogic;
using GameState;
using Loaders;
using SceneEditor;
using SceneMap;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// A map event's control over one entity (the handle Lua made it for): MapEventInterface keeps
    /// the controls, removes those of an entity that leaves, and resets their effect config when a
    /// new map is set up. A control shows the current map's effect object of its name
    /// (MapLoader.GetEffectConfig) on its entity.
    /// </summary>
    public abstract class MapEventControlerBase
    {
        private readonly long m_Handle;
        private GameObject m_Effect;

        protected MapEventControlerBase(long handle)
        {
            m_Handle = handle;
        }

        public long Handle
        {
            get { return m_Handle; }
        }

        /// <summary>Drops what the control set up for the map it was made on.</summary>
        public virtual void ResetEffectConfig()
        {
            if (m_Effect != null)
                Object.Destroy(m_Effect);
            m_Effect = null;
        }

        /// <summary>
        /// Loads the current map's effect object named effectName from its bundle and places it on
        /// the entity, which it then follows. Nothing shows while no map, no such object or no such
        /// entity is there.
        /// </summary>
        protected void ShowEffect(string effectName)
        {
            ResetEffectConfig();
            Creature creature;
            if (SceneModel.Instance().SceneData == null || EntityManager.Instance == null || !EntityManager.Instance.FindEntity(m_Handle, out creature))
                return;
            SceneObjConfig config = MapLoader.Instance.GetEffectConfig(effectName);
            if (config == null)
                return;
            AssetLoader.LoadAssetAsGameObject(null, config.assetBundleName, null, true, 0, delegate (object[] args, GameObject prefab, IAssetRef assetRef)
            {
                if (prefab == null || creature == null)
                    return;
                m_Effect = MapLoader.InitGameObject(prefab, assetRef, creature.transform, config);
                m_Effect.transform.localPosition = Vector3.zero;
            });
        }
    }
}
