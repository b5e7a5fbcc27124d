/*
 * Keeps the client's table of server-driven creatures keyed by handle, with their network
 * attributes in a parallel dictionary, and routes creation, removal, teleports and spatial queries
 * through both. Factory methods build each creature from the entity pool or on a fresh GameObject;
 * SpawnAndAddCreature then runs the configured spawn steps, and AddEntity registers the creature
 * with teleport points, scene history and buffs. While the own avatar teleports, removals of it
 * are parked in an out-of-AOI list and settled when the teleport ends. Awake must run first to
 * publish the singleton, and StartupApplication must run before any KillAllEntities call.
 */
#region ============ 文件包含库 ============
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using System.Collections;
using GameLogic;
using AdvancedInspector;
using LuaInterface;
using System;
using GameState;
using UnityCommon;
using DG.Tweening;
#endregion
namespace GameLogic
{
    /// <summary>
    /// Awake registers this instance with GameModeManager through RegisterControl and as a
    /// scene-map listener, and the callbacks in the Callback region are reached through that
    /// registration.
    /// </summary>
    [AdvancedInspector.AdvancedInspector]
    public class EntityManager : Framework.EntityLookup, IGameModeListener, IGameStateListener, ISceneMapListener
    {
        #region ============ 属性 ============
        /// <summary>
        /// Awake copies it from the inspector field m_inputMainPlane, so other code can reach the
        /// click plane through the type without holding the instance. It stays null, with an error
        /// logged, when that field is unassigned.
        /// </summary>
        public static BoxCollider mMainPlayerPlane;
        /// <summary>
        /// The instance is the component on the scene object and is published through Instance in
        /// Awake, not built with this constructor.
        /// </summary>
        protected EntityManager()
        {
        }
        /// <summary>
        /// Created in StartupApplication. KillAllEntities and KillClientEntity dereference it, so
        /// it is null until startup has run.
        /// </summary>
        [NoToLua]
        [Inspect]
        [Group("客户端实体")]
        [Descriptor(Name = "管理器")]
        [ReadOnly]
        public ClientEntityManager mClientEntityMgr;

        #endregion
        #region ============ Callback ============

        [NoToLua]
        //应用启动时
        public void StartupApplication()
        {
            // 读取默认技能放技能类型
            SceneObject.InitDefaultSkillUseUseHabit();

            // Body-part configs load before the client entity manager exists. Its Init gets the
            // visibility radius and the cross-frame check interval from the inspector fields
            // further down.
            LoadModelConfig();
            mClientEntityMgr = gameObject.AddComponent<ClientEntityManager>();
            mClientEntityMgr.Init(mEntityChechRadiu, mEntityChechDeltaTime);
        }


        [NoToLua]
        public void EnterGameState()
        {
        }


        [NoToLua]
        public void LeaveGameState()
        {
            // 离开GameMode时要清楚，多进游戏会报错
            initVisibleQueue.Clear();
            // Passing true runs the same teardown as a map change: scene history, parked avatar
            // removals, delayed pool destroys and the scheduler are cleaned up before every entity
            // is killed.
            LeaveSceneMap(true);
            KillAllEntities();
        }


        [NoToLua]
        public void QuitApplication()
        {
            // Unlike LeaveGameState, this skips the scene-map teardown and only empties the
            // visible queue and the entity tables.
            initVisibleQueue.Clear();
            KillAllEntities();
        }

        [NoToLua]
        public void EnterMode(IGameMode OldMode)
        {
        }


        [NoToLua]
        public void LeaveMode(IGameMode NewMode)
        {
            // Leaving a mode drops everything the same way as quitting, including queued creatures
            // that have not yet built their visuals.
            initVisibleQueue.Clear();
            KillAllEntities();
        }


        [NoToLua]
        public bool IsDataReady()
        {
            // Reports ready unconditionally; this manager has no data of its own to wait for.
            return true;
        }

        [NoToLua]
        public void EnterSceneMap(bool isLoadFromNewMap)
        {
            // The map flag is ignored; every tracked creature re-checks its ground collision
            // against the newly loaded map.
            DetectGround();
        }

        [NoToLua]
        public void LeaveSceneMap(bool isLoadFromNewMap)
        {
            Framework.SceneHistory.Instance.CleanupHistory();
            // Parked avatar handles are settled before the pool drops its delayed destroys, so a
            // parked creature that has finished teleporting is removed along with the old map.
            ClearOutterAOIEntities();
            PoolSystem.EntityPool.RemoveAllDelayDestroy();
            CleanupScheduler();
         }

        [NoToLua]
        public void OnSceneLoadStart()
        {
        }

        [NoToLua]
        public void OnSceneLoadFinish()
        {
        }
        #endregion

        #region ============ 编辑器属性 ============
        //编辑器
        [NoToLua]
        [Inspect]
        [SerializeField]
        public Transform SpotLightPrefab = null;

        [NoToLua]
        [Inspect]
        [SerializeField]
        public Transform DirectionPrefab = null;

        /// <summary>
        /// 客户端实体
        /// </summary>
        [Inspect]
        [Group("客户端实体")]
        public BoxCollider m_inputMainPlane;
        #endregion
        #region ============ 引擎接口 ============
        /// <summary>
        /// Awake points this at the EntityCullManager child, and AddEntity parents every creature
        /// under it.
        /// </summary>
        public override Transform entityRoot { get { return m_entityRoot; } }
        void Awake()
        {
            this.IsRealWorld = true;
            // Creatures are parented under a child of this object, so they survive scene loads
            // together with the manager until something kills them.
            DontDestroyOnLoad(this.gameObject);
            // GetAttr and AddAttr return early while this is still null; the other static helpers
            // dereference Instance directly and need Awake to have run.
            instance = this;

            //玩家点击特效平面
            mMainPlayerPlane = m_inputMainPlane;

            if (mMainPlayerPlane == null)
            {
                Debug.LogError("Not Config MainPlayerPlaneColllier");
            }

            // The cull manager lives on a child object that also serves as the entity root, so
            // culling and entity parenting share one transform.
            GameObject go = new GameObject("EntityCullManager");
            go.transform.SetParent(this.transform);
            go.AddComponent<EntityCullManager>();

            m_entityRoot = go.transform;
            recordingObjects = false;

            // 初始化为角色层
            this.gameObject.layer = SceneDefault.LAYER_ACTOR;
            // From here on GameModeManager can call the mode, state and scene-map callbacks above.
            GameModeManager.Instance.RegisterControl(this);
            GameModeManager.Instance.AddSceneMapListener(this);
            gameObject.AddComponent<ActionSystem.ActionEvalManagerGroup>();
        }


        /// <summary>
        /// Iterates backwards so RemoveAt inside the loop does not skip entries.
        /// A due callback is taken off before it runs, so one that clears the list (a map load
        /// leaving the map) or adds to it does not upset the loop.
        /// </summary>
        protected override void Update()
        {
            if (mDelayCallbacks.Count > 0)
            {
                // Time is read once so every callback in this pass is compared with the same
                // moment. A callback runs only once Time.time is strictly past its due time, so a
                // due time of 5.0 is not reached at exactly 5.0.
                var ct = Time.time;
                for (var i = (mDelayCallbacks.Count - 1); i >= 0; --i)
                {
                    if (i < mDelayCallbacks.Count && ct > mDelayCallbacks[i].due)
                    {
                        // The delegate is copied out before RemoveAt so the entry is gone from the
                        // list when it runs.
                        var cb = mDelayCallbacks[i].cb;
                        mDelayCallbacks.RemoveAt(i);
                        cb();
                    }
                }
            }
        }

