/*
 * Drives a ground drop, either an item or money, from spawn to pickup. InitProperty sets its camp
 * value. InitVisible reads its outfit config and either shows it at once through DOInitVisible or,
 * for a monster drop with a delay, makes it unselectable and hands it to a drop group.
 * DOMonsterDrop later restores it and tweens it out. Its body and quality effects are held in two
 * fields that despawn and death must release. The static count, which the collector reads, rises
 * on Awake and OnRespawn and falls on OnRemoveEvent.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using GameEffects;
using AssetBundleBuilder;
using UnityCommon;
using DG.Tweening;

namespace GameLogic
{
    public class DropObject : Creature
    {
        //掉落物计数
        public static int sDropObjectCount = 0;

        /// <summary>
        /// Main looping body effect, parented under this transform; cleared by DespawnSelf,
        /// DespawnSelfImmediate and CommandDead so it is released exactly once.
        /// </summary>
        [HideInInspector]
        [NoToLuaAttribute]
        public EffectObjectBase mSOBody = null;

        /// <summary>
        /// Colour-by-quality effect created late by DelayQuality; released on the same paths as
        /// mSOBody.
        /// </summary>
        [HideInInspector]
        [NoToLuaAttribute]
        public EffectObjectBase mQualityBody = null;

        protected ConfigData.dropobject_outfit_config mConfig = null;

        /// <summary>
        /// Seconds before the drop can be selected; InitVisible overwrites it with the config
        /// displayTime converted from milliseconds (1500 becomes 1.5).
        /// </summary>
        [NoToLuaAttribute]
        public float InteractableDelay = 2.0f;

        [NoToLuaAttribute]
        public float ShowEffectdelay = 1.5f;

        /// <summary>
        /// Collider flag saved when a monster drop is deferred, so DOMonsterDrop can put it back.
        /// </summary>
        protected int _mInteractableDelayFlag = 0;

        protected override void Awake()
        {
            base.Awake();
            ++sDropObjectCount;
        }

        public override void Relocate()
        {
            // Entity attributes are in hundredths of a metre, and attribute y is the ground z
            // axis: x = 1250 gives 12.5 m.
            float unit_to_meter = 0.01f;

            // location
            float x = mEntityAttr.x * unit_to_meter;
            float z = mEntityAttr.y * unit_to_meter;
            float offset_range = Framework.OptionInterface.DropObject_random_range;

            if (offset_range > 0.0f)
            {
                // Each axis is jittered independently by up to the option range; the jittered spot
                // is used only if the map says a 0.25 radius can stand there, else the exact
                // server position is kept.
                float off_x = x + UnityEngine.Random.Range(-offset_range, offset_range);
                float off_z = z + UnityEngine.Random.Range(-offset_range, offset_range);

                if (Helpers.MapHelper.CanMove(off_x, off_z, 0.25f))
                {
                    x = off_x;
                    z = off_z;

                }
            }

            _SetLocationXZ(x, z);
        }

        #region override functions

        protected override void DespawnSelf(float delay = 0f)
        {
            // Effects are destroyed before the entity is deleted so none is left orphaned in the
            // scene.
            if (mSOBody != null)
            {
                mSOBody.DestroyEffect();
                mSOBody = null;
            }

            if (mQualityBody != null)
            {
                mQualityBody.DestroyEffect();
                mQualityBody = null;
            }

            DeleteSelf(delay);
        }

        protected override void DespawnSelfImmediate()
        {
            if (mSOBody != null)
            {
                mSOBody.DestroyEffect();
                mSOBody = null;
            }

            if (mQualityBody != null)
            {
                mQualityBody.DestroyEffect();
                mQualityBody = null;
            }

            DeleteSelf();
        }
        #endregion

        public override void InitProperty()
        {
            base.InitProperty();

            // Integer Random.Range excludes the max, so the yaw is a whole degree from 0 to 359.
            int angle = UnityEngine.Random.Range(0, 360);
            ThisTransform.localRotation = UnityEngine.Quaternion.Euler(new UnityEngine.Vector3(0, angle, 0));

            // An id of 0 marks money; every other id is an item, and the camp value chosen here is
            // what pickup filters test against.
            if (mEntityAttr.id == 0)
            {
                _mCampValue = ConfigData.EntityDefines.CampDropMoneyValue;
            }
            else
            {
                _mCampValue = ConfigData.EntityDefines.CampDropItemValue;
            }
        }

        public override void InitVisible()
        {
            // process outfit
            ConfigData.dropobject_outfit_config cfg = null;
            int drop_item_id = mEntityAttr.id;
            if (drop_item_id == 0)
            {
                // Money drops store their outfit key negated in drop_money_id, so it is negated
                // back before lookup.
                int drop_id = -mEntityAttr.drop_money_id;
                // 注意: dropmoney特殊处理
                cfg = Framework.CommonConfigModel.GetDropMoneyOutfitConfig(drop_id);
            }
            else
            {
                cfg = Framework.CommonConfigModel.GetDropOutfitConfig(drop_item_id);
            }

            // With no outfit config the drop gets no visuals and keeps whatever selectability the
            // base class gave it.
            if (cfg == null)
            {
                return;
            }

            mConfig = cfg;

            // prepare
            int drop_monster_id = mEntityAttr.drop_monster_id;
            if (drop_monster_id > 0)
            {
                ConfigData.monsterconfig monsterCfg =
                    Singleton<GameState.MonsterModel>.Instance().GetMonster(drop_monster_id, -1);

                ConfigData.monstertype  type = Singleton<GameState.MonsterModel>.Instance().GetMonsterTypeConfig(monsterCfg.monsterType);

                // 注意 暂时直接使用客户端配置设定
                InteractableDelay = mConfig.displayTime * 0.001f;

                if (monsterCfg.dropDelay > 0)
                {
                    Creature creature = null;
                    // If the monster entity is not on the client, this block is skipped and the
                    // drop is shown at once below, as if there were no delay.
                    if (EntityManager.Instance.FindEntityTypeID((uint)drop_monster_id, Framework.DropObjectInterface.MonsterEntityTypes, out creature))
                    {
                        // 参数像素转米
                        float unit_to_meter = 0.01f;
                        float ox = mEntityAttr.x * unit_to_meter;
                        float oz = mEntityAttr.y * unit_to_meter;

                        // 转秒
                        float delaySec = monsterCfg.dropDelay * 0.001f;

                        // 音量半径
                        float volumeRadius = (monsterCfg.volume * 2 - 1) * 0.5f;


                        // Collision and selection are switched off until the group releases the
                        // drop through DOMonsterDrop; returning here skips DOInitVisible, so no
                        // effect exists yet.
                        _mInteractableDelayFlag = _mCollider2DFlag;
                        IsSelectable = false;

                        Framework.DropObjectInterface.AddDropObjectGroup(creature.Handle, creature.ThisTransform.position, volumeRadius, delaySec, this.Handle);

                        return;
                    }
                }
            }
            else
            {
                // from server
                InteractableDelay = mConfig.displayTime * 0.001f;
            }

            //防止口服可拾取道具发放时间过长而等待显示

            TemporaryDisableSelection(InteractableDelay);

            DOInitVisible(false);
        }

        protected Coroutine _DelayQualityCoroutine = null;

        // 按出现时序执行颜色染色特效
        IEnumerator DelayQuality(int quality_effect_id, ConfigData.itemlookup item, float sec)
        {
            yield return Yielders.GetWaitForSeconds(sec);

            if (quality_effect_id > 0)
            {
                mQualityBody = UnityCommon.SharedSingletonBehaviour<GameEffectMgr>.Instance.PlayEffect(
                     quality_effect_id, EffectLODLevel, gameObject.layer,
                     eParticleLifeEndEvent.eNone, null, true, eABLoadPriority.eMid);

                if (mQualityBody != null)
                {
                    mQualityBody.transform.SetParent(ThisTransform, false);
                }
            }
            _DelayQualityCoroutine = null;
        }

        protected Coroutine _DelayShowNameCoroutine = null;


        // 按出现时序显示名称
        IEnumerator DelayShowName(ConfigData.itemlookup item, float sec)
        {
            yield return Yielders.GetWaitForSeconds(sec);

            // The colour code is looked up by the item's colour value as a string and wrapped
            // round the name as a rich-text colour tag; for money SetHUDName then appends the
            // count.
            string code = UnityCommon.Singleton<Framework.ColorSettings>.Instance().GetColorCode(item.color.ToString());
            SetHUDName(string.Format("<color={0}>{1}</color>", code, item.name), false);

            _DelayShowNameCoroutine = null;
        }

        [NoToLuaAttribute]
        public void DOInitVisible(bool IsDelayed)
        {
            int drop_item_id = mEntityAttr.id;
            int quality_effect_id = 0;
            int body_effect_id = 0;
            ConfigData.itemlookup item = null;

            // 非背包
            if (mConfig.id < 0)
            {
                if (mEntityAttr.drop_count < mConfig.count)
                {
                    body_effect_id = mConfig.effectID[0];
                }
                else
                {
                    body_effect_id = mConfig.effectID[1];
                }
            }
            else if (mConfig != null)
            {
                item = Framework.CommonConfigModel.GetItemLookup(drop_item_id);

                // 品质特效
                if (item != null && mConfig.quality_effect != null && item.color < mConfig.quality_effect.Count)
                {
                    quality_effect_id = mConfig.quality_effect[item.color];
                }
                body_effect_id = mConfig.effectID[0]; // 注意: 有占位0, effectID数组导出时有占位0, 兼容数组处理
            }

            // 主体特效
            mSOBody = UnityCommon.SharedSingletonBehaviour<GameEffectMgr>.Instance.PlayEffect(
               body_effect_id, EffectLODLevel, gameObject.layer,
               eParticleLifeEndEvent.eNone, null, true, eABLoadPriority.eMid);

            if (mSOBody != null)
            {
                mSOBody.transform.SetParent(ThisTransform, false);
            }

            if (quality_effect_id > 0 && item != null)
            {
                // Both delayed steps run on EntityManager, and their handles are kept so OnRecycle
                // can stop them.
                _DelayQualityCoroutine = EntityManager.Instance.StartCoroutine(DelayQuality(quality_effect_id, item, 0.1f));
            }

            // 依按出现时序显示名称
            if (item != null && item.color >= Framework.OptionInterface.DropObject_ShowNameAboveQuality)
            {
                _DelayShowNameCoroutine = EntityManager.Instance.StartCoroutine(DelayShowName(item, 0.1f));
            }

            if (_mCharacterController != null)
            {
                // Bounds holds centre x, y, z, then radius, then height; if it is missing the
                // method returns before Relocate, so the drop stays where it was.
                if (mConfig.Bounds == null)
                {
                    UnityEngine.Debug.LogErrorFormat(
                        "unable to find dropobject Bounds config {0}", mConfig.id);

                    return;
                } 

                _mCharacterController.center = new UnityEngine.Vector3(
                    mConfig.Bounds[0], mConfig.Bounds[1], mConfig.Bounds[2]);

                // CharacterController must have radius >= 0.01f, otherwise a CapsuleCollider will be created
                Debug.Assert(mConfig.Bounds[3] >= 0.01f);
                _mCharacterController.radius = mConfig.Bounds[3];
                _mCharacterController.height = mConfig.Bounds[4];
            }

            // When IsDelayed is true the position is left for the caller to set.
            if (!IsDelayed)
            {
                Relocate();
            }

        }

        public override void InitFinish()
        {
            // With the component disabled Unity calls no Update on it, so nothing here may rely on
            // per-frame work.
            base.InitFinish();

            // 优化: DropObject不参与岛上Entity update loop，避免BehaviorTree开销和竞争update loop周期
            enabled = false;
        }

        public override void OnRemoveEvent()
        {
            --sDropObjectCount;

            base.OnRemoveEvent();
        }

        public override bool CommandDead(int kick, bool dispear, long killer)
        {
            // 注意: 这些持续特效的生命周期长于dropobject，因此不能够随其delete；需要在此处理，当不再需要了，主动移出CESystem
            if (mSOBody != null)
            {
                // Reparenting keeps world position so the sleeping effect stays in place; nulling
                // the field stops DespawnSelf from destroying it later.
                mSOBody.transform.SetParent(EntityManager.Instance.entityRoot, true);
                mSOBody.RequestSleep(true);
                mSOBody = null;
            }

            if (mQualityBody != null)
            {
                mQualityBody.transform.SetParent(EntityManager.Instance.entityRoot, true);
                mQualityBody.RequestSleep(true);
                mQualityBody = null;
            }

            // Always reports success; the drop itself is left to the normal despawn path.
            return true;
        }

        public override bool DetectGround()
        {
            // Only a drop already flagged on the ground is snapped; otherwise false is returned
            // with no change.
            if (!mIsOnGround)
            {
                return false;
            }

            Vector3 tmp = base.transform.position;

            RaycastHit hitInfo;
            if (AStarPathFinder.GridMap.Instance.DetectGroundRaycastHit(tmp.x, tmp.z, out hitInfo))
            {
                tmp.y = hitInfo.point.y;
                base.transform.position = tmp;
                // Tilts the drop so its up axis matches the ground normal while keeping its
                // current yaw.
                base.transform.rotation = Quaternion.FromToRotation(base.transform.up, hitInfo.normal) * base.transform.rotation;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fires the pickup tracer from this drop toward the player, then kills the drop; with no
        /// config nothing happens at all, not even death.
        /// </summary>
        public void Project(Creature player, List<int> EffectMovement)
        {
            if (mConfig == null)
            {
                return;
            }

            if (mConfig.trace_effect != null)
            {
                int Effect = 0;
                // Without a hit effect list the tracer gets 0 as its hit effect id.
                if (mConfig.hit_effect != null)
                {
                    Effect = mConfig.hit_effect[0];
                }
                ClientDropObject.ProjectTracer(player.ThisWeakPtr, base.transform, EffectMovement, mConfig.trace_effect[0], Effect);
            }
            
            // 自我销毁
            CommandDead(0, false, 0);
        }

        public void DOMonsterDrop(Vector3 position, Vector3 offset)
        {
            // 怪物死亡掉落后 拱后可交互
            SetCollider2DFlag(_mInteractableDelayFlag);
            IsSelectable = true;
            TemporaryDisableSelection(InteractableDelay);

            Vector3 endPosition = position + offset;
            Framework.DropObjectInterface drop_interface = Framework.DropObjectInterface.Instance;

            // If the target is off the walkable grid, the drop lands near the monster instead: up
            // to 0.45 on each axis, and this fallback is not checked again.
            if (!Helpers.MapHelper.CanMoveByGridMap(endPosition.x, endPosition.z))
            {
                endPosition.x = position.x;
                endPosition.z = position.z;

                float radius = 0.45f;       // NPC圆柱旁边去掉掉落物不重和要在NPC半径内
                endPosition.x += UnityEngine.Random.Range(-radius, radius);
                endPosition.z += UnityEngine.Random.Range(-radius, radius);
            }

            // 设置掉落物开始下落位置为monster所在地面
            _SetLocationXZ(position.x, position.z);

            // 开始掉落位移表现过程
            StartMoveTween(endPosition, (Ease)drop_interface.MonsterDropGroupEase, drop_interface.MonsterDropGroupMoveSpeed);
        }

        /// <summary>
        /// The outfit config id: negative for money, as DOInitVisible uses it; the collector uses
        /// it as its auto-pickup key.
        /// </summary>
        public int DropType
        {
            get
            {
                return mConfig.id;
            }
        }

        public override void SetHUDName(string name, bool fadeout = false)
        {
            // NPC和怪物掉落金钱
            if (mEntityAttr.id == 0)
            {
                // Money names get their count appended: name "N" with drop_count 50 becomes
                // "Nx50".
                name = string.Format("{0}x{1}", name, mEntityAttr.drop_count);
            }

            base.SetHUDName(name, fadeout);
        }

        public override void OnRespawn()
        {
            base.OnRespawn();
            ++sDropObjectCount;
        }

        public override void OnRecycle()
        {
           
            // Pending delayed steps are stopped so a recycled object doesn't later get a stale
            // effect or name.
            if (_DelayShowNameCoroutine != null)
            {
                EntityManager.Instance.StopCoroutine(_DelayShowNameCoroutine);
                _DelayShowNameCoroutine = null;
            }

            if (_DelayQualityCoroutine != null)
            {
                EntityManager.Instance.StopCoroutine(_DelayQualityCoroutine);
                _DelayQualityCoroutine = null;
            }

            base.OnRecycle();
            
        }

    };

} // namespace GameLogic
