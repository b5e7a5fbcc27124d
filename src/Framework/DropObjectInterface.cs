/*
 * Handles drop objects on the client: it registers network handlers that pick up, remove or
 * announce drops, and it works off two queues in Update. Drops announced by packet go through
 * Spawn_ClientDropObject, which may split them by monster config into QueueClientDropEvent, and
 * ClientDropUpdate spawns one queued event every 0.1 seconds near the player. Monster drops are
 * gathered per monster handle by AddDropObjectGroup into mMonsterDropGroup, and MonsterGroupUpdate
 * reveals them one at a time around a circle after a delay. Enabling or disabling the component
 * starts or stops both loops, and several static entry points use Instance, which Awake sets.
 */
using UnityEngine;
using AdvancedInspector;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityCommon;
using GameState;
using GameLogic;
using ConfigData;
using NetWorkUnit;
using Protocols;
using Lua;

namespace Framework
{
    /// <summary>
    /// 掉落物拾取接口
    /// </summary>
	public class DropObjectInterface : MonoBehaviour, IGameStateListener
	{
        //------------------------------------------------------------------------------------------------
        //客户端掉落物
        [LuaInterface.NoToLuaAttribute]
        public class ClientDropEvent
        {
            /// <summary>
            /// One pending client drop: the scene it belongs to, world x and z, item id and stack
            /// count; ClientDropUpdate discards it if the scene has changed or the player is 20 or
            /// more units away.
            /// </summary>
            public int sceneId;
            public float x;
            public float z;
            public int id;
            public int count;

            public ClientDropEvent(int _sceneId, float _x, float _z, int _id, int _count)
            {
                sceneId = _sceneId;
                x = _x;
                z = _z;
                id = _id;
                count = _count;
            }
        }

        /// <summary>
        /// Pending client drops in arrival order; Spawn_ClientDropObject and RandomRangeClientDrop
        /// fill it, ClientDropUpdate drains it one per 0.1 seconds, and Clear_ClientDropObject or
        /// the absence of a player empties it.
        /// </summary>
        [HideInInspector]
        [LuaInterface.NoToLuaAttribute]
		public Queue<ClientDropEvent> QueueClientDropEvent = new Queue<ClientDropEvent>();

        /// <summary>
        /// Movement parameters handed to DropObject.Project when a pickup succeeds;
        /// StartupApplication fills defaults only when the list is empty, so a list set in the
        /// inspector is kept.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
		public List<int> mEffectMovement = new List<int>();

        /// <summary>
        /// Set in Awake; the static handlers and spawn methods dereference it, and only
        /// Recv_PickupDropObject checks it for null.
        /// </summary>
        [HideInInspector]
        [LuaInterface.NoToLuaAttribute]
        public static DropObjectInterface Instance;
		/// <summary>
		/// 服务器回调
		/// </summary>
		/// <param name="p0"></param>
        /// <param name="p1"></param>
        public delegate void OnRecvDropObjectPickup(byte p0, long p1);
		/// <summary>
		/// Called after a successful pickup with error code 0 and the entity handle, once the
		/// entity has been removed; set through SetOnRecvDropObjectPickup.
		/// </summary>
		[HideInInspector]
        [LuaInterface.NoToLuaAttribute]
        public OnRecvDropObjectPickup OnRecvDropObjectPickupSuccessHandler = null;
		/// <summary>
		/// Called with the nonzero error code and the handle when a pickup is refused; the entity
		/// is left in place.
		/// </summary>
		[HideInInspector]
        [LuaInterface.NoToLuaAttribute]
        public OnRecvDropObjectPickup OnRecvDropObjectPickupErrorHandler = null;
        /// <summary>
        /// Reads the static live counter kept by GameLogic.DropObject, for display in the
        /// inspector.
        /// </summary>
        [Inspect]
        [LuaInterface.NoToLuaAttribute]
        public int DropObjectCount { get { return GameLogic.DropObject.sDropObjectCount; } }

        /// <summary>
        /// Filled with BOSS, ELITE and NORMAL in Awake; being a HashSet, a repeated Awake adds no
        /// duplicates.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        public static HashSet<eEntityType> MonsterEntityTypes = new HashSet<eEntityType>();
        [HideInInspector]
        public static bool NotifyLuaWhenDropObjectCreated = false;

