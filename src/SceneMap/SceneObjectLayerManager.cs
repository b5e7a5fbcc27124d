using System.Collections.Generic;
using AssetBundleBuilder;
using Loaders;
using SceneEditor;
using UnityEngine;

namespace SceneMap
{
    /// <summary>
    /// One layer of scene objects shown by distance (map, effect or sound objects). An object is
    /// loaded when the viewer comes within its radius on the ground plane, and destroyed once the
    /// viewer has stayed out of it for sVisibleCheckLeaveInterval seconds.
    /// </summary>
    public class SceneObjectLayerManager
    {
        public static float sVisibleCheckLeaveInterval = 1f;

        private class Entry
        {
            public SceneObjConfig config;
            public GameObject instance;
            public bool loading;
            public float leaveTime = -1f;
        }

        private List<Entry> m_entries = new List<Entry>();

        public SceneObjectLayerManager(Transform root, List<SceneObjConfig> configs)
        {
            Root = root;
            for (int i = 0; i < configs.Count; i++)
            {
                m_entries.Add(new Entry() { config = configs[i] });
            }
        }

        public Transform Root { get; private set; }

        public void UpdateVisible(Vector3 viewer, float now)
        {
            for (int i = 0; i < m_entries.Count; i++)
            {
                Entry entry = m_entries[i];
                Vector3 d = entry.config.position - viewer;
                d.y = 0f;
                bool inside = d.sqrMagnitude <= entry.config.activeBoundRadius * entry.config.activeBoundRadius;
                if (inside)
                {
                    entry.leaveTime = -1f;
                    if (entry.instance == null && !entry.loading && !string.IsNullOrEmpty(entry.config.assetBundleName))
                    {
                        entry.loading = true;
                        AssetLoader.LoadAssetAsGameObject(new object[] { entry }, entry.config.assetBundleName, null, false, 0, OnLoaded, null, eABLoadPriority.eMid);
                    }
                }
                else if (entry.instance != null)
                {
                    if (entry.leaveTime < 0f)
                    {
                        entry.leaveTime = now;
                    }
                    else if (now - entry.leaveTime >= sVisibleCheckLeaveInterval)
                    {
                        Object.Destroy(entry.instance);
                        entry.instance = null;
                        entry.leaveTime = -1f;
                    }
                }
            }
        }

        /// <summary>
        /// Destroys the loaded objects; loads still running are dropped when they finish.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < m_entries.Count; i++)
            {
                if (m_entries[i].instance != null)
                {
                    Object.Destroy(m_entries[i].instance);
                }
            }
            m_entries.Clear();
        }

        private void OnLoaded(object[] args, GameObject prefab, IAssetRef assetRef)
        {
            Entry entry = (Entry)args[0];
            entry.loading = false;
            if (prefab == null || !m_entries.Contains(entry))
            {
                return;
            }
            // Instances of the prefab live on after the bundle goes.
            assetRef.unloadFlag = false;
            Transform parent = entry.config.parent != null ? entry.config.parent : Root;
            entry.instance = MapLoader.InitGameObject(prefab, assetRef, parent, entry.config);
        }
    }
}
