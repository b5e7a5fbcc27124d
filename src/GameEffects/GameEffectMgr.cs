/*
 * Plays visual effects and alarm markers from two config tables, which LoadConfigs must load
 * before any play, show, alarm or preload call. Each effect object gets an integer handle from a
 * static counter and is stored in effList under it. Asset loads are started with that handle as
 * their only callback argument. The finish callbacks look the handle up again, so an effect
 * cleared from effList while loading has its spawned asset despawned instead. Stopping and
 * sleeping go through the same lookup. Masks group handles under a string so they can be stopped
 * together, and registered holders are told about every stop.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ConfigData;
using GameLogic;
using PoolSystem;
using Loaders;
using System.Text;
using AssetBundleBuilder;
using UnityCommon;
using UpdateSystem;

namespace GameEffects
{
    public class GameEffectMgr : SharedSingletonBehaviour<GameEffectMgr>
    {
        /// <summary>
        /// Added to the y of every alarm position built below, e.g. a base y of 2 places the alarm
        /// at 2.1.
        /// </summary>
        public const float AlarmYOffset = 0.1f;
        public const int ALARMKEY = 10000000;
        /// <summary>
        /// Passed as the synchronous-load flag to every pool and asset load started by this
        /// manager.
        /// </summary>
        public static bool SyncLoad = true;
        public static int DefaultEffectLODLevel = 0;

        public string poolname;
        /// <summary>
        /// Pre-incremented before use, so the first handle issued is 1. AllocEffectObject and
        /// CreateEffect share it, which keeps their handles from colliding in effList. Awake resets
        /// it to 0.
        /// </summary>
        static int sEffectTag = 0;
        RawDataIntDictionary<EffectInfo> effectInfoDict;
        RawDataIntDictionary<ConfigData.alarmconfig> alarmConfig;

        // for debug
        [AdvancedInspector.Inspect]
        Dictionary<int, EffectObjectBase> effList;

        Transform mThisTransform;
        /// <summary>
        /// Child node named "#Detached". Detaching moves transforms under it, and
        /// DestroyDetachingEffect destroys the effects found there.
        /// </summary>
        Transform mDetachingTransform;

        /// <summary>
        /// Each holder is told about every StopEffect that finds its handle and about every
        /// StopAllEffect.
        /// </summary>
        public HashSet<GameEffectHolder> mGameEffectHolders = new HashSet<GameEffectHolder>();

        /// <summary>
        /// Mask name to the handles added under it. Duplicates are kept, and removing a mask does
        /// not stop its effects.
        /// </summary>
        protected Dictionary<string, List<int>> effectMaskDic = new Dictionary<string, List<int>>();

        public static Transform Root
        {
            // Reads the transform through the singleton Instance, not through the object this
            // property is called on.
            get { return GameEffectMgr.Instance.mThisTransform; }
        }

        public RawDataIntDictionary<EffectInfo> EffectInfoDict
        {
            get { return effectInfoDict; }
        }

        protected override void Awake()
        {
            base.Awake();

            // Created here and not at the field, so no lookup, play or stop may run before Awake.
            effList = new Dictionary<int, EffectObjectBase>();
            sEffectTag = 0;

            // Kept across scene loads, so the handle table and the detached node persist with it.
            DontDestroyOnLoad(gameObject);

            // 兼容不调用Awake的情况
            mThisTransform = transform;

            {
                GameObject detachGo = new GameObject();
                detachGo.name = "#Detached";
                mDetachingTransform = detachGo.transform;
                mDetachingTransform.SetParent(mThisTransform);
            }

            // Overwrites any value set in the inspector, so every pool call here uses
            // "#GameEffect".
            poolname = "#GameEffect";
        }

        protected override void OnDestroy()
        {
            // Effects are destroyed before the base teardown runs.
            StopAllEffect();

            base.OnDestroy();
        }

        public void LoadConfigs()
        {
            LoadAlarmConfig();
            LoadEffectConfig();
        }

        public void LoadAlarmConfig()
        {
            alarmConfig = new ConfigData.RawDataIntDictionary<ConfigData.alarmconfig>("config/rawdata/alarmconfig",
                                                                        ConfigData.alarmconfig.MAXKEY,
                                                                        ConfigData.alarmconfig.SPLITTER,
                                                                        ConfigData.alarmconfig.CRC);
        }

        void LoadEffectConfig()
        {
            effectInfoDict = new RawDataIntDictionary<EffectInfo>("config/rawdata/effectconfig",
                                                                    effectconfig.MAXKEY,
                                                                    effectconfig.SPLITTER,
                                                                    effectconfig.CRC);

            // The effect table is read in full up front, while LoadAlarmConfig only constructs the
            // alarm table.
            effectInfoDict.ReadAll();
        }

        public bool PlayEffect(
            EffectObjectBase effectObj,
            int id,
            int LODLevel,
            int layer,
            eParticleLifeEndEvent eventType = eParticleLifeEndEvent.eDestroy,
            EffectObjectBase.DestroyDelegate destroyCallback = null,
            bool isPoolable = true,
            eABLoadPriority prioriy = eABLoadPriority.eMid)
        {
            // On a missing config or a download-only bundle, the object passed in is destroyed and
            // false is returned, so callers must not use it after a false result.
            EffectInfo effInf = effectInfoDict.Get(id);
            if (effInf == null)
            {
                effectObj.DestroyEffect();
                return false;
            }

            if (CheckEffectIsNeedDowloadOnly(effInf))
            {
                effectObj.DestroyEffect();
                return false;
            }

            // 设置特效物件的层
            effectObj.gameObject.layer = layer;

            // 加载
            effectObj.mEffectInfo = effInf;
            // worldPositionStays false keeps the object's local pose under the manager root.
            effectObj.transform.SetParent(mThisTransform, false);
            effectObj.particleLifeEndEventType = eventType;
            effectObj.destroyHandler = destroyCallback;
            effectObj.SetCurrentLifetime(effInf.id, effInf.lifetime);

            // AssetPoolLoader方法默认用异步加载，但Effect默认采用同步加载
            AssetPoolLoader.SpawnGameObject(new object[] { effectObj.Handle }, 
                poolname, 
                effInf.assetbundleName, 
                null, 
                SyncLoad, 
                OnSpawnAssetFinish,
                null,
                prioriy);

            // True only means the spawn request was issued. The asset reaches the object later
            // through OnSpawnAssetFinish.
            return true;
        }

        public EffectObject PlayEffect(int id, int LODLevel, int layer = 0, eParticleLifeEndEvent eventType = eParticleLifeEndEvent.eDestroy, EffectObjectBase.DestroyDelegate destroyCallback = null,
            bool isPoolable = true,
            eABLoadPriority prioriy = eABLoadPriority.eMid)
        {
            // The object is allocated and registered first, and the overload below destroys it
            // again when the config check fails.
            EffectObject effectObj = AllocEffectObject(id, isPoolable);
            // Arguments go in as LODLevel then layer, matching the order the overload expects.
            if (PlayEffect(effectObj, id, LODLevel, layer, eventType,destroyCallback, isPoolable, prioriy))
            {
                return effectObj;
            }
            else
            {
                return null;
            }
        }

        public EffectObject ShowEffect(int id, int LODLevel, int rndlayer, eParticleLifeEndEvent eventType = eParticleLifeEndEvent.eDestroy, EffectObjectBase.DestroyDelegate destroyCallback = null)
        {
            // Unlike PlayEffect, this bypasses the spawn pool. It loads the bundle straight
            // through AssetLoader onto a non-poolable object and finishes in OnLoadAssetFinish.
            EffectInfo effInf = effectInfoDict.Get(id);
            if (effInf != null)
            {
                // Both checks run before allocation, so a refused id leaves no object behind.
                if (CheckEffectIsNeedDowloadOnly(effInf))
                {
                    return null;
                }

                EffectObject effectObj = AllocEffectObject(id, false);

                effectObj.mEffectInfo = effInf;

                effectObj.transform.SetParent(mThisTransform, false);

                effectObj.particleLifeEndEventType = eventType;

                effectObj.destroyHandler = destroyCallback;

                effectObj.gameObject.layer = rndlayer;

                effectObj.SetCurrentLifetime(effInf.id, effInf.lifetime);

                AssetLoader.LoadAssetAsGameObject(new object[] { effectObj.Handle },
                        effInf.assetbundleName,
                        null,
                        GameEffectMgr.SyncLoad,
                        1,
                        OnLoadAssetFinish,
                        null,
                        eABLoadPriority.eMid);

                return effectObj;
            }
            else
            {
                Debug.LogErrorFormat("No Effect founded {0}", id);
                return null;
            }
        }

        #region 走常规流程表现告警
        public EffectAlarmRegion PlayAlarm(int id)
        {
            ConfigData.alarmconfig alarmInf = alarmConfig.Get(id);
            if (alarmInf != null)
            {
                // CreateEffect registers the alarm in effList, so the shared spawn callback can
                // find it by handle.
                EffectAlarmRegion alarm = CreateEffect<EffectAlarmRegion>(id);

                alarm.transform.SetParent(mThisTransform, false);

                alarm.assetbundleName = alarmInf.assetbundleName;

                AssetPoolLoader.SpawnGameObject(new object[] { alarm.Handle },
                    poolname,
                    alarmInf.assetbundleName,
                    null,
                    GameEffectMgr.SyncLoad,
                    OnSpawnAssetFinish);

                return alarm;
            }
            else
            {
                // A missing alarm id only logs and returns null.
                Debug.Log("Not exit id:" + id);
                return null;
            }
        }
        #endregion

        #region 异步加载完成（通常是编辑器下）
        void OnLoadAssetFinish(object[] args, GameObject prefab, IAssetRef assetRef)
        {
            int handle = (int)args[0];

            // A null prefab is only logged, with the bundle name when the handle is still known
            // and with the bare handle otherwise. The effect object itself is left as it is.
            if(prefab == null)
            {
                EffectObjectBase obj = null;
                if(FindEffect(handle, out obj))
                {
                    Debug.LogError(string.Format("GameEffect OnLoadAssetFinish {0} failed since prefab == null", obj.assetbundleName));
                }
                else
                {
                    Debug.LogError(string.Format("GameEffect OnLoadAssetFinish {0} failed since prefab == null", handle));
                }

                return;
            }

            EffectObjectBase ob = null;
            if(FindEffect(handle, out ob))
            {
                // The asset reference is marked not to unload before it is handed to the effect
                // object.
                assetRef.unloadFlag = false;
                ob.LoadAssetFinish(handle, prefab);
            }
        }

        // 池加载完成的接口，传来的asset可能为null
        void OnSpawnAssetFinish(object[] args, PooledAsset asset)
        {
            int handle = (int)args[0];

            EffectObjectBase ob = null;
            if (GameEffectMgr.Instance.FindEffect(handle, out ob))
            {
                if (asset != null)
                {
                    // The spawned renderers take the layer that PlayEffect set on the effect
                    // object.
                    asset.SetRendererLayer(ob.gameObject.layer);

                    ob.SpawnAssetFinish(handle, asset);
                }
                else
                {
                    // The effect is destroyed when a known handle gets no asset.
                    ob.DestroyEffect();
                }
            }
            else
            {
                // When the handle is gone, for example after ClearEffectHandle during loading, the
                // spawned asset is returned to its pool rather than left in the scene.
                if (asset != null)
                {
                    Transform tr = asset.transform;
                    PooledAsset pooledAsset = tr.gameObject.GetComponent<PooledAsset>();
                    pooledAsset.Despawn();
                }
            }
        }
        #endregion

        #region 停止特效
        public void StopEffect(int handle)
        {
            EffectObjectBase ob = null;
            if (GameEffectMgr.Instance.FindEffect(handle, out ob))
            {
                // Holders are notified only when the handle is found here. An unknown handle does
                // nothing at all.
                ob.DestroyEffect();

                foreach (var holder in mGameEffectHolders)
                    holder.StopEffect(handle);
            }
        }

        IEnumerator _StopEffect(int handle, float delay)
        {
            yield return Yielders.GetWaitForSeconds(delay);
            StopEffect(handle);
        }
        public void StopEffect(int handle, float delay)
        {
            // The coroutine runs on this manager, so a pending delayed stop is dropped if the
            // manager is disabled or destroyed first.
            StartCoroutine(_StopEffect(handle, delay));
        }
        #endregion

        #region 不停特效，但是睡眠
        public void SleepEffect(int handle, bool DetachOnRemove = false)
        {
            EffectObjectBase ob = null;
            if (FindEffect(handle, out ob))
            {
                // Sleeping does not remove the handle, so the effect can still be found and
                // stopped later.
                ob.RequestSleep(true);
            }
        }

        IEnumerator _SleepEffect(int handle, bool DetachOnRemove, float delay)
        {
            yield return Yielders.GetWaitForSeconds(delay);
            // Like the immediate overload, the delayed sleep puts the effect to sleep.
            SleepEffect(handle, DetachOnRemove);
        }

        public void SleepEffect(int handle, bool DetachOnRemove, float delay)
        {
            // Like the delayed stop, this runs as a coroutine on this manager.
            StartCoroutine(_SleepEffect(handle, DetachOnRemove, delay));
        }
        #endregion

        public bool FindEffect(int handle, out EffectObjectBase obj)
        {
            return effList.TryGetValue(handle, out obj);
        }

        public void StopAllEffect()
        {
            // The targets are collected first so that destroying them cannot disturb the
            // enumeration of effList. Entries whose Unity object is already destroyed test false
            // and are skipped.
            List<EffectObjectBase> stopList = new List<EffectObjectBase>();
            foreach (var item in effList)
            {
                EffectObjectBase ob = item.Value;
                if (ob)
                {
                    stopList.Add(ob);
                }
            }

            for (int i = 0; i < stopList.Count; ++i)
            {
                stopList[i].DestroyEffect();
            }

            foreach (var holder in mGameEffectHolders)
                holder.StopAllEffect();
		}

        public void OnLeaveScene()
        {

        }

        public void ClearEffectHandle(int handle)
        {
            // Removing an unknown handle is a no-op. After removal, any asset still loading for it
            // is despawned on arrival.
            effList.Remove(handle);
        }

        /// <summary>
        /// 1:蓝,2:橙,3:红,4:黄
        /// </summary>
        /// <param name="basePos"></param>
        /// <param name="radius"></param>
        /// <param name="angle"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        #region 扇形告警表现 
        public EffectAlarmRegion CreateAlarmFan(Vector3 basePos, float radius, int angle, int color = 1)
        {
            EffectAlarmRegion alarm = null;
            // The id encodes angle and color. For angle 90 and color 2, the id is 30000902, and a
            // radius of 10 gives a scale of 10 / 5 = 2 on x and z. Ids stay distinct only while
            // color is below 10.
            int id = 30000000 + angle * 10 + color;
            alarm = GameEffectMgr.Instance.PlayAlarm(id);
            float s = radius / 5;
            alarm.transform.localScale = new Vector3(s, 1, s);
            alarm.transform.position = new Vector3(basePos.x, basePos.y + AlarmYOffset, basePos.z);
            return alarm;
        }
        #endregion

        #region 矩形告警 
        public EffectAlarmRegion CreateAlarmRect(Vector3 basePos, float width, float height, int color = 1)
        {
            EffectAlarmRegion alarm = null;
            // Width keeps its scale and height is divided by 3.5. For example, width 4 and height
            // 7 give a scale of (4, 1, 2).
            int id = 20000000 + color;
            alarm = GameEffectMgr.Instance.PlayAlarm(id);
            alarm.transform.localScale = new Vector3(width / 1.0f, 1, height / 3.5f);
            alarm.transform.position = new Vector3(basePos.x, basePos.y + AlarmYOffset, basePos.z);
            return alarm;
        }
        #endregion

        #region 圆形告警 
        public EffectAlarmRegion CreateAlarmCircle(Vector3 basePos, float radius, int color = 1)
        {
            EffectAlarmRegion alarm = null;
            // A radius of 5 gives scale 1, and a radius of 2.5 gives 0.5.
            int id = 40000000 + color;
            float s = radius / 5;
            alarm = GameEffectMgr.Instance.PlayAlarm(id);
            alarm.transform.localScale = new Vector3(s, 1, s);
            alarm.transform.position = new Vector3(basePos.x, basePos.y + AlarmYOffset, basePos.z);
            return alarm;
        }
        #endregion


        #region 角色动作表现
        public T CreateEffect<T>(int id)
            where T : EffectObjectBase
        {
            int tag = ++sEffectTag;
            // The indexer store overwrites any entry already held under this tag.
            T o = EffectObjectBase.CreateEffect<T>(tag, id);
            effList[tag] = o;//将特效添加到特效物件容器里
            return o;
        }
        #endregion
        /// <summary>
        /// Also serves as the factory the effect object pool calls when it has to build a new
        /// object. The id is not used.
        /// </summary>
        EffectObject NewEffectObject(int id)
        {
            GameObject go = new GameObject();

            EffectObject effObj = go.AddComponent<EffectObject>();

            return effObj;
        }

        public EffectObject AllocEffectObject(int id=0,bool isPoolable = true)
        {
            int tag = ++sEffectTag;

            EffectObject effObj = null;

            TransformIntKeyPool effectObjectPool = ContainerObjectPoolManager.GetEffectObjectPool();
            // A non-poolable object is built fresh and marked with poolID -1. A poolable one is
            // taken from the effect object pool under key 0, and its userID is cleared so
            // FindEffectByGUID cannot match a userID left from an earlier use.
            if (!isPoolable)
            {
                effObj = NewEffectObject(id);
                effObj.poolID = -1;
            }
            else
            {
                effObj = effectObjectPool.Spawn<EffectObject>(0, NewEffectObject);
                effObj.userID = null;
            }

            effObj.Handle = tag;
            // Add throws if the tag is already present.
            effList.Add(tag, effObj); // 加入列表

            return effObj;
        }

        public EffectObject PlayUIEffect(
            int id,
            Transform paren,
            bool isWorldPosStays = true,
            eParticleLifeEndEvent eventType = eParticleLifeEndEvent.eDestroy,
            EffectObjectBase.DestroyDelegate destroyCallback = null,
            bool isPoolable = true,
            eABLoadPriority prioriy = eABLoadPriority.eMid)
        {
            EffectInfo effInf = effectInfoDict.Get(id);
            if (effInf != null)
            {
                if (CheckEffectIsNeedDowloadOnly(effInf))
                {
                    return null;
                }

                EffectObject effectObj = AllocEffectObject(id, isPoolable);

                // LOD level and layer are fixed at 0 for UI effects.
                if (PlayEffect(effectObj, id, 0, 0, eventType, destroyCallback, isPoolable, prioriy))
                {
                    // PlayEffect first parents the object under the manager root. This moves it
                    // under the UI parent and zeroes its local position, so the object sits on the
                    // parent whatever isWorldPosStays is.
                    effectObj.transform.SetParent(paren, isWorldPosStays);
                    effectObj.transform.localPosition = Vector3.zero;

                    // The render agent is added only once, because pooled objects come back with
                    // it still attached.
                    if (effectObj.GetComponent<SortOrderedRenderAgent>() == null)
                    {
                        effectObj.gameObject.AddComponent<SortOrderedRenderAgent>();
                    }

                    return effectObj;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                Debug.LogErrorFormat("No Effect founded {0}", id);
                return null;
            }
        }

        public EffectObject PlayUIEffectEx(
            int id,
            Transform paren,
            string sortLayerID, int sortOrder,
            eParticleLifeEndEvent eventType = eParticleLifeEndEvent.eDestroy,
            EffectObjectBase.DestroyDelegate destroyCallback = null,
            bool isPoolable = true,
            eABLoadPriority prioriy = eABLoadPriority.eMid)
        {
            EffectInfo effInf = effectInfoDict.Get(id);
            if (effInf != null)
            {
                if (CheckEffectIsNeedDowloadOnly(effInf))
                {
                    return null;
                }

                EffectObject effectObj = AllocEffectObject(id, isPoolable);

                // Sort order is applied before the load starts.
                effectObj.SetSortOrder(sortLayerID, sortOrder);

                if (PlayEffect(effectObj, id, 0, 0, eventType, destroyCallback, isPoolable, prioriy))
                {
                    effectObj.transform.SetParent(paren, true);
                    effectObj.transform.localPosition = Vector3.zero;

                    return effectObj;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                Debug.LogErrorFormat("No Effect founded {0}", id);
                return null;
            }
        }

        // 加入UI处理
        void OnSpawnUIEffectFinish(object[] args, PooledAsset asset)
        {
            // Runs the normal spawn handling first, then reorders every sort-ordered renderer.
            OnSpawnAssetFinish(args, asset);

            SortOrderedRenderAgent.ReorderAll();
        }

        

        public void Detaching(Transform tr)
        {
            // worldPositionStays true keeps the world pose while the transform leaves its old
            // parent.
            tr.SetParent(mDetachingTransform, true);
        }

        public void Preload(int effectID)
        {
            EffectInfo info = effectInfoDict.Get(effectID);
            if (info != null)
            {
                // The download-only check also starts the bundle download, so preloading a
                // download-only effect only triggers that download.
                if (CheckEffectIsNeedDowloadOnly(info))
                {
                    return;
                }

                AssetPoolLoader.Preload(poolname, info.assetbundleName, null);
            }
        }

        public void SetCache(int effectID, bool markCache)
        {
            EffectInfo info = effectInfoDict.Get(effectID);
            if (info != null)
            {
                // Unlike Preload, this skips the download-only check.
                AssetPoolLoader.SetCache(poolname, info.assetbundleName, null, markCache);
            }
        }

        public void AddGameEffectHolder(GameEffectHolder holder)
        {
            mGameEffectHolders.Add(holder);
        }

        public void RemoveGameEffectHolder(GameEffectHolder holder)
        {
            mGameEffectHolders.Remove(holder);
        }

        public void ApplyLocalTransform(int id, Transform trans)
        {
            var info = SharedSingletonBehaviour<GameEffectMgr>.Instance.EffectInfoDict.Get(id);

            // Each array holds x, y and z. Rotation values are Euler angles in degrees, and a null
            // array leaves that part of the transform unchanged.
            if (info.localPosition != null)
            {
                trans.localPosition = new Vector3(info.localPosition[0], info.localPosition[1], info.localPosition[2]);
            }

            if (info.localRotation != null)
            {
                trans.localRotation = Quaternion.Euler(new Vector3(info.localRotation[0], info.localRotation[1], info.localRotation[2]));
            }
        }

        static StringBuilder sb = new StringBuilder();
        public static string MarkGUID(Creature cc, string guid, int index)
        {
            // The one static builder is cleared and reused on every call. The parts are joined
            // without separators, so lookup id 12, guid "ab" and index 3 give "12ab3".
            sb.Length = 0;
            sb.Append(cc.objectLookupID);
            sb.Append(guid);
            sb.Append(index);
            return sb.ToString();
        }

        public bool FindEffectByGUID(Creature cc, string guid, int index, out EffectObjectBase obj)
        {
            return FindEffectByGUID(MarkGUID(cc, guid, index), out obj);
        }

        protected bool FindEffectByGUID(string userID, out EffectObjectBase obj)
        {
            // Linear scan that returns the first match in dictionary enumeration order.
            foreach (var item in effList)
            {
                if (item.Value.userID == userID)
                {
                    obj = item.Value;
                    return true;
                }
            }

            obj = null;
            return false;
        }

        /// <summary>
        /// 让特效配置预加载
        /// </summary>
        public void InitConfig()
        {
            // Tables that have not been loaded yet are skipped, so this has an effect only after
            // LoadConfigs.
            if (effectInfoDict != null)
            {
                effectInfoDict.Get(0, false);
            }

            if (alarmConfig != null)
            {
                alarmConfig.Get(0, false);
            }
        }

        /// <summary>
        /// 释放挂载在 Detached 节点下的特效物件
        /// </summary>
        public void DestroyDetachingEffect()
        {
            // The children are collected before any is destroyed, so the index walk over
            // childCount stays valid even if destroying one moves or removes children.
            List<EffectObjectBase> dettachedEffectList = new List<EffectObjectBase>();
            for (int i = 0; i < mDetachingTransform.childCount; ++i)
            {
                Transform tr = mDetachingTransform.GetChild(i);
                EffectObjectBase eof = tr.GetComponent<EffectObjectBase>();
                if (eof != null)
                {
                    dettachedEffectList.Add(eof);
                }
            }

            for (int i = 0; i < dettachedEffectList.Count; ++i)
            {
                dettachedEffectList[i].DestroyEffect();
            }
        }

        //检查特效是否需要仅下载，如果需要，则触发下载流程并取消特效加载流程
        protected bool CheckEffectIsNeedDowloadOnly(EffectInfo config)
        {
            // Effects flagged to play when downloaded are never held back here.
            if (config.playWhenDownloaded == true)
            {
                return false;
            }

            AssetBundleInfo abInfo = null;
            bool isReplace = false;
            string abName = AssetBundleCacheManager.Instance.SearchAssetbundleURL(config.assetbundleName, out isReplace, out abInfo);
            // A replacement bundle starts its download and returns true, so callers drop this play
            // request.
            if (isReplace == true)
            {
                UpdateSystem.WWWLoader.Instance.StartDownload(abInfo, 5, true, null);
            }

            return isReplace;
        }

        public void AddEffectToMask(string mask, int handle)
        {
            // A null or empty mask is ignored.
            if (string.IsNullOrEmpty(mask)) return;

            CheckIsContain(mask);
            effectMaskDic[mask].Add(handle);
        }

        public void RemoveEffectByMask(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return;
            
            if (effectMaskDic.ContainsKey(mask))
            {
                // Only the grouping is forgotten, and the effects keep running.
                effectMaskDic[mask] = null;
                effectMaskDic.Remove(mask);
            }
        }

        public void StoryEffectByMask(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return;
            
            // Each handle goes through StopEffect, where handles that are no longer registered do
            // nothing. The mask is removed afterward.
            if (effectMaskDic.ContainsKey(mask))
            {
                List<int> handles = effectMaskDic[mask];
                if (handles != null)
                {
                    for (int i = 0; i < handles.Count; ++i)
                    {
                        StopEffect(handles[i]);
                    }
                }

                RemoveEffectByMask(mask);
            }
        }

        void CheckIsContain(string mask)
        {
            if (!effectMaskDic.ContainsKey(mask))
                effectMaskDic[mask] = new List<int>();
        }
    }
}