        //剩余时间，避免提示过快没速度感
        [LuaInterface.NoToLuaAttribute]
        public float QueueTimePass = 0f;

        /// <summary>
        /// The ease is stored as an int, which SetMonsterDropAnimation writes;
        /// MonsterDropGroupEaseEnum exposes the same value as an Ease in the inspector.
        /// </summary>
        [HideInInspector]
        [LuaInterface.NoToLuaAttribute]
        public int MonsterDropGroupEase = (int)DG.Tweening.Ease.OutQuad;
        [Inspect]
        [LuaInterface.NoToLuaAttribute]
        public Ease MonsterDropGroupEaseEnum
        {
            get { { return (Ease)MonsterDropGroupEase; } }
            set { MonsterDropGroupEase = (int)value; }
        }

        [HideInInspector]
        [LuaInterface.NoToLuaAttribute]
        public float MonsterDropGroupMoveSpeed = 5f;
        /// <summary>
        /// Seconds between two successive reveals inside one MonsterDropGroup; it is static, so all
        /// groups share it.
        /// </summary>
        [HideInInspector]
        public static float MonsterDropGroupDelay = 0.1f;

        /// <summary>
        /// The same list object as mEffectMovement once StartupApplication has run; it is null
        /// before that, and Recv_PickupDropObject passes it to Project as it is.
        /// </summary>
        [HideInInspector]
        public static List<int> EffectMovement = null;
        /// <summary>
        /// Error code of the last pickup reply, 0 on success; it stays -1 until the first reply
        /// arrives.
        /// </summary>
        [HideInInspector]
        public static int LastPickupResult = -1;

        //------------------------------------------------------------------------------------------------
        [LuaInterface.NoToLuaAttribute]
        public class MonsterDropGroup
        {
            /// <summary>
            /// Drops of one monster revealed in sequence: handle is the monster handle used to
            /// merge drops, position is where they start from, and drops holds the entity handles
            /// still to show, oldest first.
            /// </summary>
            public long handle;
            public Vector3 position;
            public List<long> drops = new List<long>();
            /// <summary>
            /// Time.unscaledTime at which revealing may start, so the delay ignores Time.timeScale.
            /// </summary>
            public float duetime;
            /// <summary>
            /// -1 means not started; on the first reveal it is fixed to the number of drops queued
            /// at that moment and sizes temPosList.
            /// </summary>
            public int dropCount = -1;
            public float timepassed = 0;
            public int dropIndex = 0;
            public float dropRadius = 1.5f;

            private Vector3[] temPosList = null;

            /// <summary>
            /// Returns true once the group is due and every drop has been shown, which tells
            /// MonsterGroupUpdate to remove it. It returns false while waiting or after revealing
            /// one drop. The spacing uses scaled Time.deltaTime, so unlike the due time it slows
            /// with Time.timeScale.
            /// </summary>
            public bool Update()
            {
                //本轮是否开始显示了?
                if (Time.unscaledTime < duetime)
                    return false;

                //显示周期已经结束?
                if (drops.Count == 0)
                    return true;

                timepassed += Time.deltaTime;
                if (timepassed < MonsterDropGroupDelay)
                    return false;
                timepassed = 0;

                // Example: three drops queued at the due time give three circle positions of
                // radius dropRadius, used at dropIndex 0, 1 and 2. Drops added later are not
                // counted here.
                if (dropCount < 0)
                {
                    dropCount = drops.Count;
                    dropIndex = 0;
                    temPosList = EntityDefines.GetMutilCirclePositionList(dropRadius, dropCount);
                }

                //先进先出
                long dh = drops[0];
                drops.RemoveAt(0);
                Creature ent = null;

                // A handle whose entity is gone is dropped without using a position slot, since
                // dropIndex only advances for a found entity.
                if (EntityManager.Instance.FindEntity(dh, out ent))
                {
                    GameLogic.DropObject dropObj = (GameLogic.DropObject)ent;
                    dropObj.DOInitVisible(true);

                    // Wraps when more drops arrived after the first reveal than dropCount allows:
                    // with dropCount 3, a fourth drop reuses position 0.
                    if (dropIndex >= dropCount)
                        dropIndex = 0;
                    float progress = dropIndex / (float)dropCount;

                    //计算碰撞
                    dropObj.DOMonsterDrop(position, temPosList[dropIndex]);

                    dropIndex++;
                }

                return false;
            }
        }

