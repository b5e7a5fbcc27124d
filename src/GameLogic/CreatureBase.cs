using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ActorSystem;
using ConfigData;
using LuaInterface;
using Framework;

namespace GameLogic
{
    /// <summary>
    /// What every creature has below its commands, skills and AI: the actor (model) and its body
    /// parts, the condition flags, camp and team, selection, the HUD, the shadow, the attribute
    /// change dispatch from the network attributes, and despawning.
    /// </summary>
    public class CreatureBase : MovableSceneObject
    {
        /// <summary>
        /// Events told to the creature's Lua table (OnEntityEvent).
        /// </summary>
        public enum eEntityEvent
        {
            EntityEvent_AIStop,
            EntityEvent_CollectEnd,
            EntityEvent_Region,
        }

        /// <summary>
        /// The animator id of moving.
        /// </summary>
        public const int ActorController_Move = 1;

        protected Actor m_actor;

        protected int _mCampValue;
        protected int _mCollider2DFlag;
        protected int _mTeamID;
        protected bool mIsSelectable = true;
        protected Coroutine mDisableSelectionCoroutine;

        protected bool _mHasHUD;
        protected int mHUDPrefabIndex;
        protected HUDComponent _mHudHP;
        protected bool mHUDVisible = true;
        protected bool mMarkDisplayHP;

        protected ShadowNode mShadowNode;
        protected int mShadowType = -1;
        protected float mShadowScale = 1f;

        protected CapsuleCollider _mCharacterController;
        protected Transform mBillBoardNode;
        protected Transform mFloatingTextNode;
        protected Vector3 mHitMassCenter = new Vector3(0f, 1f, 0f);
        protected float mRadiusForSkillCollision;
        protected int mDefaultAnimationID;
        protected int mCurrentAnimationID;
        protected int mMountID;
        protected eEntityType mEntityType;
        protected float _mDefaultAttackSpeed;
        protected Lua.LuaMethodTable _luaMethodTable;

        /// <summary>
        /// Ids of the mounts whose models are on the body now.
        /// </summary>
        protected List<int> BodyMountInfo = new List<int>();

        /// <summary>
        /// Set while this creature is attacking the main player.
        /// </summary>
        public bool AttackMainPlayer
        {
            get;
            set;
        }

        /// <summary>
        /// How the selection ring shows this creature to the player: 1 enemy, 2 friend, 3 neither.
        /// </summary>
        public int SelectEffectType
        {
            get;
            set;
        }

        public int EffectLODLevel
        {
            get;
            set;
        }

        public ConfigData.entityscriptoptions entityScriptOptions
        {
            get;
            set;
        }

        /// <summary>
        /// The model. Setting it ties the actor to this creature.
        /// </summary>
        public Actor actor
        {
            get { return m_actor; }
            set
            {
                m_actor = value;
                m_hasActor = value != null;
                if (m_hasActor)
                    m_actor.SetOwner(this);
            }
        }

        public eEntityType EntityType
        {
            get { return (eEntityType)mObjectType; }
        }

        /// <summary>
        /// The config id the server gave this entity.
        /// </summary>
        public int EntityID
        {
            get { return mEntityAttr != null ? mEntityAttr.id : 0; }
        }

        public int TeamID
        {
            get { return _mTeamID; }
            set { _mTeamID = value; }
        }

        public int CampValue
        {
            get { return _mCampValue; }
        }

        /// <summary>
        /// The bits that 2D collision tests match against (camp and entity type).
        /// </summary>
        public int Collider2DFlag
        {
            get { return _mCollider2DFlag; }
        }

        public bool IsSelectable
        {
            get { return mIsSelectable; }
            set { mIsSelectable = value; }
        }

        public int DefaultAnimID
        {
            get { return mDefaultAnimationID; }
            set { mDefaultAnimationID = value; }
        }

        public int CurrentAnimationID
        {
            get { return mCurrentAnimationID; }
        }

