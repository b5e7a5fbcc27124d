/*
 * Loads a game map through a chain of Unity coroutines. DoLoadScene reads a binary map config from
 * an asset bundle and additively loads the Unity scene it names. DOActiveSceneLoaded then builds
 * the pathfinding grid, finds the MapResInfo node, parses scene data, spawns the map, effect and
 * sound objects, and sets up trigger rectangles, client triggers and selective obstacles,
 * reporting progress and the final result to the stored LoadScene. Scene objects arrive through
 * asynchronous callbacks, so a shared counter tracks pending requests until they finish or a
 * timeout passes. LoadSceneData reruns only the scene-data part for a new scene id.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using System.Collections;
using System.Collections.Generic;
using AdvancedInspector;
using UnityCommon;
using ConfigData;
using GameState;
using SceneEditor;
using AStarPathFinder;
using Framework;
using AssetBundleBuilder;
using Loaders;
using PoolSystem;
using AreaTriggers;
using Common;

namespace SceneMap
{
    public class MapLoader : SharedSingletonBehaviour<MapLoader>
    {
        /// <summary>
        /// Name of the TextAsset that ParserConfig pulls from the map config bundle.
        /// </summary>
        const string config_asset_name = "config";
        /// <summary>
        /// Name of the TextAsset read from the scene data bundle; InitSceneDataExternal also passes
        /// it as the info text of a successful LoadFinish.
        /// </summary>
        const string scene_data_asset_name = "scene_data";
        /// <summary>
        /// Prefab name that InitClientTrigger loads from the client trigger bundle.
        /// </summary>
        const string client_areaTrigger_name = "SEAreaTriggerRoot";

        /// <summary>
        /// Asset bundle name of the map config, stored at the start of DoLoadScene.
        /// </summary>
        string _configFile;
        /// <summary>
        /// Receives progress updates and the final result. It is stored by DoLoadScene, so
        /// UpdateLoadProgress and LoadSceneData rely on an earlier DoLoadScene having set it.
        /// </summary>
        LoadScene _loadScene;

        /// <summary>
        /// Filled by OnMapConfigLoaded. DoLoadScene resets it to null before parsing, so a parse
        /// that never reached the callback shows up as null.
        /// </summary>
        [Inspect]
        MapConfig _mapConfig = null;

        /// <summary>
        /// Reads the SceneModel singleton on each access rather than caching it.
        /// </summary>
        [Inspect]
        SceneModel sceneModel
        {
            get
            {
                return SceneModel.Instance();
            }
        }

        /// <summary>
        /// Table of progress steps, indexed by the state numbers passed to UpdateLoadProgress;
        /// created in Awake.
        /// </summary>
        LoadProgress _loadProgress;
        Transform _effectRoot;
        Transform _sceneRoot;
        Transform _soundRoot;
        LightmapData[] lightMap;

        /// <summary>
        /// Guards DoLoadScene against starting a second load. It is cleared on the config,
        /// MapResInfo and scene-data failure exits and at the end of DOActiveSceneLoaded.
        /// </summary>
        bool m_IsLoadingMap = false;

        /// <summary>
        /// Set to false before scene data is parsed and to true only in OnSceneDataLoaded, so
        /// callers check it after the coroutine to learn whether parsing reached the callback.
        /// </summary>
        bool _sceneDataLoaded = false;

        /// <summary>
        /// Read from the app config key "map.log" in Awake.
        /// </summary>
        public bool logMap;

        public bool IsLoadingMap
        {
            get
            {
                return m_IsLoadingMap;
            }
        }

        /// <summary>
        /// Stays null until a map config has been parsed.
        /// </summary>
        public string SceneName
        {
            get
            {
                if (_mapConfig == null)
                {
                    return null;
                }
                return _mapConfig.name;
            }
        }

        /// <summary>
        /// 异步加载Config文件的完成后的回调
        /// </summary>
        /// <param name="asset"> config文件内容 </param>
        public delegate void OnConfigLoaded(TextAsset asset);

        /// <summary>
        /// Skips the assignment when the flag already has the requested value.
        /// </summary>
        private void MarkLoadingMap(bool flag)
        {
            if (m_IsLoadingMap == flag)
            {
                return;
            }

            m_IsLoadingMap = flag;
        }

        protected override void Awake()
        {
            // Read before base.Awake; the progress table is created after it.
            logMap = AppDataModel.AppConfig_GetBool("map.log", false);
            base.Awake();
            _loadProgress = new LoadProgress();
        }

        /// <summary>
        /// Looks up the step at iState and reports its percent out of 100 with its text. For
        /// example, UpdateLoadProgress(3) sends stateList[3].precent. iState must be a valid index
        /// into stateList.
        /// </summary>
        public void UpdateLoadProgress(int iState)
        {
            LoadItemInfo info = _loadProgress.stateList[iState];
            _loadScene.UpdateLoadInfo(info.precent, 100, info.info);

        }

        /// <summary>
        /// Timeout in real-time seconds. The timestamp is taken at the start of
        /// DOActiveSceneLoaded, so with the value 1 the wait gives up about one second into that
        /// coroutine, counting the scene-data parse, even if requests are still pending.
        /// </summary>
        public float mSceneLoadTimeout = 1f;
        /// <summary>
        /// Incremented by each LoadSceneObject call and decremented in OnLoadSceneObjectLoaded; a
        /// value above zero means callbacks are still outstanding.
        /// </summary>
        public int mSceneObjectLoadCount = 0;

        public float mSceneLoadTimestamp = 0f;

        /// <summary>
        /// Entry point for a full map load. It parses the config, loads the named scene additively,
        /// and then hands over to DOActiveSceneLoaded.
        /// </summary>
        public IEnumerator DoLoadScene(string configFile, LoadScene loadScene)
        {
            if (m_IsLoadingMap)
            {
                Debug.LogErrorFormat("Duplicate Loading SceneMap file {0}", configFile);
                yield break;
            }

            // Marks both this loader and the bundle loader as busy before any loading starts.
            MarkLoadingMap(true);
            AssetBundleWWWLoader.Instance.IsLoadingLevel(true);
            GameModeManager.Instance.StartLoadSceneMap(MapManager.Instance.IsLoadFromNewMap);

            _configFile = configFile;

            _loadScene = loadScene;

            // Parent for the MapRoot, EffectRoot and Audio3DRoot objects created later.
            GameObject sceneRootObj = new GameObject("SceneRoot");
            _sceneRoot = sceneRootObj.transform;
            //Update 0%
            UpdateLoadProgress(0);

            _mapConfig = null;
            yield return StartCoroutine(ParserConfig(_configFile, config_asset_name, OnMapConfigLoaded));
            if (_mapConfig == null)
            {
                Debug.LogError("解析配置文件出错:" + _configFile);
                _loadScene.LoadFinish(false, "解析配置文件出错:" + _configFile);
                MarkLoadingMap(false);
                yield break;
            }

            // Waits until the Unity scene named in the config has loaded from its bundle before
            // building anything inside it.
            yield return SceneLoader.Instance.DOLoadScene(_mapConfig.assetBundleName, _mapConfig.name, true, LoadSceneMode.Additive, null);
            yield return DOActiveSceneLoaded();
        }

        /// <summary>
        /// Finds the object tagged MapResInfoNode and, as a side effect, registers its MapResInfo
        /// component with MapManager. It returns null when either the object or the component is
        /// missing.
        /// </summary>
        MapResInfo GetMapResInfoNode()
        {
            GameObject tagObj = GameObject.FindGameObjectWithTag("MapResInfoNode");
            if (tagObj != null)
            {
                MapResInfo mapResInfo = tagObj.GetComponent<MapResInfo>();
                if (mapResInfo != null)
                {
                    MapManager.Instance.SetMapResInfo(mapResInfo);
                    return mapResInfo;
                }
                else
                {
                    Debug.LogErrorFormat("Not exit MapResInfo Component!!");
                    return null;
                }
            }
            Debug.LogErrorFormat("Not exit MapResInfoNode!");
            return null;
        }

        /// <summary>
        /// Turns the asset bytes into a RawFile and reads the map config from it.
        /// </summary>
        public void OnMapConfigLoaded(TextAsset dataAsset)
        {
            _mapConfig = new MapConfig();
            RawFile rawFile = new RawFile();
            rawFile.ReadFromBytes(dataAsset.bytes);
            _mapConfig.Read(rawFile);
        }

        /// <summary>
        /// Loads the bundle asynchronously at important priority, waits for it, and takes the
        /// TextAsset by name. The asset goes to the callback and the request is then auto-released.
        /// If there is no request, the failure is reported to _loadScene. If the asset is missing,
        /// the error is only logged and the callback never runs, so callers detect failure through
        /// their own state.
        /// </summary>
        protected IEnumerator ParserConfig(string abname, string assetname, OnConfigLoaded finishcallback)
        {
            bool needDownload = false;
            var request = AssetBundleCacheManager.LoadAssetBundleAsync(abname, eABLoadPriority.eImportant, out needDownload);
            if (request == null)
            {
                _loadScene.LoadFinish(false, "获取文件失败:" + abname);
                Debug.LogError("Failed AssetBundleLoadAssetOperation from the AssetBundle " + abname + ".");
                yield break;
            }
            yield return StartCoroutine(request);
            AssetBundleRef holder = request.MainAssetBundle;
            var assetData = holder.LoadAsset<TextAsset>(assetname);
            if (assetData == null)
            {
                Debug.LogErrorFormat("Failed load asset {0} from the {1} ", abname, assetname);
                yield break;
            }
            finishcallback(assetData);
            request.AutoRelease();
        }

        /// <summary>
        /// Looks up the grid bytes by the map config's name. This needs _mapConfig parsed first.
        /// </summary>
        protected void InitNavData()
        {
            byte[] navData = SceneGridConfig.Instance().GetGridData(_mapConfig.name);
            InitGrid(navData);
        }

        /// <summary>
        /// Builds the A* grid and sets its navigation layer mask, then resets all effect configs in
        /// MapEventInterface.
        /// </summary>
        protected void InitGrid(byte[] navData)
        {
            GridMap.Instance.initAStar(navData);
            GridMap.Instance.SetNavLayerMask(LayerMask.GetMask("NavMeshLayer"));
            MapEventInterface.Instance.ResetAllEffectConfig();
        }


        /// <summary>
        /// Clears the asset reference's unloadFlag, then instantiates the trigger prefab.
        /// </summary>
        protected void OnInitClientTrigger( object[] args, GameObject prefab, IAssetRef assetRef )
        {
            assetRef.unloadFlag = false;
            InitClientFubenTriggerObj(prefab);
        }

        /// <summary>
        /// Clears and re-inits the trigger manager on every call, even when the scene has no
        /// trigger bundle. The prefab load is started but not awaited, so the coroutine can finish
        /// before the trigger object exists.
        /// </summary>
        protected IEnumerator InitClientTrigger()
        {
            AreaTriggerManager triggerManager = MapManager.Instance.GetAreaTriggerManager();
            if (triggerManager != null)
            {
                triggerManager.ClearTrigger();
                triggerManager.Init();
            }

            SceneModel sceneModel = SceneModel.Instance();
            if (string.IsNullOrEmpty(sceneModel.SceneData.clientTriggerAssetbundleName))
            {
                yield break;
            }

            string assetbundle = sceneModel.SceneData.clientTriggerAssetbundleName;
            AssetLoader.LoadAssetAsGameObject(null, assetbundle, client_areaTrigger_name, true, 0, OnInitClientTrigger, null, eABLoadPriority.eMid);
        }

        /// <summary>
        /// Does nothing unless both the trigger manager and the prefab are present.
        /// </summary>
        protected void InitClientFubenTriggerObj(GameObject prefab)
        {
            AreaTriggerManager triggerManager = MapManager.Instance.GetAreaTriggerManager();
            if (triggerManager != null && prefab != null)
            {
                GameObject obj = UnityEngine.Object.Instantiate(prefab) as GameObject;
                triggerManager.AddTrigger(obj);
            }
        }
        /// <summary>
        /// Builds the scene data bundle name from the static LoadScene.sceneID.
        /// </summary>
        protected IEnumerator InitSceneData()
        {
            string sceneDataFileName = SceneModel.Instance().GetSceneDataName(LoadScene.sceneID);
            _sceneDataLoaded = false;
            yield return StartCoroutine(ParserConfig(sceneDataFileName, scene_data_asset_name, OnSceneDataLoaded));
        }

        /// <summary>
        /// Hands the parsed scene data to SceneModel before setting the success flag.
        /// </summary>
        public void OnSceneDataLoaded(TextAsset dataAsset)
        {
            SESceneData sceneData = SESceneData.LoadFromBytes(dataAsset);
            sceneModel.OnSceneDataLoad(sceneData);
            _sceneDataLoaded = true;
        }

        /// <summary>
        /// Sorts the scene's trigger rectangles by tag: 1 goes to obstacles, 2 goes to events, and
        /// 5 becomes an attribute-area candidate. Candidates are kept only when the current scene
        /// config lists areas. The area list's order then picks them, and ids with no matching
        /// rectangle are skipped. For example, areas [3, 7] with tag-5 rects 3 and 9 add only rect
        /// 3. Grid width and height come from GridMap, so InitNavData must have run first.
        /// </summary>
        protected void InitSETriggerRect()
        {
            SESceneData sceneData = SceneModel.Instance().SceneData;
            ObstacleTrigger obstacleTrigger = new ObstacleTrigger();
            EventTrigger eventTrigger = new EventTrigger();
            int trigger_tagOfType = 1;
            int trigger_tagOfStage = 5;
            int trigger_tagOfEvent = 2;
            var config = SceneModel.Instance().GetCurrentSceneConfig();
            var arealist = config.area;
            bool hasArea = false;
            if (arealist != null && arealist.Count > 0)
                hasArea = true;
            Dictionary<int, SETriggerRectData> AttributeTrigger = new Dictionary<int, SETriggerRectData>();
            foreach (KeyValuePair<int, SETriggerRectData> item in sceneData.triggetRects)
            {
                SETriggerRectData data = item.Value;
                if (data.tag == trigger_tagOfType)
                {
                    obstacleTrigger.Add(data);
                    data.Initialize();
                }
                else if (data.tag == trigger_tagOfStage)
                {
                    if (hasArea)
                        AttributeTrigger.Add(data.id , data);
                }
                else if (data.tag == trigger_tagOfEvent)
                {
                    eventTrigger.Add(data);
                    data.Initialize();
                }
            }
            if(hasArea == true)
            {
                AttributeArea attributeArea = new AttributeArea();
                for(int i = 0; i < arealist.Count; i++)
                {
                    int areaid = arealist[i];
                    if (AttributeTrigger.ContainsKey(areaid))
                        attributeArea.Add(AttributeTrigger[areaid]);
                }
                SceneModel_M3.Instance().InitAreaRegion(GridMap.Instance.GridMapWidth, GridMap.Instance.GridMapHeight,  attributeArea);
            }
            MapManager.Instance.SetObstacle(obstacleTrigger);
            MapManager.Instance.SetEventTrigger(eventTrigger);
        }

        /// <summary>
        /// Objects with activeBoundRadius of 0 or less are loaded at once, if they have a bundle
        /// name. Larger radii are only parented and passed to MapManager as layer 0, together with
        /// the full list.
        /// </summary>
        protected IEnumerator InstanceMapObj()
        {
            //create root for Map
            GameObject mT = new GameObject();
            mT.transform.SetParent(_sceneRoot, false);
            mT.name = "MapRoot";
            Transform mapGoTr = mT.transform;
            List<SceneObjConfig> mapObjList = SceneModel.Instance().SceneData.SceneChunkList;
            if (mapObjList != null)
            {
                List<SceneObjConfig> layerConfigList = new List<SceneObjConfig>();
                for (int i = 0; i < mapObjList.Count; i++)
                {
                    SceneObjConfig configObj = mapObjList[i];

                    if (configObj.activeBoundRadius <= 0)
                    {
                        if (!string.IsNullOrEmpty(configObj.assetBundleName))
                        {
                            LoadSceneObject(configObj, mapGoTr, typeof(GameObject));
                        }
                    }
                    else
                    {
                        configObj.SetParent(mapGoTr);
                        layerConfigList.Add(configObj);
                    }
                }
                MapManager.Instance.AddSceneObjectLayer(0, mapGoTr, layerConfigList, mapObjList);
            }
            yield return null;
        }

        /// <summary>
        /// Same split as the map objects, but for layer 1. Immediate objects marked
        /// isTriggerReferenced are not loaded here.
        /// </summary>
        protected IEnumerator InstanceEffectObj()
        {
            GameObject effT = new GameObject();
            effT.transform.SetParent(_sceneRoot, false);
            effT.name = "EffectRoot";
            _effectRoot = effT.transform;

            Transform effectGoTr = _effectRoot;
            List<SceneObjConfig> effectObjectList = SceneModel.Instance().SceneData.SceneEffectList;
            if (effectObjectList != null)
            {
                List<SceneObjConfig> layerConfigList = new List<SceneObjConfig>();
                for (int i = 0; i < effectObjectList.Count; i++)
                {
                    SceneObjConfig configObj = effectObjectList[i];

                    if (configObj.activeBoundRadius <= 0)
                    {
                        if (!configObj.isTriggerReferenced)
                        {
                            LoadSceneObject(configObj, effectGoTr, typeof(GameObject));
                        }
                    }
                    else
                    {
                        configObj.SetParent(effectGoTr);
                        layerConfigList.Add(configObj);
                    }
                }
                MapManager.Instance.AddSceneObjectLayer(1, effectGoTr, layerConfigList, effectObjectList);
            }
            yield return null;
        }

        /// <summary>
        /// Returns the first effect config with a matching name, or null. SceneEffectList must be
        /// non-null.
        /// </summary>
        public SceneObjConfig GetEffectConfig(string name)
        {
            List<SceneObjConfig> objConfigList = SceneModel.Instance().SceneData.SceneEffectList;
            for (var i = 0; i < objConfigList.Count; i++)
            {
                SceneObjConfig configObj = objConfigList[i];
                if (configObj.name == name)
                {
                    return configObj;
                }
            }
            return null;
        }

        #region 3DEvent

        /// <summary>
        /// Same split as the effects, for audio on layer 2.
        /// </summary>
        protected IEnumerator InstanceSoundObj()
        {
            GameObject soundT = new GameObject();
            soundT.transform.SetParent(_sceneRoot, false);
            soundT.name = "Audio3DRoot";
            _soundRoot = soundT.transform;

            Transform soundGoTr = _soundRoot;

            List<SceneObjConfig> soundObjectList = SceneModel.Instance().SceneData.SceneAudioList;
            if (soundObjectList != null)
            {
                List<SceneObjConfig> layerConfigList = new List<SceneObjConfig>();
                for (int i = 0; i < soundObjectList.Count; i++)
                {
                    SceneObjConfig configObj = soundObjectList[i];

                    if (configObj.activeBoundRadius <= 0)
                    {
                        if (!configObj.isTriggerReferenced)
                        {
                            LoadSceneObject(configObj, soundGoTr, typeof(GameObject));
                        }
                    }
                    else
                    {
                        configObj.SetParent(soundGoTr);
                        layerConfigList.Add(configObj);
                    }
                }
                MapManager.Instance.AddSceneObjectLayer(2, soundGoTr, layerConfigList, soundObjectList);
            }
            yield return null;
        }
        #endregion

        /// <summary>
        /// Reads args in the order LoadSceneObject packed them: config first, parent second. It
        /// decrements the pending count before building the object.
        /// </summary>
        protected void OnLoadSceneObjectLoaded( 
            object[] args, 
            GameObject prefab, 
            IAssetRef assetRef)
        {
            mSceneObjectLoadCount--;
            SceneObjConfig configObj = (SceneObjConfig)args[0];
            Transform parent = (Transform)args[1];
            InitGameObject(prefab, assetRef, parent, configObj);
        }

        /// <summary>
        /// Counts the request before starting it, so WaitForSceneObjectLoadFinish sees it as
        /// pending until the callback runs.
        /// </summary>
        protected void LoadSceneObject(SceneObjConfig configObj, Transform parent, System.Type type)
        {
            mSceneObjectLoadCount++;
            AssetLoader.LoadAssetAsGameObject(
                new object[] { configObj, parent },
                configObj.assetBundleName,
                null,
                true,
                0,
                OnLoadSceneObjectLoaded,
                null,
                eABLoadPriority.eHigh);
        }

        /// <summary>
        /// Clones the prefab at the config's position and rotation under parent. It then makes sure
        /// an SERuntimeLoadObject holds the asset reference, and applies the config's name and
        /// scale.
        /// </summary>
        public static GameObject InitGameObject(
            GameObject prefab,
            IAssetRef assetRef,
            Transform parent,
            SceneObjConfig configObj)
        {
            GameObject go = null;
            if (assetRef != null)
            {
                go = CloneUtility.CloneGameObject(prefab, configObj.position, configObj.rotation, parent);
            }
            else
            {
                go = CloneUtility.CloneGameObject(prefab, configObj.position, configObj.rotation, parent);
            }
            SERuntimeLoadObject suro = go.GetComponent<SERuntimeLoadObject>();
            if (suro == null)
            {
                suro = go.AddComponent<SERuntimeLoadObject>();
            }
            suro.assetRef = assetRef;
            go.name = configObj.name;
            go.transform.localScale = configObj.scale;

            // 初始化光照贴图
            if (configObj.lightMapping != null)
            {
                // Lightmap settings are matched by renderer name. Renderers with no entry keep
                // their own values.
                Renderer[] renders = go.GetComponentsInChildren<Renderer>();
                foreach (Renderer render in renders)
                {
                    if (configObj.lightMapping.ContainsKey(render.name))
                    {
                        LightMapConfig lmc = configObj.lightMapping[render.name];
                        render.lightmapIndex = lmc.lightmapIndex;
                        render.lightmapScaleOffset = lmc.lightmapScaleOffset;
                    }
                }
            }
            return go;
        }

        /// <summary>
        /// Reloads only the scene data. The despawned pool is cleared first, then triggers and
        /// selective obstacles are rebuilt and unused assets unloaded before success is reported.
        /// It neither reads nor changes m_IsLoadingMap.
        /// </summary>
        public System.Collections.IEnumerator InitSceneDataExternal()
        {
            PoolManager.ClearDespawned(-1);
            yield return InitSceneData();
            if (!_sceneDataLoaded)
            {
                _loadScene.LoadFinish(false, "解析场景数据出错:" + LoadScene.sceneID);
                yield break;
            }
            yield return InitClientTrigger();

            yield return InitSelectiveObstacle();
            yield return Resources.UnloadUnusedAssets();

            _loadScene.LoadFinish(true, scene_data_asset_name);
        }

        /// <summary>
        /// Stores the new scene id and resets the managers, then starts InitSceneDataExternal.
        /// _loadScene must already be set by an earlier DoLoadScene.
        /// </summary>
        public void LoadSceneData(int id)
        {
            LoadScene.sceneID = id;
            // 各自Manager 清除数据
            MapManager.Instance.PrepareForLoading(false);
            GameModeManager.Instance.StartLoadSceneMap(false);
            StartCoroutine( InitSceneDataExternal());
        }

        /// <summary>
        /// Second half of a full load. It runs inside the freshly loaded scene, and its step order
        /// matters because later steps read state built by earlier ones.
        /// </summary>
        private IEnumerator DOActiveSceneLoaded() {
            var resinfo = default(MapResInfo);
            mSceneObjectLoadCount = 0;
            // Starts the timeout clock that WaitForSceneObjectLoadFinish compares against.
            mSceneLoadTimestamp = UnityEngine.Time.realtimeSinceStartup;
            //场景阻挡数据
            InitNavData();

            //场景的obj加载
            GameLogger.LogInfo(string.Format("[MapLoader] InstanceScene file {0}", _mapConfig.assetBundleName));

            UpdateLoadProgress(1);
            resinfo = GetMapResInfoNode();
            // GetMapResInfoNode returns null when the tagged object or its component is missing,
            // and the load then ends as failed.
            if (resinfo == null) {
                MarkLoadingMap(false);
                AssetBundleWWWLoader.Instance.IsLoadingLevel(false);
                _loadScene.LoadFinish(false, "Not exit MapResInfoNode!");
                yield break;
            }
            // Waits for child maps only when MapResInfo reports they are not done.
            if (!resinfo.IsDone) {
                yield return resinfo.LoadChildMap();
            }

            GameLogger.LogInfo(string.Format("[MapLoader] InitNavData file {0}", _mapConfig.navConfig));
            
            UpdateLoadProgress(2);

            GameLogger.LogInfo("[MapLoader] InitSceneData file");
            
            UpdateLoadProgress(3);
            // Scene data must be parsed before spawning, because every later step reads
            // SceneModel.SceneData.
            yield return StartCoroutine(InitSceneData());
            if (!_sceneDataLoaded)
            {
                Debug.LogError("解析场景数据出错:" + LoadScene.sceneID);
                MarkLoadingMap(false);
                AssetBundleWWWLoader.Instance.IsLoadingLevel(false);
                _loadScene.LoadFinish(false, "解析场景数据出错:" + LoadScene.sceneID);
                yield break;
            }

            GameLogger.LogInfo("[MapLoader] InstanceMapObj file");
            UpdateLoadProgress(4);

            yield return StartCoroutine(InstanceMapObj());

            GameLogger.LogInfo("[MapLoader] InstanceEffectObj file");
            UpdateLoadProgress(5);

            yield return StartCoroutine(InstanceEffectObj());

            GameLogger.LogInfo("[MapLoader] InitClientTrigger");

            // Runs after InitNavData and the scene data parse, since it needs both the grid size
            // and the trigger rectangles.
            InitSETriggerRect();
            yield return StartCoroutine(InitClientTrigger());

            GameLogger.LogInfo("[MapLoader] InitSelectiveObstacle");
            yield return StartCoroutine(InitSelectiveObstacle());


            GameLogger.LogInfo("[MapLoader] WaitForSceneObjectLoadFinish");
            // Waits for map and effect objects loaded through LoadSceneObject before progress
            // moves on. Sound objects are started afterwards and are not awaited here.
            yield return StartCoroutine(WaitForSceneObjectLoadFinish());

            UpdateLoadProgress(6);


            GameLogger.LogInfo("[MapLoader] InstanceSoundObj file");
            UpdateLoadProgress(7);

            yield return StartCoroutine(InstanceSoundObj());

            yield return StartCoroutine(WaitForGC());

            // The last progress entry's text becomes the success message.
            LoadItemInfo item = _loadProgress.stateList[_loadProgress.stateList.Count - 1];
            MarkLoadingMap(false);
            AssetBundleWWWLoader.Instance.IsLoadingLevel(false);

            _loadScene.LoadFinish(true, item.info);//完成加載

            GameLogger.LogInfo("[MapLoader] LoadFinish");
        }


        /// <summary>
        /// Checks once per end of frame and stops when no loads are pending or the timeout has
        /// passed. For example, with 2 pending and a 1-second timeout set 1.2 seconds ago, it stops
        /// anyway. One extra frame is always waited afterwards.
        /// </summary>
        protected IEnumerator WaitForSceneObjectLoadFinish()
        {
            while (true)
            {
                if (mSceneObjectLoadCount <= 0 || UnityEngine.Time.realtimeSinceStartup - mSceneLoadTimestamp > mSceneLoadTimeout)
                    break;

                yield return Yielders.EndOfFrame;
            }
            // 多等一帧
            yield return Yielders.EndOfFrame;
        }

        /// <summary>
        /// Releases the MemoryManagement caches, runs a managed collection, then waits for Unity to
        /// unload unused assets.
        /// </summary>
        protected IEnumerator WaitForGC()
        {
            Debug.LogFormat("[MapLoader] GC.Collect Begin");
            MemoryManagement.Instance.ReleaseAll();
            GC.Collect();
            yield return Resources.UnloadUnusedAssets();
            Debug.LogFormat("[MapLoader] GC.Collect End");
        }

        #region 选择性阻挡物

        /// <summary>
        /// Resets MapManager's selective obstacles on every call. It then starts the bundle load
        /// without waiting for it, and only when the scene names a bundle.
        /// </summary>
        protected IEnumerator InitSelectiveObstacle()
        {
            MapManager.Instance.InitSelectiveObstacle();
            SceneModel sceneModel = SceneModel.Instance();
            if (string.IsNullOrEmpty(sceneModel.SceneData.selectiveObstacleAssetbundleName))
            {
                yield break;
            }

            string assetbundle = sceneModel.SceneData.selectiveObstacleAssetbundleName;
            AssetLoader.LoadAssetAsGameObject(null, assetbundle, null, true, 0, OnSelectiveObstacleLoaded, null, eABLoadPriority.eMid);
        }

        /// <summary>
        /// Clears the asset reference's unloadFlag before instantiating the obstacle root.
        /// </summary>
        protected void OnSelectiveObstacleLoaded(object[] args, GameObject prefab, IAssetRef assetRef)
        {
            assetRef.unloadFlag = false;
            InitSelectiveObstacle(prefab);
        }


        /// <summary>
        /// Returns early without a MapManager instance. A null prefab adds nothing.
        /// </summary>
        protected void InitSelectiveObstacle(GameObject prefab)
        {
            if (MapManager.Instance == null)
            {
                return;
            }

            if (prefab != null)
            {
                GameObject rootObj = UnityEngine.Object.Instantiate(prefab) as GameObject;
                MapManager.Instance.AddSelectiveObstacle(rootObj);
            }
        }

        #endregion
    }
}