		/// <summary>
		/// Active groups, at most one per monster handle while the group lives; once a group is
		/// removed, a later drop from the same handle starts a new group with a new delay.
		/// </summary>
		public static List<MonsterDropGroup> mMonsterDropGroup = new List<MonsterDropGroup>();

        //------------------------------------------------------------------------------------------------
        public static bool BagIsMax = false;

        /// <summary>
        /// Registers the three packet handlers with NetworkManager by protocol pair and publishes
        /// the movement list through the static EffectMovement.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        public void StartupApplication()
        {
            NetworkManager.Instance.Register((byte)15, (byte)1, (NetworkManagerBase.OnSocketReceviePacketHandler)Recv_PickupDropObject);
            NetworkManager.Instance.Register((byte)15, (byte)3, (NetworkManagerBase.OnSocketReceviePacketHandler)Recv_RemoveDropObject);
			NetworkManager.Instance.Register ((byte)26, (byte)7, (NetworkManagerBase.OnSocketReceviePacketHandler)Recv_ClientDropObject);

            //快速拾取表现
			if ( mEffectMovement.Count == 0 )
			{
				mEffectMovement.Add (5);
				mEffectMovement.Add (800);
				mEffectMovement.Add (6);
				mEffectMovement.Add (0);
				mEffectMovement.Add (1);
				mEffectMovement.Add (300);
				mEffectMovement.Add (50);
				mEffectMovement.Add (-100);
				mEffectMovement.Add (200);
				mEffectMovement.Add(200);
			}
            // Assigns the reference, so later changes to mEffectMovement are seen through
            // EffectMovement.
            EffectMovement = mEffectMovement;
        }

        [LuaInterface.NoToLuaAttribute]
        public void EnterGameState()
        {
        }

        [LuaInterface.NoToLuaAttribute]
        public void LeaveGameState()
        {
        }

        [LuaInterface.NoToLuaAttribute]
        public void QuitApplication()
        {
        }

        //--------------------------------------------------------------------------------------------------
        private void Awake()
        {
            // Instance must be set before RegisterControl, which is passed the static field.
            Instance = this;
            MonsterEntityTypes.Add(eEntityType.BOSS);
            MonsterEntityTypes.Add(eEntityType.ELITE);
            MonsterEntityTypes.Add(eEntityType.NORMAL);
            GameModeManager.Instance.RegisterControl(Instance);
        }

        /// <summary>
        /// Advances each group in order. At most one finished group is removed per frame, and the
        /// break keeps the loop from skipping the element that shifts into index i.
        /// </summary>
        private void MonsterGroupUpdate()
        {
            for (int i = 0; i < mMonsterDropGroup.Count; i++)
            {
                if (mMonsterDropGroup[i].Update())
                {
                    mMonsterDropGroup.RemoveAt(i);
                    break;
                }
            }
        }

        private void ClientDropUpdate()
        {
            // The timer does not advance while the queue is empty.
            if (QueueClientDropEvent.Count == 0)
                return;

            var player = PlayerAvatarControl.PlayerAvatar;
            // Without a player there is no position to measure distance from, so all pending
            // events are discarded rather than kept.
            if (!PlayerAvatarControl.HasPlayer)
            {
                QueueClientDropEvent.Clear();
                return;
            }

            // Releases one event per 0.1 seconds of scaled time; a 0.3 second frame still releases
            // only one.
            QueueTimePass += Time.deltaTime;
            if (QueueTimePass < 0.1f)
                return;
            QueueTimePass = 0;

            var dropInfo = QueueClientDropEvent.Dequeue();
            var curSceneId = SceneModel.Instance().CurrentSceneConfig.Scene_id;
            // An event from another scene is dequeued and dropped, and it still uses up this tick.
            if (curSceneId != dropInfo.sceneId)
                return;

            // Distance is measured on the x-z plane; events 20 units or more away are discarded,
            // not deferred.
            Vector2 pos = player.GetPosition2D();
            //超出隔离范围
            if (Vector2.Distance(pos, new Vector2(dropInfo.x, dropInfo.z)) >= MAX_COLLECT_RANGE)
                return;


            // A falsy result means no client drop component could be created for this item id; the
            // event is logged and lost.
            var cpt = EntityStaticPrefabs.Instance.CreateClientDropObject(dropInfo.id);
            if (cpt)
            {
                cpt.Spawn(dropInfo.id, dropInfo.count, player, dropInfo.x, dropInfo.z);
            }
            else
                Debugger.LogError("Client DropObject Failed [res-error] " + dropInfo.id, dropInfo.x, dropInfo.z);

        }