        void OnDestroy()
        {
            ActorSystem.ActorModelBuilder.s_attachmentConfig.Clear();
            KillAllEntities();
        }
        #endregion
        #region ============ 提供给Lua的接口 ============


        /// <summary>
        /// Runs only while the attachment config is empty. OnDestroy clears it so the next startup
        /// loads it again.
        /// </summary>
        [NoToLua]
        public void LoadModelConfig()
        {
            if (ActorSystem.ActorModelBuilder.s_attachmentConfig.Count == 0)
            {
                // The text asset is parsed with Json.NET into one object holding the body config,
                // the list of per-part files and the redirect pairs, so m_loadConfigTextAsset must
                // be assigned before startup.
                EntityBodyPartLoadConfig entityLoadConfig = Newtonsoft.Json.JsonConvert.DeserializeObject<EntityBodyPartLoadConfig>(m_loadConfigTextAsset.text);

                ActorSystem.ActorModelBuilder.SetupBodyParts();
                ActorSystem.ActorModelBuilder.LoadBodyConfig(entityLoadConfig.bodyConfig);
                for (int it = 0; it < entityLoadConfig.loadConfig.Count; it++)
                {
                    EntityBodyPartLoadConfigFile file = entityLoadConfig.loadConfig[it];
                    // The body part is compared as an int. Attachment files go to the common
                    // attachment loader; every other part goes to the per-part loader, keyed by
                    // its enum value.
                    if ((int)file.bodyPart == (int)ActorSystem.eBodyParts.Attachment)
                    {
                        ActorSystem.ActorModelBuilder.LoadCommomAttachConfig(file.bodyFile);
                    }
                    else
                    {
                        ActorSystem.ActorModelBuilder.LoadConfig((ActorSystem.eBodyParts)file.bodyPart, file.bodyFile);
                    }
                }
                // Redirect pairs are applied only after every part file has been loaded.
                for (int it = 0; it < entityLoadConfig.redirect.Count; it++)
                {
                    EntityBodyPartLoadConfigRedirect redirect = entityLoadConfig.redirect[it];
                    ActorSystem.ActorModelBuilder.RedirectConfig((ActorSystem.eBodyParts)redirect.bodyPart0, (ActorSystem.eBodyParts)redirect.bodyPart1);
                }
                // The wing and the other extra display configs load last, once the body parts and
                // redirects are in place.
                ActorSystem.ActorModelBuilder.LoadWingShowConfig();
                ActorSystem.ActorModelBuilder.LoadZhiBaoConfig();
            }


        }

        [NoToLua]
        public void ClearCurrentTarget(long handle)
        {
            // Every creature is scanned, so the cost grows with the number of tracked entities; 0
            // is passed as the empty target.
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                Creature cc = pair.Value;

                if (cc.CurrentTargetHandle == handle)
                {
                    cc.SetCurrentTarget(0, true);
                }
            }
        }

        [NoToLua]
        public int PlayEffect(long handle, string hangPoint, int effectID)
        {
            Creature cc;
            // Returns whatever the creature's PlayEffect returns, and -1 when the handle is not
            // tracked.
            if (m_Entities.TryGetValue(handle, out cc))
            {
                return cc.PlayEffect(hangPoint, effectID);
            }

            return -1;
        }
        #endregion

        #region ============ 提供给AI的接口 ============
        /// <summary>
        /// Returns the nearest other creature whose collider flags share a bit with the mask and
        /// whose squared distance is strictly less than the given limit, or null. The out value is
        /// -1 when the handle is unknown, and otherwise the best squared distance or the limit
        /// itself when nothing matched.
        /// </summary>
        public Creature FindClosestEntity(long handle, int typo, float sqrDistance, out float distance)
        {
            Creature entity;
            distance = -1;
            Creature tmp = null;
            if (m_Entities.TryGetValue(handle, out entity))
            {
                // The limit becomes the starting best distance, so only strictly closer candidates
                // replace it. With a limit of 100 and candidates at squared distances 64 and 49,
                // the one at 49 is returned and distance ends at 49.
                distance = sqrDistance;

                foreach (KeyValuePair<long, Creature> pair in m_Entities)
                {
                    Creature cc = pair.Value;
                    if (entity == cc)
                        continue;
                    // typo is a bit mask tested against each creature's 2D collider flags; one
                    // shared bit is enough to match.
                    if ((cc.Collider2DFlag & typo) == 0)
                        continue;
                    float d = (entity.transform.position - cc.transform.position).sqrMagnitude;
                    if (d < distance)
                    {
                        distance = d;
                        tmp = pair.Value;
                    }
                }
            }

            return tmp;
        }


        //AI优化接口
        [NoToLua]
        public Creature FindClosestSelectableEntity(long handle, int typo, float sqrDistance, out float distance)
        {
            // Same search as FindClosestEntity, except non-selectable creatures are skipped as
            // well. The out value follows the same rule: -1 for an unknown handle, otherwise the
            // best squared distance, or the limit when nothing matched.
            Creature entity;
            distance = -1;
            Creature tmp = null;
            if (m_Entities.TryGetValue(handle, out entity))
            {
                distance = sqrDistance;

                foreach (KeyValuePair<long, Creature> pair in m_Entities)
                {
                    Creature cc = pair.Value;
                    if (entity == cc
                        || !cc.IsSelectable
                        || (cc.Collider2DFlag & typo) == 0
                        )
                        continue;
                    float d = (entity.transform.position - cc.transform.position).sqrMagnitude;
                    if (d < distance)
                    {
                        distance = d;
                        tmp = pair.Value;
                    }
                }
            }

            return tmp;
        }

        [NoToLua]
        public Creature FindClosestEntityByID(long handle, int entityID, float sqrDistance, out float distance)
        {
            Creature entity;
            distance = -1;
            Creature tmp = null;
            if (m_Entities.TryGetValue(handle, out entity))
            {
                distance = sqrDistance;

                foreach (KeyValuePair<long, Creature> pair in m_Entities)
                {
                    Creature cc = pair.Value;
                    if (entity == cc)
                        continue;
                    // Matches on EntityID instead of a collider flag mask; the rest of the search
                    // is as in FindClosestEntity.
                    if (cc.EntityID != entityID)
                        continue;
                    float d = (entity.transform.position - cc.transform.position).sqrMagnitude;
                    if (d < distance)
                    {
                        distance = d;
                        tmp = pair.Value;
                    }
                }
            }

            return tmp;
        }

        [NoToLua]
        public Creature FindClosestEntityByType(long handle, int type, float sqrDistance, out float distance)
        {
            Creature entity;
            distance = -1;
            Creature tmp = null;
            ConfigData.eEntityType t = (ConfigData.eEntityType)type;
            if (m_Entities.TryGetValue(handle, out entity))
            {
                distance = sqrDistance;

                foreach (KeyValuePair<long, Creature> pair in m_Entities)
                {
                    Creature cc = pair.Value;
                    // The entity type is compared as an int against the raw argument. The out
                    // distance follows the same -1, best-distance or limit rule as the other
                    // closest-entity searches.
                    if ((int)cc.EntityType != type || entity == cc)
                        continue;

                    float d = (entity.transform.position - cc.transform.position).sqrMagnitude;
                    if (d < distance)
                    {
                        distance = d;
                        tmp = pair.Value;
                    }
                }
            }

            return tmp;
        }