        /// <summary>
        /// The radius skills hit the creature within (RadiusForSkillCollision is the same).
        /// </summary>
        public float CollisionRadius
        {
            get { return mRadiusForSkillCollision; }
        }

        public float RadiusForSkillCollision
        {
            get { return mRadiusForSkillCollision; }
        }

        public eHUD_DisplayFlag HUD_Name_DisplayFlag { get; set; }

        public eHUD_DisplayFlag HUD_HP_DisplayFlag { get; set; }

        /// <summary>
        /// Subclasses judge death from their attributes.
        /// </summary>
        public virtual bool IsDead
        {
            get { return false; }
        }

        public virtual bool IsKickable
        {
            get { return false; }
            set { }
        }

        public virtual bool IsRestats
        {
            get { return false; }
            set { }
        }

        public virtual bool IsVisible
        {
            get { return true; }
            set { }
        }

        public virtual bool IsNetworkStateBattle
        {
            get { return false; }
        }

        protected virtual bool IsNetworkStateKickable
        {
            get { return false; }
        }

        protected virtual bool IsNetworkStateHitReact
        {
            get { return false; }
        }

        public virtual Collider ThisCollider
        {
            get { return _mCharacterController; }
        }

        public virtual long CurrentTargetHandle
        {
            get { return 0; }
        }

        public virtual void SetCurrentTarget(long handle, bool postMessage = true)
        {
        }

        public virtual GameState.Command.Command RunningMainCommand
        {
            get { return null; }
        }

        #region attributes
        protected override void SetEntityAttr(NetWorkUnit.entity_attr attr)
        {
            if (mEntityAttr != null && mEntityAttr != attr)
            {
                mEntityAttr.OnIntChangeEvent -= OnIntChange;
                mEntityAttr.OnUIntChangeEvent -= OnUIntChange;
                mEntityAttr.OnLongChangeEvent -= OnLongChange;
                mEntityAttr.OnUlongChangeEvent -= OnUlongChange;
            }
            base.SetEntityAttr(attr);
            if (attr != null)
            {
                attr.OnIntChangeEvent += OnIntChange;
                attr.OnUIntChangeEvent += OnUIntChange;
                attr.OnLongChangeEvent += OnLongChange;
                attr.OnUlongChangeEvent += OnUlongChange;
            }
        }

        public virtual void OnIntChange(int key, int newvalue, int oldvalue)
        {
            IntAttrChangeHandler(key, oldvalue);
        }

        /// <summary>
        /// The server's state bits arrive as the uint of key P_STATE; other keys go to
        /// UIntAttrChangeHandler.
        /// </summary>
        public virtual void OnUIntChange(int key, uint newvalue, uint oldvalue)
        {
            if (key == (int)NetWorkUnit.actor_def.P_STATE)
                OnStateChange(newvalue, oldvalue);
            UIntAttrChangeHandler(key, oldvalue);
        }

        public virtual void OnLongChange(int key, long newvalue, long oldvalue)
        {
        }

        /// <summary>
        /// creature_attr keeps hp at key 8.
        /// </summary>
        public virtual void OnUlongChange(int key, ulong newvalue, ulong oldvalue)
        {
            if (key == 8)
                OnHPChange(newvalue, oldvalue);
        }

        /// <summary>
        /// True when the key was handled.
        /// </summary>
        public virtual bool IntAttrChangeHandler(int key, int oldvalue)
        {
            return false;
        }

        public virtual bool UIntAttrChangeHandler(int key, uint oldvalue)
        {
            return false;
        }

        public virtual void OnHPChange(ulong new_value, ulong old_value)
        {
            if (new_value < old_value)
                mMarkDisplayHP = true;
        }

        public virtual void OnStateChange(uint new_value, uint old_value)
        {
        }

        public virtual void OnRecvDamage(int damage)
        {
        }
        #endregion

        #region camp
        public override void SetCampValue(int val)
        {
            _mCampValue = val;
        }