        /// <summary>
        /// Both loops run only while the component is enabled. Spawn_ClientDropObject enables it,
        /// and Clear_ClientDropObject disables it, which also pauses monster drop groups.
        /// </summary>
        private void Update()
        {
            MonsterGroupUpdate();
            ClientDropUpdate();
        }

        //---------------------------------------------------------------------------------------------------
        private const float MAX_COLLECT_RANGE = 20f; //就近拾取 X 米内才可拾取，超出隔离范围的隐藏掉

        //---------------------------------------------------------------------------------------------------
		[LuaInterface.NoToLuaAttribute]
		public static void	Request_PickupDropObject( GameLogic.Creature ent )
        {
            // Keeps the entity selectable but blocks selection for one second, then requests the
            // pickup with the entity handle and the item id read from attribute 0.
            ent.IsSelectable = true;

            //注意，掉落物拾取,被巡逻警戒占用，因此需要根据设置禁用
            ent.TemporaryDisableSelection(1f);

            Req_PickupDropObject( ent.Handle, ent.EntityAttr.GetInt( 0 ) );
        }

		/**
		 * <summary>
		 * Recv Callback
		 * </summary>
		 */
		[LuaInterface.NoToLuaAttribute]
		public static void Recv_PickupDropObject(NetWorkUnit.NetPacket np)
		{
            // Returns before reading the packet when the component does not exist yet.
            if (Instance == null)
                return;

			byte errCode;
			long handle;
			Protocols.Protocol_15.Protocol_1_recv( np, out errCode, out handle );

            // Stored for every code, success or failure.
            LastPickupResult = errCode;

			if (errCode == 0)
			{
				// The target is cleared and the fly-to-player projection is started before
				// RemoveEntity, while the entity can still be found.
				EntityManager.Instance.ClearCurrentTarget(handle);

				Creature creature = null;
				if (EntityManager.Instance.FindEntity(handle, out creature))
				{
					GameLogic.DropObject drop = creature as GameLogic.DropObject;
					GameLogic.PlayerAvatar player = GameState.PlayerAvatarControl.PlayerAvatar;
					if (drop != null && GameState.PlayerAvatarControl.HasPlayer)
					{
						drop.Project(player, EffectMovement);
					}
				}

				// The entity is removed even if it was not found or there was no player to project
				// toward.
				EntityManager.Instance.RemoveEntity(handle);

                if(Instance.OnRecvDropObjectPickupSuccessHandler != null)
                {
                    Instance.OnRecvDropObjectPickupSuccessHandler(errCode, handle);
                }
			}
            else if(Instance.OnRecvDropObjectPickupErrorHandler != null)
            {
                Instance.OnRecvDropObjectPickupErrorHandler(errCode, handle);
            }
		}

		[LuaInterface.NoToLuaAttribute]
		public static void Recv_RemoveDropObject(NetWorkUnit.NetPacket np)
		{
			long handle;
			Protocols.Protocol_15.Protocol_3_recv( np, out handle );

			// Clears a current target that points at the handle before removing the entity, as the
			// pickup path does.
			EntityManager.Instance.ClearCurrentTarget(handle);
			EntityManager.Instance.RemoveEntity(handle);
		}

		[LuaInterface.NoToLuaAttribute]
		public static void Recv_ClientDropObject(NetWorkUnit.NetPacket np)
		{
			// Coordinates arrive as integers and are shifted by half a unit, e.g. 12 becomes 12.5.
			// The reads must follow the packet order: x, z, item id, count, monster id, scene id.
			float x = np.ReadInt() + 0.5f;
			float z = np.ReadInt() + 0.5f;
			int mt = np.ReadInt();
			int count = np.ReadInt();
			int monsterId = np.ReadInt();
			int sceneid = np.ReadInt();

			Spawn_ClientDropObject(x, z, mt, count, monsterId, sceneid);
		}