        [NoToLua]
        public void FindClosestEntitiesByType_All(long handle, ConfigData.eEntityType entityType, ref List<Creature> result, float sqrDistance = -1)
        {
            Creature entity;
            float distance = -1;
            Creature tmp = null;
            // An unknown handle leaves result untouched, and result is never cleared here, so
            // matches are added to whatever the caller passed in.
            if (m_Entities.TryGetValue(handle, out entity))
            {
                distance = sqrDistance;

                foreach (KeyValuePair<long, Creature> pair in m_Entities)
                {
                    Creature cc = pair.Value;
                    if (entity == cc || cc.EntityType != entityType)
                        continue;

                    // A limit of exactly -1, which is also the default, means no distance limit,
                    // so every creature of the type is collected.
                    if (sqrDistance == -1)
                    {
                        tmp = pair.Value;
                        // Each match is inserted at the front, so result ends up in reverse
                        // iteration order ahead of any earlier contents.
                        result.Insert(0, tmp);
                    }
                    else
                    {
                        float d = (entity.transform.position - cc.transform.position).sqrMagnitude;
                        // The limit is a squared distance and strictly exclusive: with a limit of
                        // 25, a creature at offset (3,4), squared distance 25, is left out.
                        if (d < sqrDistance)
                        {
                            distance = d;
                            tmp = pair.Value;
                            result.Insert(0, tmp);
                        }
                    }
                }
            }
        }
        #endregion

        #region ============ 创建Entity ============

        // 创建Entity的各种接口
        // 按需改进
        [NoToLua]
        public static NetWorkUnit.entity_attr GetAttr(long handle)
        {
            // The static entry returns null before Awake has set the instance, and when the handle
            // has no stored attribute.
            if (Instance == null) return null;
            return Instance.FindAttr(handle);
        }
        [NoToLua]
        internal NetWorkUnit.entity_attr FindAttr(long handle)
        {
            NetWorkUnit.entity_attr attr;
            if (mEntityAttrs.TryGetValue(handle, out attr) == true)
            {
                return attr;
            }
            return null;
        }
        [NoToLua]
        public static void AddAttr(NetWorkUnit.entity_attr attr)
        {
            if (Instance == null) return;
            // Dictionary.Add throws when the handle already has an attribute. AddEntity checks
            // ContainsKey before adding for this reason.
            Instance.mEntityAttrs.Add(attr.handle, attr);
        }

        [NoToLua]
        public static Monster CreateMonster(NetWorkUnit.monster_attr attr)
        {
            // Pooled kinds are taken from the entity pool by their entity option. None of these
            // factories adds the creature to the entity table; SpawnAndAddCreature does that.
            Monster cc = PoolSystem.EntityPool.CreateEntity<Monster>((int)ConfigData.eEntityOption.eEO_MonsterBasic);
            cc.name = attr.name.ToString();
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }

        [NoToLua]
        public static HumanMonster CreateHumanMonster(NetWorkUnit.monster_attr attr)
        {
            // Non-pooled kinds get a fresh GameObject named from the attribute before the
            // component's OnCreate runs.
            GameObject host = new GameObject();
            host.name = attr.name.ToString();
            HumanMonster cc = host.AddComponent<HumanMonster>();
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }

        [NoToLua]
        public static CollectableCreature CreateCollectableCreature(NetWorkUnit.monster_attr attr)
        {
            GameObject host = new GameObject();
            host.name = attr.name.ToString();
            CollectableCreature cc = host.AddComponent<CollectableCreature>();
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }

        [NoToLua]
		public static PlayerPet CreatePlayerPet(NetWorkUnit.monster_attr attr)
        {
            GameObject host = new GameObject();
            host.name = attr.name.ToString();
            PlayerPet cc = host.AddComponent<PlayerPet>();
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }

        [NoToLua]
        public static OtherPet CreateOtherPet(NetWorkUnit.monster_attr attr)
        {
            // Pooled pets, traps, summons, other players and drops are not renamed here; only the
            // pooled monster takes the attribute's name.
            OtherPet cc = PoolSystem.EntityPool.CreateEntity<OtherPet>((int)ConfigData.eEntityOption.eEO_OtherPet);
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }
        [NoToLua]
        public static SceneTrap CreateSceneTrap(NetWorkUnit.monster_attr attr)
        {
            SceneTrap cc = PoolSystem.EntityPool.CreateEntity<SceneTrap>((int)ConfigData.eEntityOption.eEO_SceneTrap);
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }

        [NoToLua]
        public static Summon CreateSummon(NetWorkUnit.monster_attr attr)
        {
            Summon cc = PoolSystem.EntityPool.CreateEntity<Summon>((int)ConfigData.eEntityOption.eEO_Summon);
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }

        [NoToLua]
        public static NPC CreateNPC(NetWorkUnit.monster_attr attr)
        {
            GameObject host = new GameObject();
            host.name = attr.name.ToString();
            NPC cc = host.AddComponent<NPC>();
            // The default animation id is set before OnCreate so that creation already sees it.
            cc.DefaultAnimID = 0;
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }

        [NoToLua]
        public static MapObject CreateMapObject(NetWorkUnit.monster_attr attr)
        {
            GameObject host = new GameObject();
            host.name = attr.name.ToString();
            MapObject cc = host.AddComponent<MapObject>();
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }

        [NoToLua]
        public static OtherPlayer CreateOtherPlayer(NetWorkUnit.actor_attr attr)
        {
            OtherPlayer cc = PoolSystem.EntityPool.CreateEntity<OtherPlayer>((int)ConfigData.eEntityOption.eEO_OtherPlayer);
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }
        [NoToLua]
        public static PlayerAvatar CreatePlayer(NetWorkUnit.actor_attr attr)
        {
            GameObject host = new GameObject();
            host.name = attr.name.ToString();
            PlayerAvatar cc = host.AddComponent<PlayerAvatar>();
            cc.OnCreate(attr.handle, attr.type);
            return cc;
        }

        [NoToLua]
        public static DropObject CreateDropObject(NetWorkUnit.monster_attr attr)
        {
            DropObject cc = PoolSystem.EntityPool.CreateEntity<DropObject>((int)ConfigData.eEntityOption.eEO_DropObject);
            cc.OnCreate(attr.handle, attr.type);

            return cc;
        }
        