        /// <summary>
        /// Applies the camp that InitAIProperty chose (a summon of the player's sides with it), or
        /// the type's friendly camps when it chose none.
        /// </summary>
        public override void InitCampOfType()
        {
            SetCampValue(_mCampValue != 0 ? _mCampValue : EntityDefines.GetEntityFriendlyCamp(mObjectType));
        }

        public virtual bool SetCampValueByStandPoint()
        {
            return false;
        }

        /// <summary>
        /// The stand point (side) the server gave an actor; 0 for none.
        /// </summary>
        public virtual int GetStandPoint()
        {
            NetWorkUnit.actor_attr attr = mEntityAttr as NetWorkUnit.actor_attr;
            return attr != null ? attr.standPoint : 0;
        }

        public bool IsEnemy(CreatureBase other)
        {
            return other != null && (EntityDefines.GetEntityEnemyCamp(mObjectType) & other._mCampValue) != 0;
        }

        public bool IsFriendly(CreatureBase other)
        {
            return other != null && (EntityDefines.GetEntityFriendlyCamp(mObjectType) & other._mCampValue) != 0;
        }

        public void SetCollider2DFlag(int flag)
        {
            _mCollider2DFlag = flag;
        }

        /// <summary>
        /// Makes the creature unselectable for seconds, then selectable again.
        /// </summary>
        public void TemporaryDisableSelection(float seconds)
        {
            if (mDisableSelectionCoroutine != null)
                StopCoroutine(mDisableSelectionCoroutine);
            mIsSelectable = false;
            mDisableSelectionCoroutine = StartCoroutine(EnableSelectionAfter(seconds));
        }

        IEnumerator EnableSelectionAfter(float seconds)
        {
            yield return new WaitForSeconds(seconds);
            mIsSelectable = true;
            mDisableSelectionCoroutine = null;
        }
        #endregion

        #region actor
        public virtual void ChangeBody(int bodyID)
        {
            if (m_hasActor)
                m_actor.LoadMainAsset(bodyID, !IsVisible);
        }

        public virtual void ChangeBodyPart(eBodyParts part, int partID)
        {
            if (m_hasActor)
                m_actor.LoadAttachment(part, partID, !IsVisible);
        }

        public virtual void RemoveBodyPart(eBodyParts part)
        {
            if (m_hasActor)
                m_actor.RemoveAttachment(ActorModelBuilder.GetPartName(part));
        }

        public void HideBodyPart(bool show, string partName)
        {
            if (m_hasActor)
                m_actor.HideAttchmentPoint(!show, partName);
        }

        /// <summary>
        /// 0 takes the weapon off.
        /// </summary>
        public void ChangeWeapon(int weaponID)
        {
            if (weaponID == 0)
                RemoveBodyPart(eBodyParts.HP_RH);
            else
                ChangeBodyPart(eBodyParts.HP_RH, weaponID);
        }

        /// <summary>
        /// 0 takes the wing off.
        /// </summary>
        public void ChangeWing(int wingID)
        {
            if (wingID == 0)
                RemoveBodyPart(eBodyParts.HP_WING);
            else
                ChangeBodyPart(eBodyParts.HP_WING, wingID);
        }

        /// <summary>
        /// 0 keeps the hair the body came with.
        /// </summary>
        public void UpdateHair(uint hairID)
        {
            if (hairID == 0)
                RemoveBodyPart(eBodyParts.HP_HAIR);
            else
                ChangeBodyPart(eBodyParts.HP_HAIR, (int)hairID);
        }

        /// <summary>
        /// The flag an avatar carries for its state; 0 takes it down.
        /// </summary>
        public void ChangeFlag(int flagID)
        {
            if (flagID == 0)
                RemoveBodyPart(eBodyParts.HP_FLAG);
            else
                ChangeBodyPart(eBodyParts.HP_FLAG, flagID);
        }

        /// <summary>
        /// Plays an effect at a hang point of the model; its handle, or -1 without a model.
        /// </summary>
        public int PlayEffect(string hangPoint, int effectID)
        {
            if (!m_hasActor)
                return -1;
            return m_actor.PlayEffect(hangPoint, effectID);
        }