        public static void Req_PickupDropObject(long handler, int ItemID)
        {
            string str = "BagDataLogic.UpdateBagMaxState({0})";
            //1.调用lua更新背包满状态
            str = string.Format(str, ItemID);
            // The Lua string is built with the item id and run here. BagIsMax is checked right
            // after it, so its value at that moment decides between sending the pickup packet and
            // telling the player the bag is full.
            UIHelper.DoLuaStr(str);
            //2.如果满了不发拾取协议
            if (BagIsMax)
            {
                GameInterface.SendPlayerNotify("背包已经满了无法拾取，请清理背包");
            }
            else
            {
                Protocol_15.Protocol_1_send(handler);
            }
        }

		/// <summary>
		/// Finds the entity by handle, reuses or adds a DropObjectCollector, and stores squared
		/// radii: radius 3 becomes 9, and the default AIRadius 10 becomes 100. An unknown handle
		/// does nothing.
		/// </summary>
		public static void Create_DropObjectCollector(long handler, float interval, float radius, float AIRadius = 10f)
		{
			Creature entity = null;
			if (!EntityManager.Instance.FindEntity(handler, out entity))
				return;

			DropObjectCollector collector = entity.GetComponent<DropObjectCollector>();
			if (collector == null)
				collector = entity.gameObject.AddComponent<DropObjectCollector>();

			collector.DropObjectRadiusSQR = radius * radius;
			collector.DropObjectDetectInterval = interval;

            collector.DropObject_AIHook_RadiusSQR = AIRadius * AIRadius;
		}

		public static void Enable_DropObjectCollector(long handler, bool pickupItem, bool pickupMoney)
		{
			Creature entity = null;
			if (!EntityManager.Instance.FindEntity(handler, out entity))
				return;

			// The collector stays enabled while either kind of pickup is on; with both flags false
			// it is disabled.
			DropObjectCollector collector = entity.GetComponent<DropObjectCollector>();
			collector.IsPickupItem = pickupItem;
			collector.IsPickupMoney = pickupMoney;
			if (pickupItem || pickupMoney)
			{
				collector.enabled = true;
			}
			else
			{
				collector.enabled = false;
			}
		}
        /// <summary>
        /// Replaces both callbacks at once; passing null clears one.
        /// </summary>
        public static void SetOnRecvDropObjectPickup(OnRecvDropObjectPickup okcb,OnRecvDropObjectPickup errcb)
        {
            Instance.OnRecvDropObjectPickupSuccessHandler = okcb;
            Instance.OnRecvDropObjectPickupErrorHandler = errcb;
        }
        //---------------------------------------------------------------------------------------------------
        [LuaInterface.NoToLuaAttribute]
        public static void Spawn_ClientDropObject(float x, float z, int mt, int count, int monsterId, int sceneId)
        {
            // SetClientDropEvent returns true when the monster config handled the drop, either by
            // queueing split events or by showing nothing. Otherwise the drop is queued as one
            // event with its full count.
            if (!SetClientDropEvent(x, z, mt, count, monsterId, sceneId))
                Instance.QueueClientDropEvent.Enqueue(new ClientDropEvent(sceneId, x, z, mt, count));
            //启动掉落管理器
            Instance.enabled = true;
        }

        /// <summary>
        /// Waits t seconds of scaled time, then destroys the drop's GameObject unless the weak
        /// pointer reports it already gone.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        private static IEnumerator TimeOut(float t, CreaturePtr ptr)
        {
            yield return new WaitForSeconds(t);
            if (ptr.IsVaild)
            {
                DestroyImmediate(ptr.Object.gameObject);
            }
        }

        [LuaInterface.NoToLuaAttribute]
        public static GameLogic.Creature Spawn_DropObject(float x, float z, uint item_id, int money_id, int count, float killtime)
        {
            // Positions are stored in hundredths and truncated: x 3.257 becomes 325. The type set
            // here is also passed to SpawnCreature.
            monster_attr attr = new monster_attr();
            attr.id = (int)item_id;
            attr.drop_count = count;
            attr.drop_money_id = money_id;
            attr.handle = 0;
            attr.name = string.Empty;
            attr.type = 22;
            attr.x = (int)(x * 100);
            attr.y = (int)(z * 100);
            GameLogic.DropObject drop = EntityManager.CreateDropObject(attr);
            drop.InitWithAttr(attr);

            EntityManager.SpawnCreature(drop, attr.type, (int)gSpawnPlayType.FormLua);

            // The coroutine runs on Instance, so disabling the component does not stop it, but
            // destroying the Instance object would.
            Instance.StartCoroutine(TimeOut(killtime, drop.ThisWeakPtr));
            return drop;
        }

