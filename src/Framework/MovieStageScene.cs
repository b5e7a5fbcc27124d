/*
 * Loads a background and then a stage prefab from their bundles as children of a root placed at
 * creation, keeping each asset reference retained until it is dropped. Load chains the two: the
 * stage load starts only inside the background's callback, and each callback first drops any
 * earlier instance. UnLoad, UnLoadBG, UnLoadStage and KillSelf destroy the instances and release
 * their references.
 */
using Loaders;
using UnityEngine;
using UnityEngine.Events;

namespace Framework
{
    /// <summary>
    /// The scene a movie plays in: a root placed where Lua says, holding a background and a stage
    /// each loaded from its bundle; the stage's MovieAnimationStage is what Lua then plays. The
    /// load's callback runs once both are tried, told whether both are in.
    /// </summary>
    public class MovieStageScene : Common.Scheduler
    {
        private GameObject m_BG;
        private GameObject m_Stage;
        private IAssetRef m_BGRef;
        private IAssetRef m_StageRef;

        public static MovieStageScene Create(Vector3 position, Vector3 rotation)
        {
            GameObject go = new GameObject("MovieStageScene");
            go.transform.position = position;
            go.transform.eulerAngles = rotation;
            return go.AddComponent<MovieStageScene>();
        }

        public void Load(string bgBundle, string stageBundle, UnityAction<bool> onLoaded)
        {
            AssetLoader.LoadAssetAsGameObject(null, bgBundle, null, false, 0, delegate (object[] bgArgs, GameObject bg, IAssetRef bgRef)
            {
                // Dropping first means a repeated Load replaces the earlier background and
                // releases its reference.
                UnLoadBG();
                m_BG = Place(bg);
                m_BGRef = Keep(bgRef);
                AssetLoader.LoadAssetAsGameObject(null, stageBundle, null, false, 0, delegate (object[] stageArgs, GameObject stage, IAssetRef stageRef)
                {
                    UnLoadStage();
                    m_Stage = Place(stage);
                    m_StageRef = Keep(stageRef);
                    // Reported after the stage load; false when either prefab came back null.
                    if (onLoaded != null)
                        onLoaded(m_BG != null && m_Stage != null);
                });
            });
        }

        /// <summary>
        /// Retain here is balanced by the Release in Drop; a null reference passes through
        /// unchanged.
        /// </summary>
        private static IAssetRef Keep(IAssetRef assetRef)
        {
            if (assetRef != null)
                assetRef.Retain();
            return assetRef;
        }

        private GameObject Place(GameObject prefab)
        {
            if (prefab == null)
                return null;
            GameObject go = Instantiate(prefab);
            // With worldPositionStays false, the prefab's local placement is kept relative to the
            // root, so it follows where Create put the scene.
            go.transform.SetParent(transform, false);
            return go;
        }

        public void UnLoadBG()
        {
            Drop(ref m_BG, ref m_BGRef);
        }

        public void UnLoadStage()
        {
            Drop(ref m_Stage, ref m_StageRef);
        }

        /// <summary>
        /// Both fields are cleared through ref, so a second unload neither destroys nor releases
        /// anything again.
        /// </summary>
        private static void Drop(ref GameObject go, ref IAssetRef assetRef)
        {
            if (go != null)
                Destroy(go);
            go = null;
            if (assetRef != null)
                assetRef.Release();
            assetRef = null;
        }

        public void UnLoad()
        {
            UnLoadBG();
            UnLoadStage();
        }

        public MovieAnimationStage GetMovieAnimationStage()
        {
            // Null until the stage has loaded; the stage object and its children are searched.
            return m_Stage != null ? m_Stage.GetComponentInChildren<MovieAnimationStage>() : null;
        }

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }

        public void KillSelf()
        {
            // References are released before the root, and the children with it, are destroyed.
            UnLoad();
            Destroy(gameObject);
        }
    }
}