        /// <summary>
        /// Sets the shadow up again, as after the shadow options changed.
        /// </summary>
        public void ReSetupVisible()
        {
            SetupShadow();
        }

        /// <summary>
        /// Fades the creature out (as others while a story plays) and back in.
        /// </summary>
        public void Fadeout()
        {
            Creature self = this as Creature;
            if (self != null)
                self.stateEffect.EnableFadeOut(0.75f, true);
        }

        public void Fadein()
        {
            Creature self = this as Creature;
            if (self != null)
                self.stateEffect.EnableFadeIn(0.5f, true);
        }

        public void RunAnimator(int animationID, bool leaveState, float speed = 1f)
        {
            mCurrentAnimationID = animationID;
            if (m_hasActor)
                m_actor.RunAnimator(animationID, leaveState, speed);
        }

        public void RunAnimatorIdle()
        {
            RunAnimator(0, false, 1f);
        }

        public virtual Vector3 GetHitMassCenter()
        {
            return ThisTransform.position + mHitMassCenter;
        }

        public virtual Vector3 GetCameraFocusPosition()
        {
            return ThisTransform.position;
        }

        /// <summary>
        /// The width of the creature's collider, or twice its skill collision radius without one.
        /// </summary>
        public virtual float GetBoundWidth()
        {
            Collider c = ThisCollider;
            if (c != null)
                return c.bounds.size.x;
            return mRadiusForSkillCollision * 2f;
        }

        public virtual Vector3 GetBoundTop()
        {
            Collider c = ThisCollider;
            if (c != null)
                return new Vector3(ThisTransform.position.x, c.bounds.max.y, ThisTransform.position.z);
            return ThisTransform.position;
        }

        /// <summary>
        /// Whether the way forward is blocked within maxDistance; x and z get where it stops.
        /// </summary>
        public virtual bool RayCastForward(Vector3 forward, float maxDistance, ref float x, ref float z)
        {
            return false;
        }

        /// <summary>
        /// Sets the capsule used for 3D collision to the body's size.
        /// </summary>
        protected void SetupCharacterController(int bodyID)
        {
            if (_mCharacterController == null)
                return;
            _mCharacterController.radius = Mathf.Max(mRadiusForSkillCollision, 0.5f);
        }
        #endregion

        #region conditions
        protected virtual void OnAbnormalEvent(int cond, bool value)
        {
        }

        /// <summary>
        /// A skill has started: it is the creature's last used skill from now on.
        /// </summary>
        protected void OnSkillUseSuccess(int skillID)
        {
            Creature self = this as Creature;
            if (self != null)
                self.LastUsedSkillID = skillID;
        }
        #endregion

        /// <summary>
        /// Shows or hides every object flying around or following the creature.
        /// </summary>
        protected void EnableAllFollow(bool enable)
        {
            GameEffects.FlowObject[] flows = GetComponentsInChildren<GameEffects.FlowObject>(true);
            for (int i = 0; i < flows.Length; i++)
                flows[i].SetEnabled(enable);
        }

        #region hud
        protected virtual void CreateHUD()
        {
        }

        public virtual void SetHUDName(string name, bool fadeout = false)
        {
            mEntityName = name;
            if (_mHudHP != null)
                _mHudHP.SetName(name, !fadeout);
        }

        public void SetHUDVisible(bool visible)
        {
            mHUDVisible = visible;
            if (_mHudHP != null)
                _mHudHP.gameObject.SetActive(visible);
        }

        /// <summary>
        /// Creates the HUD when needed and shows it by the display flags.
        /// </summary>
        public void SetupHUDDisplay(bool selected)
        {
            // The HUD kind (HUDCanvas.Prefabs' index), which nothing names: by the creature's type.
            mHUDPrefabIndex = this is Avatar ? 3 : this is NPC ? 2 : this is Monster ? 1 : 0;
            CreateHUD();
            RefreshHUDDisplay(selected);
        }