        [LuaInterface.NoToLuaAttribute]
        public static void Clear_ClientDropObject()
        {
            // Clears pending events and stops the update loops, then despawns every live client
            // drop.
            Instance.QueueClientDropEvent.Clear();
            Instance.enabled = false;

            for (int i = 0; i < ClientDropObject.sAliveClientDropObjects.Count; i++)
                ClientDropObject.sAliveClientDropObjects[i].Despawn();
        }

        //-------------------------------------------
        //策划脑残功能:怪物掉落统一到界面上，一会儿以后散开
        [LuaInterface.NoToLuaAttribute]
        public static void AddDropObjectGroup(long monsterHandle, Vector3 position, float dropRadius, float delay, long drophandle)
        {
            // A drop for a monster handle already in the list joins that group, even if it has
            // begun revealing; the position, radius and delay passed in that call are then
            // ignored.
            for (int i = 0; i < mMonsterDropGroup.Count; i++)
            {
                if (mMonsterDropGroup[i].handle == monsterHandle)
                {
                    //同一个周期中的掉落物
                    mMonsterDropGroup[i].drops.Add(drophandle);
                    return;
                }
            }

            MonsterDropGroup g = new MonsterDropGroup();
            mMonsterDropGroup.Add(g);

            g.drops.Add(drophandle);
            g.position = position;
            g.handle = monsterHandle;
            g.duetime = Time.unscaledTime + delay;//怪物死亡,随机一个N秒后
            g.dropRadius = dropRadius;
        }

        /// <summary>
        /// Sets the ease as an int together with the move speed used by the monster drop animation.
        /// </summary>
        public static void SetMonsterDropAnimation(int ease, float speed)
        {
            Instance.MonsterDropGroupEase = ease;
            Instance.MonsterDropGroupMoveSpeed = speed;
        }

        [LuaInterface.NoToLuaAttribute]
        public static bool SetClientDropEvent(float x, float z, int mt, int count, int monsterId, int sceneId)
        {
            // The first entry of the monster's falseDrop list picks the mode. Mode 0 returns true
            // with nothing queued, so the drop is not shown, and mode 1 splits it randomly. A
            // missing monster, a missing or empty list or any other mode returns false, and the
            // caller then queues one event with the whole count.
            var cfg = MonsterModel.Instance().GetMonster(monsterId);
            if (cfg == null)
                return false;

            var falseDrop = cfg.falseDrop;
            if (falseDrop == null)
                return false;

            if (falseDrop.Count == 0)
                return false;

            switch (falseDrop[0])
            {
                case 0:
                    return true;
                case 1:
                    return RandomRangeClientDrop(x, z, mt, count, monsterId, sceneId, falseDrop);
            }
            return false;
        }

        [LuaInterface.NoToLuaAttribute]
        public static bool RandomRangeClientDrop(float x, float z, int mt, int count, int monsterId, int sceneId, List<int> dropcfg)
        {
            // A fourth entry sets the spread range, e.g. [1, 2, 5, 3] gives 3; otherwise the range
            // is 1.5. It is set before the length check, so a list shorter than three still
            // changes it.
            if (dropcfg.Count == 4)
            {
                //支持模拟怪物掉落拉扯后的 Range 展开
                OptionInterface.ClientDropObject_random_range = dropcfg[3];
            }
            else
            {
                OptionInterface.ClientDropObject_random_range = 1.5f;
            }

            if (dropcfg.Count < 3)
                return false;

            int min = dropcfg[1];
            int max = dropcfg[2];

            // Unity's integer Random.Range excludes max. Example: count 10 with min 2 and max 5
            // may draw 4, then 3, then 4 capped to the remaining 3, queuing stacks of 4, 3 and 3
            // at the same point.
            while (count > 0)
            {
                int maxDropPerMonsterOnce = UnityEngine.Random.Range(min, max);
                if (maxDropPerMonsterOnce >= count)
                    maxDropPerMonsterOnce = count;
                count -= maxDropPerMonsterOnce;

                Instance.QueueClientDropEvent.Enqueue(new ClientDropEvent(sceneId,
                    x,
                    z,
                    mt,
                    maxDropPerMonsterOnce));
            }
            return true;
        }
	}
}