        /// <summary>
        /// Applies a server teleport to a tracked creature. Coordinates arrive as integers in
        /// hundredths, so a value of 1250 becomes 12.5 world units. An unknown handle is ignored.
        /// </summary>
        [NoToLua]
        public static void HandleEntityTeleport(long handle, ushort reason, int posX, int posY, ushort dir, byte teleportType)
        {
            // Coordinates are scaled before any branch, so every path below works in world units;
            // posY becomes the z coordinate of the XZ move.
            Creature cc;
            //根据服务器下达的传送指令
            if (EntityManager.Instance.FindEntity(handle, out cc))
            {
                //变换为局部坐标点
                float x = 0.01f * posX;
                float y = 0.01f * posY;

                // A creature that sent its own jump gets exactly one teleport packet swallowed
                // here. The flag is cleared so the next packet is applied normally.
                if (cc.IsSendJumpActively)
                {
                    cc.IsSendJumpActively = false;
                    return;
                }

                // When skill packets are ignored, every teleport is applied at once, with no skill
                // or teleport-config behaviour, and the minimap arrow is not reset.
                if (EntityCullManager.IgnoreSkillNetPacket)
                {
                    cc.StopMainCommand();
                    DOTeleportImmediate(cc, dir, x, y);
                    return;
                }

                // 如果移动中收到了地图，地图导航的时候，会出异常
                cc.StopMove(false, true);

                // teleportType is a mode: 0 and 2 take the avatar path, 2 also marks a
                // restats move, and 3 requests a minimap arrow reset. Any other value takes the
                // non-avatar path.
                bool isRestats = teleportType == 2;      //是否位移
                bool bAvatar = teleportType == 0 || isRestats;       //是：这个单位是玩家，否则不是玩家
                bool needInitMiniMapArrow = teleportType == 3;     //需要初始化小地图标识箭头

                // A nonzero reason is a skill action id on the avatar path and a
                // teleport-config id on the other path. Zero always falls through to the immediate
                // teleport below.
                if (reason > 0) //如果被传送的原因是因为释放了技能
                {
                    if (bAvatar)//如果当前的被传送对象是玩家
                    {
                        bool isAvatar = (cc is Avatar);                                             //不起作用
                        // For example, teleportType 2 with a reason whose skill action has
                        // targetBehavior 3 reaches CommandTeleport with behaviour 3. The same
                        // reason with targetBehavior 0, or with no action found, falls through to
                        // the immediate teleport at the end.
                        ConfigData.skillaction skillaction = SkillModel.Instance().GetSkillAction(reason, true);
                        // Only a skill action with a target behaviour produces a commanded
                        // teleport. Otherwise the avatar path falls through to the immediate
                        // teleport.
                        if (skillaction != null && skillaction.targetBehavior > 0)//如果技能动作定义了擒缚动作（索附冲锋那种（扑过去抓住）） 
                        {
                            // On the restats path the current command is stopped first only if the
                            // creature is already in restats. Both branches play the hit reaction
                            // only for a living creature.
                            if (isRestats)//被传送的是Avatar（玩家）
                            {
                                //如果是restats，那么立即停止当前的Command，并执行
                                if (cc.IsRestats)
                                {
                                    cc.StopMainCommand();
                                    if (!cc.IsDead)
                                    {
                                        cc.DOHitReactAnimation(false);
                                    }
                                    cc.CommandTeleport(x, y, reason, skillaction.targetBehavior, dir);
                                }
                                else
                                {
                                    if (!cc.IsDead)
                                    {
                                        cc.DOHitReactAnimation(false);
                                    }
                                    cc.CommandTeleport(x, y, reason, skillaction.targetBehavior, dir);
                                }
                            }
                            else
                            {
                                // On mode 0 the main command is always stopped and no hit reaction
                                // plays.
                                cc.StopMainCommand();
                                cc.CommandTeleport(x, y, reason, skillaction.targetBehavior, dir);
                            }

                            return;
                        }
                    }
                    else
                    {
                        // Non-avatar modes always stop the current command before the teleport
                        // config is looked up.
                        cc.StopMainCommand();
                        // This is null for non-actor attributes, so the model-change checks below
                        // apply only to actors.
                        NetWorkUnit.actor_attr actor = cc.EntityAttr as NetWorkUnit.actor_attr;         //是我方职业变身或敌方职业变身（这两个protobuf协议中的actor_attr发送的数据不同）
                        ConfigData.teleportconfig config = SceneModel.Instance().Teleportconfig.Get(reason, true);      //服务器的地图传送id加载表（teleportconfig_common和teleportconfig_client）

                        if (config != null)
                        {
                            // A changed model with a config change behaviour takes priority over
                            // the normal behaviour id, and the id passed is 0 instead of the
                            // config id.
                            if (actor != null && actor.changeModelId != 0 && config.changebehaviorid != 0)//变身技，
                            {
                                cc.CommandTeleport(x, y, 0, config.changebehaviorid, dir);
                                return;
                            }
                            else
                            {
                                // Teleportconfig没有定behaviorid代表没有teleport行为的传送
                                if (config.behaviorid == 0)
                                {
                                    DOTeleportImmediate(cc, dir, x, y);
                                    return;
                                }

                                // Only this config path passes the extra true argument to
                                // CommandTeleport.
                                cc.CommandTeleport(x, y, reason, config.behaviorid, dir, true);
                                return;
                            }
                        }
                        else
                        {
                            // With no config row, a changed-model actor is moved at once and
                            // returns early. Every other case reaches the common fallback below.
                            if (actor != null && actor.changeModelId != 0)
                            {
                                DOTeleportImmediate(cc, dir, x, y);
                                return;
                            }
                        }
                    }
                }

                // This is the common fallback for every path that did not return. Only this path
                // can reset the minimap camera.
                cc.StopMainCommand();
                DOTeleportImmediate(cc, dir, x, y);

                // Mode 3 reaches this reset only when the config path did not return early, for
                // example when the reason is 0.
                if (needInitMiniMapArrow)
                    Cameras.MapCamera.Instance.ResetCameraPositionNow();
            }
        }

        /// <summary>
        /// Moves a creature at once. If the handle was parked as out of AOI during a teleport, the
        /// entity is removed instead and nothing moves.
        /// </summary>
        [NoToLua]
        public static void DOTeleportImmediate(Creature cc, int dir, float x, float y)
        {
            // OnTeleportFinish both checks the parked list and performs the removal, so a parked
            // handle is removed here instead of moved.
            if (Instance.OnTeleportFinish(cc.Handle))
            {
                return;
            }

            // The teleported condition is held only while the direction and position change, so
            // code reacting to those changes can tell it apart from normal movement.
            cc.SetAbnormalCondition(eAbnormalConditions.eTeleported, true);

            // 修改朝向
            if (dir >= 0)
            {
                // HandleEntityTeleport passes a ushort, so that caller always turns the creature.
                // A negative value from another caller keeps the current facing.
                cc.ChangeDir(dir);
            }
            // 瞬移到位置
            cc.StopMoveAtXZByServer(x, y);

            cc.SetAbnormalCondition(eAbnormalConditions.eTeleported, false);
        }


        [NoToLua]
        public static float GetDistance_Entities(long src, long dst)
        {
            Creature entity_1;
            Creature entity_2;
            // -1 is returned when either handle is unknown; a real distance is never negative. Two
            // creatures offset by (3,0,4) give 5 here and 25 from the squared variant.
            if (Instance.FindEntity(src, out entity_1) && Instance.FindEntity(dst, out entity_2))
            {
                return (entity_1.transform.position - entity_2.transform.position).magnitude;
            }
            else
            {
                return -1f;
            }
        }
        [NoToLua]
        public static float GetDistanceSQ_Entities(long src, long dst)
        {
            Creature entity_1;
            Creature entity_2;
            // The squared form skips the square root and uses the same -1 value for an unknown
            // handle.
            if (Instance.FindEntity(src, out entity_1) && Instance.FindEntity(dst, out entity_2))
            {
                return (entity_1.transform.position - entity_2.transform.position).sqrMagnitude;
            }
            else
            {
                return -1f;
            }
        }

        //玩家自动寻路二次修改
        [NoToLua]
        public void ResetPlayerAvatarNavMesh()
        {
            // Does nothing when no player avatar exists yet.
            if(PlayerAvatarControl.PlayerAvatar != null)
            {
                PlayerAvatarControl.PlayerAvatar.InitNavMeshAgent();
            }
        }
        #endregion

        #region ============ 碰撞器 ============
        [NoToLua]
        public void DetectEntityInCircle(long srchandle, int campTypo, float range, bool ignoreDead, bool ignoreSelf, ref List<ActorSystem.ActorEasyCollider2D.CollideInfo> result)
        {
            Creature cc;
            // An unknown source handle leaves result untouched.
            if (!FindEntity(srchandle, out cc))
            {
                return;
            }

            var c = cc.mEasyCollider;
            var pos = cc.transform.position;
            // The source creature's own easy collider is reshaped at its current position on every
            // call, then used for the collision pass against the camp mask.
            c.SetCircleCollider(pos, range);
            c.DoCollide(ActorSystem.ColliderType.eCircle, campTypo, 1, ref result, ignoreDead, ignoreSelf);
        }

