using System.IO;
using System.Reflection;
using Framework;
using GameLogic;
using GameState;
using PoolSystem;
using UnityEngine;
using VELNOZO;

namespace GameCore
{
    /// <summary>
    /// The object that holds the game's managers; made once and kept across scene loads. It holds
    /// what the game scene held: each manager that takes its static Instance in Awake, with the
    /// values the scene set on it, and they wake together once those values are in place.
    /// </summary>
    public class ManagerRoot : MonoBehaviour
    {
        /// <summary>
        /// EntityManager's body part load config (EntityBodyPartLoadConfig as JSON), shipped in
        /// StreamingAssets.
        /// </summary>
        public const string BODY_PART_LOAD_CONFIG = "EntityBodyPartLoadConfig.json";

        /// <summary>
        /// The HUD canvas's shipped bundle, its prefab HUDHPNameCanvas: HUDCanvas with its HUD
        /// prefabs.
        /// </summary>
        public const string HUD_CANVAS_BUNDLE = "AssetBundles/preload/hud/hudhpnamecanvas.ab";

        /// <summary>
        /// The client drop's shipped bundle, its prefab ClientDropObject, which EntityStaticPrefabs
        /// holds.
        /// </summary>
        public const string CLIENT_DROP_BUNDLE = "AssetBundles/preload/clientdropobject.ab";

        public static ManagerRoot Instance { get; private set; }

        public static ManagerRoot Create()
        {
            if (Instance == null)
            {
                GameObject go = new GameObject("ManagerRoot");
                DontDestroyOnLoad(go);
                go.SetActive(false);
                Instance = go.AddComponent<ManagerRoot>();

                EntityManager entities = go.AddComponent<EntityManager>();
                string config = Path.Combine(Application.streamingAssetsPath, BODY_PART_LOAD_CONFIG);
                if (File.Exists(config))
                {
                    entities.m_loadConfigTextAsset = new TextAsset(File.ReadAllBytes(config));
                }
                else
                {
                    Debug.LogErrorFormat("unable to load the body part load config {0}", config);
                }
                GameObject plane = new GameObject("MainPlayerPlane");
                plane.transform.SetParent(go.transform, false);
                entities.m_inputMainPlane = plane.AddComponent<BoxCollider>();

                // The effect objects' pool, a serialized field of the pool manager that the scene set
                // (the entity pool makes itself).
                ContainerObjectPoolManager pools = go.AddComponent<ContainerObjectPoolManager>();
                GameObject effectPool = new GameObject("EffectObjectPool");
                effectPool.transform.SetParent(go.transform, false);
                typeof(ContainerObjectPoolManager).GetField("EffectObjectPool", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(pools, effectPool.AddComponent<TransformIntKeyPool>());

                ChatInterface chat = go.AddComponent<ChatInterface>();
                go.AddComponent<DropObjectInterface>();
                go.AddComponent<RichTextInterface>();
                go.AddComponent<GameEffectPoolStateChecker>();
                go.AddComponent<ReleaseManagerFace>();
                go.AddComponent<PlayerInput>();
                go.AddComponent<XunFeiCompoment>();
                go.AddComponent<AssetCacheManager>().m_CachedAssetGroupDynamic = go.AddComponent<CachedAssetGroupDynamic>();
                go.SetActive(true);

                // The game scene's main camera, which carries the map camera.
                GameObject camera = new GameObject("MainCamera", typeof(Camera), typeof(Cameras.MapCamera));
                camera.tag = "MainCamera";
                DontDestroyOnLoad(camera);

                // ChatInterface is a control of the game state like EntityManager and
                // DropObjectInterface, which register themselves in Awake; its Awake does not.
                GameModeManager.Instance.RegisterControl(chat);

                // The grid map is one object made on first use and kept for the whole run, so the
                // collision hooks on its ground detection are set once, before any entity is made.
                DLLLoader.Initialize();

                // The HUD canvas that the game scene held on the UI root.
                AssetBundle hud = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, HUD_CANVAS_BUNDLE));
                if (hud != null)
                {
                    Instantiate(hud.LoadAsset<GameObject>("HUDHPNameCanvas"), VELNOZOManager.Instance != null ? VELNOZOManager.Instance.transform : null);
                }
                else
                {
                    Debug.LogErrorFormat("unable to load the HUD canvas {0}", HUD_CANVAS_BUNDLE);
                }

                // The client drop prefab that the game scene gave EntityStaticPrefabs.
                AssetBundle drop = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, CLIENT_DROP_BUNDLE));
                if (drop != null)
                {
                    go.AddComponent<EntityStaticPrefabs>().ClientDropObjectPrefab = drop.LoadAsset<GameObject>("ClientDropObject").GetComponent<ClientDropObject>();
                }
            }
            return Instance;
        }
    }
}