        protected virtual void SetupHUDFlags()
        {
            HUD_Name_DisplayFlag = Framework.HUDInterface.HUD_Name_DisplayFlag;
            HUD_HP_DisplayFlag = Framework.HUDInterface.HUD_HP_DisplayFlag;
        }

        /// <summary>
        /// The flags are read again (a changed HUD option takes effect). The name shows unless its
        /// flag is never; on-select flags show it only while selected.
        /// </summary>
        public void RefreshHUDDisplay(bool selected)
        {
            SetupHUDFlags();
            if (_mHudHP == null)
                return;
            bool nameVisible = HUD_Name_DisplayFlag != eHUD_DisplayFlag.eNever && (selected || HUD_Name_DisplayFlag == 0);
            _mHudHP.gameObject.SetActive(mHUDVisible && (nameVisible || mMarkDisplayHP));
        }

        public void ShowHPBar(bool show)
        {
            mMarkDisplayHP = show;
            if (_mHudHP != null && _mHudHP.HPBar != null)
                _mHudHP.HPBar.gameObject.SetActive(show);
        }

        public void SetHPBarSprite(Sprite sprite)
        {
            if (_mHudHP != null)
                _mHudHP.SetHPBarSprite(sprite);
        }

        public void SetNameColor(Color color)
        {
            if (_mHudHP != null)
                _mHudHP.SetNameColor(color);
        }

        public virtual void SetOfflineText(bool visible)
        {
            if (_mHudHP != null)
                _mHudHP.SetOfflineText(visible);
        }
        #endregion

        #region shadow
        public override void InitShadow(int shadowType)
        {
            mShadowType = shadowType;
            SetupShadow();
        }

        protected virtual void SetupShadow()
        {
        }
        #endregion

        #region lua
        public LuaTable GetLuaTable()
        {
            return _luaMethodTable != null ? _luaMethodTable.GetLuaTable() : null;
        }

        /// <summary>
        /// Tells the creature's Lua table of an event: its method in slot 0 gets the table, the
        /// event and the two parameters.
        /// </summary>
        public void OnEntityEvent(eEntityEvent evt, int param1 = 0, int param2 = 0)
        {
            if (_luaMethodTable == null)
                return;
            _luaMethodTable.Call(0, (int)evt, param1, param2);
        }
        #endregion

        #region despawn
        public virtual void OnRespawn()
        {
            mIsKilled = false;
            if (m_hasActor)
                m_actor.OnRespawn();
        }

        public virtual void OnRecycle()
        {
            StopAllTimers();
            EndMoveTween(false);
            if (m_hasActor)
                m_actor.OnRecycle();
        }

        /// <summary>
        /// Called when the entity manager takes the creature out of the world.
        /// </summary>
        public virtual void OnRemoveEvent()
        {
        }

        protected virtual void DespawnSelf(float delay = 0f)
        {
            DODespawnSelf(delay);
        }

        protected virtual void DespawnSelfImmediate()
        {
            DODespawnSelfImmediate();
            DeleteSelf();
        }

        protected void DODespawnSelf(float delay)
        {
            mIsKilled = true;
            if (_mHudHP != null)
                _mHudHP.Despawn();
            _mHudHP = null;
            _mHasHUD = false;
            if (m_hasActor)
                m_actor.DespawnSelf(delay);
        }

        protected void DODespawnSelfImmediate()
        {
            DODespawnSelf(0f);
        }

        /// <summary>
        /// Takes the creature out of the world, with its despawn show, after delay seconds.
        /// </summary>
        public void KillSelf(float delay = 0f)
        {
            DespawnSelf(delay);
        }

        public void KillSelfImmediate()
        {
            DespawnSelfImmediate();
        }

        protected void DeleteSelf(float delay = 0f)
        {
            mIsKilled = true;
            Destroy(gameObject, delay);
        }
        #endregion
    }
}