        [NoToLua]
        public void DetectEntityInRect(long srchandle, int campTypo, float width, float height, bool ignoreDead, bool ignoreSelf, ref List<ActorSystem.ActorEasyCollider2D.CollideInfo> result)
        {
            Creature cc;
            if (!FindEntity(srchandle, out cc))
            {
                return;
            }

            var c = cc.mEasyCollider;
            var pos = cc.transform.position;
            // Same pattern as the circle test, with a rectangle of the given width and height set
            // on the shared collider.
            c.SetRectangleForward(pos, width, height);
            c.DoCollide(ActorSystem.ColliderType.eRect, campTypo, 1, ref result, ignoreDead, ignoreSelf);
        }

        [NoToLua]
        public void DetectEntityInFan(long srchandle, int campTypo, float radius, float angle, bool ignoreDead, bool ignoreSelf, ref List<ActorSystem.ActorEasyCollider2D.CollideInfo> result)
        {
            Creature cc;
            if (!FindEntity(srchandle, out cc))
            {
                return;
            }

            var c = cc.mEasyCollider;
            var pos = cc.transform.position;
            // Same pattern again, with a fan of the given radius and angle.
            c.SetFanColliderForward(pos, radius, angle);
            c.DoCollide(ActorSystem.ColliderType.eFan, campTypo, 1, ref result, ignoreDead, ignoreSelf);
        }
        #endregion

        #region ============ 生命周期管理接口 ============
        /// <summary>
        /// Pets, summons and other entities are split by whether their owner is the local player.
        /// Any type not listed falls back to a summon or a monster.
        /// </summary>
        [NoToLua]
        public static Creature CreateNonPlayer(NetWorkUnit.monster_attr attr)
        {
            Creature cc = null;
            switch ((ConfigData.eEntityType)attr.type)
            {
                case ConfigData.eEntityType.EntityType_Pet:
                case ConfigData.eEntityType.EntityType_AutoPet:
                    // Pets compare their owner with the local player handle alone, while the
                    // default branch also requires a nonzero owner. For example, an owner of 0
                    // while the player handle is also 0 yields a player pet for a pet type but a
                    // monster for an unlisted type.
                    if (attr.owner == PlayerAvatarModel.Instance().PlayerHandle)
                        cc = CreatePlayerPet(attr);
                    else
                        cc = CreateOtherPet(attr);
                    break;
                case ConfigData.eEntityType.EntityType_DynamicGround:
                case ConfigData.eEntityType.EntityType_Destructible:
                case ConfigData.eEntityType.EntityType_Chest:
                    cc = CreateMapObject(attr);
                    break;
                case ConfigData.eEntityType.EntityType_NpcTownsman:
                case ConfigData.eEntityType.EntityType_Npc:
                    cc = CreateNPC(attr);
                    break;
                case ConfigData.eEntityType.EntityType_SceneTrap:
                    cc = CreateSceneTrap(attr);
                    break;
                case ConfigData.eEntityType.EntityType_CollectableGather:
                    cc = CreateCollectableCreature(attr);
                    break;
                case ConfigData.eEntityType.EntityType_DropObject:
                    cc = CreateDropObject(attr);
                    break;
                default:
                    if (attr.owner != 0 && attr.owner == PlayerAvatarModel.Instance().PlayerHandle)
                        cc = CreateSummon(attr);
                    else
                        cc = CreateMonster(attr);
                    break;
            }
            return cc;
        }

        //manger create Entity
        [NoToLua]
        public static void SpawnAndAddCreature(Creature cc, NetWorkUnit.entity_attr attr, int entityoption, int teamID)
        {
            // Runs InitWithAttr, the configured spawn steps and then AddEntity, in that order.
            // AddEntity dereferences obj.mEntityAttr, so the attribute must be in place by the
            // time it runs.
            cc.InitWithAttr(attr);
            EntityManager.SpawnCreature(cc, entityoption, teamID);
            EntityManager.Instance.AddEntity(cc.Handle, cc);
        }

        /// <summary>
        /// A duplicate handle first removes the old entity. That removal is refused for the own
        /// avatar while teleporting, which parks it for removal after the teleport; the new entity
        /// replaces it at once instead. An attribute already stored under the handle is kept
        /// rather than replaced.
        /// </summary>
        public override void AddEntity(long handle, Creature obj)
        {
            if (m_Entities.ContainsKey(handle))
            {
                RemoveEntity(handle);
            }
            Creature refused;
            if (m_Entities.TryGetValue(handle, out refused))
            {
                m_OutterAOIEntities.Remove(handle);
                m_Entities.Remove(handle);
                refused.KillSelf();
            }
            m_Entities.Add(handle, obj);

            // Teleport points, scene history and buffs are registered only after the creature is
            // in the table.
            AddToTeleports(obj);
            Framework.SceneHistory.Instance.OnEntityCreated(obj);
            EntityBuffManager.Instance.OnInitBuff(obj);
            NetWorkUnit.entity_attr attr = obj.mEntityAttr;
            if (!this.mEntityAttrs.ContainsKey(obj.mEntityAttr.handle))
            {
                this.mEntityAttrs.Add(attr.handle, attr);
            }
            // With worldPositionStays false, the creature keeps its local transform values, so its
            // placement becomes relative to the entity root.
            obj.transform.SetParent(m_entityRoot, false);
            obj.entityWorld = this;
        }


        /// <summary>
        /// The own avatar may be refused while a teleport is in progress and parked in the
        /// out-of-AOI list. The attribute entry is still dropped even then, or when the handle is
        /// unknown.
        /// </summary>
        [NoToLua]
        public override void RemoveEntity(long handle, float delay = 0f)
        {
            Creature obj;
            if (m_Entities.TryGetValue(handle, out obj))
            {
                if (!CanEntityRemove(obj))
                {
                    return;
                }
                // Teleport points are dropped using the creature's current position, which is read
                // before KillSelf.
                RemoveTeleports(obj);
                Framework.SceneHistory.Instance.RecordEntity(obj);
                // Marked unselectable first, so the closest-selectable search cannot pick it while
                // a delayed kill is pending.
                obj.IsSelectable = false;
                obj.OnRemoveEvent();
                obj.KillSelf(delay);

                m_Entities.Remove(handle);

                EntityBuffManager.Instance.OnFiniBuff(obj);

                // Listeners get the handle after the table entry is gone, so looking the handle up
                // from inside the event finds nothing.
                mOnEntityRemoveEvent.Invoke(handle);
            }

            mEntityAttrs.Remove(handle);
        }

        [NoToLua]
        public override void HandleFlyHit(long srcHandle, Creature cc, uint SkillID)
        {
            // Forwards the hit straight to SkillControl without checking the table.
            SkillControl.Req_FlyHit(srcHandle, cc, SkillID);
        }
        #endregion


        #region ==================== Teleport ====================
        [NoToLua]
        public void RefreshHUDDisplay(int entityType)
        {
            // Every creature whose type matches the int argument refreshes its HUD, with true
            // passed through.
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                Creature cc = pair.Value;
                if ((int)cc.EntityType == entityType)
                {
                    cc.RefreshHUDDisplay(true);
                }
            }
        }

        /// <summary>
        /// Only dynamic-ground entities mark a teleport point, namely the first config within a
        /// squared distance of 2 (about 1.41 units). The flag is set once the scene has any
        /// configs, even if none match.
        /// </summary>
        public void AddToTeleports(Creature cc)
        {
            if (cc == null || cc.EntityAttr == null)
                return;

            if (cc.EntityAttr.type != (int)ConfigData.eEntityType.EntityType_DynamicGround)
                return;

            List<ConfigData.teleportconfig> configs = SceneMap.MapManager.Instance.GetTeleportsInCurrentScene();
            if (configs.Count <= 0)
                return;

            Vector2 cc_pos = cc.GetPosition2D();

            for (int i = 0; i < configs.Count; ++i)
            {
                bInitTeleports = true;

                Vector2 tel_pos = new Vector2(configs[i].posx, configs[i].posy);
                Vector2 d = tel_pos - cc_pos;
                // The threshold is a squared distance. A dynamic ground at offset (1,1) from a
                // config point, squared distance 2, still counts.
                if (d.sqrMagnitude <= 2)
                {
                    currentSceneTeleports.Add(configs[i]);
                    break;
                }
            }
        }

        public void RemoveTeleports(Creature cc)
        {
            if (cc == null || cc.EntityAttr == null)
                return;

            if (cc.EntityAttr.type != (int)ConfigData.eEntityType.EntityType_DynamicGround)
                return;

            List<ConfigData.teleportconfig> configs = SceneMap.MapManager.Instance.GetTeleportsInCurrentScene();
            if (configs.Count <= 0)
                return;

            Vector2 cc_pos = cc.GetPosition2D();

            for (int i = 0; i < configs.Count; ++i)
            {
                Vector2 tel_pos = new Vector2(configs[i].posx, configs[i].posy);
                Vector2 d = tel_pos - cc_pos;
                if (d.sqrMagnitude <= 2)
                {
                    // Mirrors AddToTeleports: the first config within squared distance 2 is
                    // removed, and List.Remove drops a single occurrence.
                    currentSceneTeleports.Remove(configs[i]);
                    break;
                }
            }
        }
        /// <summary>
        /// Teleport configs marked by a nearby dynamic-ground entity. AddToTeleports and
        /// RemoveTeleports keep it in step with entity creation and removal, and IsStandInTeleport
        /// reads it.
        /// </summary>
        [NoToLua]
        public List<ConfigData.teleportconfig> currentSceneTeleports = new List<ConfigData.teleportconfig>();
        public void InitTelports()
        {
            // Rebuilds from scratch by re-running AddToTeleports for every tracked creature.
            currentSceneTeleports.Clear();
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                var cc = pair.Value;
                AddToTeleports(cc);
            }
        }

        /// <summary>
        /// Both limits are compared against the squared distance. A point at offset (3,4) has a
        /// squared distance of 25, so it matches only if the distance and clientRange both exceed
        /// 25. The list is built lazily on the first call.
        /// </summary>
        public void IsStandInTeleport(int x, int z, int distance, out ConfigData.teleportconfig config)
        {
            if (!bInitTeleports)
                InitTelports();

            config = null;

            Vector2 curr = new Vector2(x, z);
            for (int i = 0; i < currentSceneTeleports.Count; ++i)
            {
                Vector2 tel = new Vector2(currentSceneTeleports[i].posx, currentSceneTeleports[i].posy);
                Vector2 d = tel - curr;
                float absd = d.sqrMagnitude;
                if (absd < distance && absd < currentSceneTeleports[i].clientRange)
                {
                    config = currentSceneTeleports[i];
                    break;
                }
            }
        }
        #endregion
		[NoToLua]
		public bool FindEntityTypeID(uint id, HashSet<ConfigData.eEntityType> types, out Creature ent)
        {
            // Reads the table through Instance rather than through this object. The first match in
            // dictionary iteration order is returned.
            var m_Entities = Instance.Entities;
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                Creature cc = pair.Value;
                if (cc.EntityAttr.id == (long)id && types.Contains(cc.EntityType))
                {
                    ent = cc;
                    return true;
                }
            }
            ent = null;
            return false;
        }
        [NoToLua]
        public int GetHumanMonsterVocationID(long handle)
        {
            NetWorkUnit.entity_attr attr;
            // Returns -1 when the handle has no stored attribute.
            if (mEntityAttrs.TryGetValue(handle, out attr) == true)
            {
                return attr.human_monster_vocation;
            }
            return -1;
        }
        [NoToLua]
        public int GetOtherPlayerVocationID(long otherPlayerHandle)
        {
            NetWorkUnit.entity_attr attr;
            if (mEntityAttrs.TryGetValue(otherPlayerHandle, out attr) == true)
            {
                // A non-actor attribute here makes the cast null and the field access throw.
                return (attr as NetWorkUnit.actor_attr).job;
            }
            return -1;
        }
        [NoToLua]
        public void OnDrawGizmos()
        {
            EntityUtils.OnDrawGizmos();
        }

         [NoToLua]
         public System.Collections.Generic.List<Creature> GetEntitiesByID(uint id, ConfigData.eEntityType type)
         {
             // Builds a new list on every call and collects every match, unlike FindEntityTypeID,
             // which stops at the first one.
             System.Collections.Generic.List<Creature> ret = new System.Collections.Generic.List<Creature>();
             var m_Entities = Instance.Entities;
             foreach (System.Collections.Generic.KeyValuePair<long, Creature> pair in m_Entities)
             {
                 Creature temp = pair.Value;
                 if (temp.EntityAttr.id == (long)id && temp.EntityType == type)
                 {
                     ret.Add(temp);
                 }
             }
             return ret;
         }
        #region =================生成场景物件优化============

        void LateUpdate()
        {
            // Runs after every Update in the frame, so delayed callbacks have fired before the
            // next queued creature builds its visuals.
            InitVisibleUpdate();
        }

        /// <summary>
        /// 是否队列初始化Visible
        /// </summary>
        /// <param name="isQueue"></param>
        public void SetIsQueueInitVisible(bool isQueue) { isQueueInitVisible = isQueue; }

        /// <summary>
        /// 初始化Visible的时间间隔
        /// </summary>
        /// <param name="interval"></param>
        public void SetInitVisibleInterval(float interval) { initVisibleInterval = interval; }

        /// <summary>
        /// 设置只有什么生物类型才有队列化Visible
        /// </summary>
        /// <param name="types"></param>
        public void SetQueueVisibleFilterTypes(int[] types) { queueVisibleFilterTypes.AddRange(types); }

        /// <summary>
        /// Runs in LateUpdate. After each interval it initialises at most one queued creature and
        /// skips destroyed ones, which spreads the visual setup across frames.
        /// </summary>
        protected void InitVisibleUpdate()
        {
            if (initVisibleQueue.Count > 0)
            {
                // For example, with an interval of 0.1 and a steady 60 frames per second (about
                // 0.0167 s each), one creature is initialised roughly every sixth frame. Resetting
                // the counter to 0 discards any overshoot.
                minitVisibleInterval += Time.deltaTime;
                if (minitVisibleInterval >= initVisibleInterval)
                {
                    minitVisibleInterval = 0;
                    // Destroyed entries compare equal to null and are dropped in the same pass
                    // until a live creature is found.
                    while (initVisibleQueue.Count > 0)
                    {
                        Creature cc = initVisibleQueue.Dequeue();
                        if (cc != null)
                        {
                            cc.InitVisible();
                            return;
                        }
                    }
                }
            }
        }

        protected void AddCreatureToInitVisibleQueue(Creature creature)
        {
            // Null creatures are never queued; InitVisibleUpdate also copes with entries that are
            // destroyed later.
            if (creature != null)
            {
                initVisibleQueue.Enqueue(creature);
            }
        }

        /// <summary>
        /// Only queues when enabled and the type is in the filter list. An empty list disables
        /// queueing.
        /// </summary>
        protected bool FilterWantQueueVisible(Creature creature)
        {
            if(!isQueueInitVisible) return false;

            if (creature == null)
            {
                return false;
            }

            // Matching is by the creature's entity type as an int. SetQueueVisibleFilterTypes only
            // appends, so the list grows and keeps duplicates.
            for(int i = 0; i < queueVisibleFilterTypes.Count; ++i)
            {
                if((int)creature.EntityType == queueVisibleFilterTypes[i])
                {
                    return true;
                }
            }

            return false;
        }

        //是否启用排队Init Visible属性
        [Inspect]
        protected bool isQueueInitVisible = false;
        /// <summary>
        /// Seconds between two queued visible initialisations; minitVisibleInterval counts up
        /// towards it.
        /// </summary>
        [NoToLua]
        [Inspect]
        public float initVisibleInterval = 0.1f;
        //Init Visible时间间隔
        [Inspect]
        protected float minitVisibleInterval = 0f;
        //只过滤的生物类型
        [Inspect]
        protected List<int> queueVisibleFilterTypes = new List<int>();
        //初始化visible的队列
        [Inspect]
        protected Queue<Creature> initVisibleQueue = new Queue<Creature>();

        #endregion
        #region =====================客户端场景模版实体=====================

        /// <summary>
        /// Parsed as JSON by LoadModelConfig into the body-part load configuration.
        /// </summary>
        [SerializeField]
        [Inspect]
        [Group("客户端实体")]
        [Descriptor(Name = "loadConfigTextAsset", Description = "")]
        public TextAsset m_loadConfigTextAsset = null;


        /// <summary>
        /// 编辑器属性星：视野的半径范围
        /// </summary>
        [NoToLua]
        [Inspect]
        [Group("客户端实体")]
        [Descriptor(Name = "可见半径", Description = "")]
        public float mEntityChechRadiu = 20.0f;

        /// <summary>
        /// 编辑器属性
        /// 视野的跨帧检查时间
        /// </summary>
        [NoToLua]
        [Inspect]
        [Group("客户端实体")]
        [Descriptor(Name = "可见检查时间间隔", Description = "")]
        public float mEntityChechDeltaTime = 0.2f;
        /// <summary>
        /// 编辑器属性：多个AI使用相同body主角的情况
        /// </summary>
        [NoToLua]
        [SerializeField]
        [Descriptor(Name = "换身体时需要恢复的动画ID", Description = "")]
        [Inspect]
        public List<int> RestoreAnimationWhenChangeBody = new List<int>();
        #endregion
        #region ============ Entity管理器相关 ============

        /// <summary>
        /// 编辑器属性
        /// </summary>
        public float WeightTickInterval = 0.1f;

        /// <summary>
        /// 实体属性字典
        /// </summary>
        [NoToLua]
        [Inspect]
        public Dictionary<long, NetWorkUnit.entity_attr> mEntityAttrs = new Dictionary<long, NetWorkUnit.entity_attr>();
        /// <summary>
        /// Set in Awake; null before that.
        /// </summary>
        public static EntityManager Instance { get { return instance; } }

        /// <summary>
        /// 移除实体后发送事件
        /// </summary>
        [NoToLua]
        public OnEntityRemove mOnEntityRemoveEvent = new OnEntityRemove();
        #endregion
        protected UnityEngine.Transform m_entityRoot;
        private float WeightCheckPassed = 0;

        /// <summary>
        /// Handles whose removal CanEntityRemove refused. OnTeleportFinish, CanEntityCreate and
        /// ClearOutterAOIEntities drain it, and ClearEntities and KillAllEntities empty it.
        /// </summary>
        private List<long> m_OutterAOIEntities = new List<long>();

        private static EntityManager instance = null;

        /// <summary>
        /// Set once AddToTeleports sees a scene with teleport configs; until then each
        /// IsStandInTeleport call rebuilds the list first.
        /// </summary>
        private bool bInitTeleports = false;

        [NoToLua]
        public override void ClearEntities()
        {
            // Empties both tables without killing creatures or touching mEntityAttrs, unlike
            // KillAllEntities.
            m_OutterAOIEntities.Clear();
            m_Entities.Clear();
        }

        /// <summary>
        /// The client entity manager is used without a null check, so this needs StartupApplication
        /// to have run.
        /// </summary>
        public void KillAllEntities()
        {
            m_OutterAOIEntities.Clear();
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                // The immediate kill bypasses RemoveEntity, so no remove event, scene-history
                // record, buff cleanup or teleport-point removal runs for these creatures.
                pair.Value.KillSelfImmediate();
            }
            m_Entities.Clear();
            mEntityAttrs.Clear();
            // Clears the client manager's entity collection directly.
            mClientEntityMgr.mEntities.Clear();
            PlayerAvatarControl.Reset();
        }

        public void KillClientEntity()
        {
            mClientEntityMgr.RemoveAllEntity();
        }
        /// <summary>
        /// 探测一下entity的快速碰撞结构体是否有效
        /// </summary>
        public void DetectGround()
        {
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                // Null entries are skipped; every other creature re-checks its ground.
                if (pair.Value != null)
                {
                    pair.Value.DetectGround();
                }
            }
        }

        public void FadeoutOthers(long exceptme)
        {
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                // Every creature except the given handle fades out; FadeinOthers reverses it with
                // the same exception.
                if (pair.Key != exceptme)
                {
                    pair.Value.Fadeout();
                }
            }
        }

        public void FadeinOthers(long exceptme)
        {
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                if (pair.Key != exceptme)
                {
                    pair.Value.Fadein();
                }
            }
        }

        public void ResetShadow()
        {
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                // Re-runs visible setup on every tracked creature, the same call SpawnCreature
                // makes before queueing one.
                pair.Value.ReSetupVisible();
            }
        }




        public static void SpawnPreloadCreature(Creature cc, int entityoption)
        {
            // Runs only step 0 of the spawn sequence, and only when that step is enabled in the
            // options.
            ConfigData.entityscriptoptions scriptoptions = Framework.CommonConfigModel.GetEntityscriptoptions(entityoption);

            if (scriptoptions.spawnSteps[0]) // Currently we use InitWithAttr for steps[0], this part is initialized with null attr
            {
                cc.InitComponents(scriptoptions.behaviorCount, scriptoptions.collider2D, scriptoptions.collider3D);
            }
        }

        /// <summary>
        /// The spawnSteps indices run in the order 0, 1, 3, cull, 2, 5, so AI and camp setup comes
        /// before culling and visuals. A teamID of -1 registers the creature's existing team, 0 or
        /// more overrides it, and below -1 skips registration.
        /// </summary>
        public static void SpawnCreature(Creature cc, int entityoption, int teamID)
        {
            ConfigData.entityscriptoptions scriptoptions = Framework.CommonConfigModel.GetEntityscriptoptions(entityoption);
            // The options are kept on the creature; SetEntityScriptOptions can later replace them
            // without re-running any step.
            cc.entityScriptOptions = scriptoptions;
            if (scriptoptions.spawnSteps[0])
            {
                cc.InitComponents(scriptoptions.behaviorCount, scriptoptions.collider2D, scriptoptions.collider3D);
            }

            if (scriptoptions.spawnSteps[1])
            {
                cc.InitProperty();
            }

            if (scriptoptions.spawnSteps[3])
            {
                cc.InitAIProperty();
                // AI RELATED
                cc.InitCampOfType();
            }

            // Culling is applied whatever the step flags say, including when every step is off.
            EntityCullManager.Instance.ApplyCull(cc);

            if (scriptoptions.spawnSteps[2])
            {
                cc.InitShadow(scriptoptions.shadowType);
                // 队列简化InitVisible
                if (EntityManager.Instance.FilterWantQueueVisible(cc))
                {
                    // A queued creature gets ReSetupVisible now, and InitVisibleUpdate gives it
                    // InitVisible on a later frame.
                    cc.ReSetupVisible();
                    EntityManager.Instance.AddCreatureToInitVisibleQueue(cc);
                }
                else
                {
                    cc.InitVisible();
                }
            }

            if (scriptoptions.spawnSteps[5])
            {
                cc.InitFinish();
            }

            if (teamID == -1)
            {
                GameState.AI.AITeam.Register(cc.TeamID, cc);
            }
            else if (teamID >= 0)
            {
                cc.TeamID = teamID;
                GameState.AI.AITeam.Register(cc.TeamID, cc);
            }
        }
        #region ============ 属性访问 ============

        //这里的属性访问注意和历史记录功能一起使用
        public static bool HasEntityOFType(int type)
        {
            // Scans the whole table and stops at the first creature of the given type.
            var m_itr = Instance.m_Entities;
            foreach (KeyValuePair<long, Creature> pair in m_itr)
            {
                var cc = pair.Value;
                if ((int)cc.EntityType == type)
                {
                    return true;
                }
            }

            return false;
        }
        public static bool FindEntityOFTypeAndID(int type, int id, out long handle)
        {
            var m_itr = Instance.m_Entities;
            foreach (KeyValuePair<long, Creature> pair in m_itr)
            {
                Creature cc = pair.Value;
                if ((int)cc.EntityType == type && cc.mEntityAttr.id == id)
                {
                    handle = cc.Handle;
                    return true;
                }
            }

            // A miss sets handle to 0 and returns false, so callers should test the return value
            // rather than the handle.
            handle = 0;
            return false;
        }
        public static int GetAttrInt(long handle, int key)
        {
            Creature cc = null;
            if (Instance.m_Entities.TryGetValue(handle, out cc))
            {
                // Every getter returns a default for an unknown handle (0, 0u, 0f or null), so a
                // stored default cannot be told apart from a missing entity.
                return cc.EntityAttr.GetInt(key);
            }
            return 0;
        }
        public static uint GetAttrUInt(long handle, int key)
        {
            Creature cc = null;
            if (Instance.m_Entities.TryGetValue(handle, out cc))
            {
                return cc.EntityAttr.GetUInt(key);
            }
            return 0u;
        }
        public static float GetAttrFloat(long handle, int key)
        {
            Creature cc = null;
            if (Instance.m_Entities.TryGetValue(handle, out cc))
            {
                return cc.EntityAttr.GetFloat(key);
            }
            return 0f;
        }
        public static string GetAttrString(long handle, int key)
        {
            Creature cc = null;
            if (Instance.m_Entities.TryGetValue(handle, out cc))
            {
                return cc.EntityAttr.GetString(key);
            }
            return null;
        }
        public static void SetAttrInt(long handle, int key, int val)
        {
            Creature cc = null;
            if (Instance.m_Entities.TryGetValue(handle, out cc))
            {
                // Every setter silently does nothing when the handle is not tracked.
                cc.EntityAttr.SetInt(key, val);
            }
        }
        public static void SetAttrUInt(long handle, int key, uint val)
        {
            Creature cc = null;
            if (Instance.m_Entities.TryGetValue(handle, out cc))
            {
                cc.EntityAttr.SetUInt(key, val);
            }
        }
        public static void SetAttrFloat(long handle, int key, float val)
        {
            Creature cc = null;
            if (Instance.m_Entities.TryGetValue(handle, out cc))
            {
                cc.EntityAttr.SetFloat(key, val);
            }
        }
        public static void SetAttrString(long handle, int key, string val)
        {
            Creature cc = null;
            if (Instance.m_Entities.TryGetValue(handle, out cc))
            {
                cc.EntityAttr.SetString(key, val);
            }
        }
        public static void SetEntityScriptOptions(long handle, int type)
        {
            Creature cc = null;
            if (Instance.m_Entities.TryGetValue(handle, out cc))
            {
                cc.entityScriptOptions = Framework.CommonConfigModel.GetEntityscriptoptions(type);
            }
        }
        #endregion
        #region ============ 场景传送 ============
        /// <summary>
        /// Only the own avatar type is ever held back, and only while it or the player avatar is
        /// teleporting. A refused handle is recorded so it can be removed later.
        /// </summary>
        [NoToLua]
        public bool CanEntityRemove(Creature ent)
        {
            // Without a player there is no teleport to wait for, so every removal is allowed.
            if (!GameState.PlayerAvatarControl.HasPlayer) return true;

            if (ent.EntityType != ConfigData.eEntityType.EntityType_AvatarOwn)
            {
                return true;
            }

            if (GameState.PlayerAvatarControl.PlayerAvatar.IsTeleporting || ent.IsTeleporting)
            {
                m_OutterAOIEntities.Add(ent.Handle);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Type 0 is the only type checked. If the handle was parked, a still-living entity is
        /// refreshed in place and creation is refused. A parked entity that is already gone has its
        /// stale attribute removed and may be recreated.
        /// </summary>
        [NoToLua]
        public bool CanEntityCreate(NetWorkUnit.entity_attr attr)
        {
            if (attr.type != 0)
            {
                return true;
            }
            if (!m_OutterAOIEntities.Contains(attr.handle))
            {
                return true;
            }
            m_OutterAOIEntities.Remove(attr.handle);
            Creature cc;
            if (m_Entities.TryGetValue(attr.handle, out cc))
            {
                // The stored attribute is overwritten and the living creature re-initialised with
                // it, so the server's new data is applied without a second spawn.
                mEntityAttrs[attr.handle] = attr;
                cc.InitWithAttr(attr);
                return false;
            }
            if (mEntityAttrs.ContainsKey(attr.handle))
            {
                mEntityAttrs.Remove(attr.handle);
            }

            return true;
        }

        //若是只是传送类型发来的包...
        [NoToLua]
        public bool OnTeleportFinish(long handle)
        {
            // The handle leaves the list before RemoveEntity runs. CanEntityRemove may add it back
            // if a teleport is still in progress.
            if (m_OutterAOIEntities.Remove(handle))
            {
                RemoveEntity(handle);
                return true;
            }
            return false;
        }
        [NoToLua]
        public void OnPlayerTeleportFinish()
        {
            // Called when the player's own teleport ends, to settle every parked removal.
            ClearOutterAOIEntities();
        }

        /// <summary>
        /// Iterates in reverse so RemoveAt keeps the remaining indices valid. Handles that are
        /// still teleporting or no longer exist stay in the list.
        /// </summary>
        [NoToLua]
        public void ClearOutterAOIEntities()
        {
            for (int i = m_OutterAOIEntities.Count - 1; i >= 0; --i)
            {
                Creature ent;
                long handle = m_OutterAOIEntities[i];
                if (m_Entities.TryGetValue(handle, out ent)
                    && !ent.IsTeleporting
                    )
                {
                    // If the player avatar is still teleporting, CanEntityRemove refuses and
                    // appends the handle again, and RemoveAt then drops this copy. The handle
                    // stays parked once, and the appended entry lies past i, so it is not
                    // revisited in this pass.
                    RemoveEntity(handle);
                    m_OutterAOIEntities.RemoveAt(i);
                }
            }
        }
        #endregion

        #region ============ Notifications ============
        #endregion

        /// <summary>
        /// Concrete UnityEvent type carrying a removed handle; RemoveEntity fires it.
        /// </summary>
        [NoToLua]
        public class OnEntityRemove : UnityEvent<long>
        {
        }

    }


}
