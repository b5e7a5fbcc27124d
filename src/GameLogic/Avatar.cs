/*
 * Turns a networked actor's attribute record into a visible character: body, hair, wing, weapon,
 * mount, a flag and companion objects that orbit or follow it. Server changes arrive through
 * IntAttrChangeHandler and UIntAttrChangeHandler, which read the new value and call the matching
 * Change, Mount or flow method. InitVisible applies the whole record at spawn, and RefreshVisible
 * reapplies the outfit. Two local states, awake and swimming, override the record: while either is
 * set, mounting clears the weapon and unmounting does not restore it. Companion objects load
 * asynchronously per FlowType and are tracked in three dictionaries that OnDestroy empties before
 * the base teardown runs.
 */
using System.Collections.Generic;
using ActorSystem;
using AdvancedInspector;
using GameEffects;
using Loaders.AssetInfo;
using Loaders;
using UnityCommon;
using UnityEngine;
using GameCore;
using AssetBundleBuilder;
using ConfigData;
using GameState;
using VELNOZO;
using LuaInterface;

namespace GameLogic
{
    public class Avatar : Creature
    {
        /// <summary>
        /// The integer values double as the keys of mFlowObjects and mFlowList.
        /// </summary>
        public enum FlowType
        {
            FaBao = 1,
            Other = 2
        }

        /// <summary>
        /// Typed view of mEntityAttr, set in SetEntityAttr; it is null when that record is not an
        /// actor_attr.
        /// </summary>
        [NoToLua]
        [Inspect]
        [Group("网络数据")]
        [Descriptor(Name = "属性")]
        public NetWorkUnit.actor_attr attribute;

        /// <summary>
        /// WingAnimation on the current wing object, found or added by SetWingAnimation; it stays
        /// null until a wing with a show config has loaded.
        /// </summary>
        private WingAnimation wingAni;

        /// <summary>
        /// Set by ShowSwimState whenever swimming picks either mount id, so that leaving the swim
        /// state unmounts it; it stays false for plain swimming.
        /// </summary>
        private bool isBoat;

        /// <summary>
        /// True from a ShowSwimState call with bit 2 set until one with that bit cleared; Mount and
        /// UnMount check it to keep the weapon hidden.
        /// </summary>
        private bool isSwimState;

        // 转职觉醒状态
        protected bool mAwakeState = false;

        // 转职觉醒进入时技能id
        protected int mAwakeEnterSkillId = 0;

        protected MountAnimation _mountAni = null;

        public FlowObject flow;
        public FollowObject follow;

        /// <summary>
        /// Non-FaBao companion instances, one per FlowType cast to int; a new load destroys the old
        /// instance under the same key.
        /// </summary>
        protected Dictionary<int, GameObject> mFlowObjects = new Dictionary<int, GameObject>();
        /// <summary>
        /// FaBao copies per key, held as an object array so one type can own several copies; the
        /// old entries are destroyed before their replacements are built.
        /// </summary>
        protected Dictionary<int, object[]> mFlowList = new Dictionary<int, object[]>();
        /// <summary>
        /// Id last loaded per FlowType. It is written only when a load completes, and
        /// ChangeFlowObject reads it to skip a request for the id already shown.
        /// </summary>
        protected Dictionary<FlowType, int> mLoadFlowObjects = new Dictionary<FlowType, int>();
        /// <summary>
        /// Enabled state given to newly built companion copies; SetFlowEnabled compares against it
        /// to skip redundant toggles.
        /// </summary>
        protected bool enableFabao = true;

        /// <summary>
        /// A missing record or a maxHP of 0 counts as not dead, so an actor without stats is never
        /// reported dead; otherwise hp 0 or a running dead command means dead.
        /// </summary>
        public override bool IsDead
        {
            get {
                if (this.attribute == null)
                {
                    return false;
                }
                if (this.attribute.maxHP == 0UL)
                {
                    return false;
                }
                return this.attribute.hp == 0UL || this.mIsDeadCommandRunning;
            }
        }

        /// <summary>
        /// Returns 0 when there is no record.
        /// </summary>
        public override int BodyID
        {
            get {
                if (this.attribute == null)
                {
                    return 0;
                }
                return this.attribute.body;
            }
        }

        /// <summary>
        /// The base stores the record first, and attribute is derived from it afterward; the `as`
        /// cast tolerates other record types by yielding null.
        /// </summary>
        protected override void SetEntityAttr(NetWorkUnit.entity_attr attr)
        {
            base.SetEntityAttr(attr);
            this.attribute = (this.mEntityAttr as NetWorkUnit.actor_attr);
        }

        /// <summary>
        /// Adds an Actor component only when none is present. It then registers the body,
        /// attachment, mount, unmount and mount-switch callbacks that drive the billboard offset,
        /// wing animation and mount effects below.
        /// </summary>
        public override void InitComponents(int behaviorCount, bool collider2D, bool collider3D)
        {
            base.InitComponents(behaviorCount, collider2D, collider3D);
            if (!this.m_hasActor)
            {
                this.actor = (base.gameObject.AddComponent<ActorSystem.Actor>() as ActorSystem.Actor);
            }
            this.m_actor.SetBodyLoadCallback(new OnAttachmentSlotLoadFinish(this.OnBodyPartChanged), new OnAttachmentSlotLoadFinish(this.OnAttachmentChanged));
            this.m_actor.SetMountLoadCallBack(new OnAttachmentSlotLoadFinish(this.OnMountCallback));
            this.m_actor.SetUnMountallBack(new ActorBase.OnUnMountFinish(this.OnUnMountCallback));
            this.m_actor.SetMountSwitchCallBack(new ActorBase.OnMountSwitch(this.OnMountSwitchCallback));
        }

        /// <summary>
        /// A skeleton change while the mount object is active re-runs the billboard adjustment with
        /// the current mount id, the same adjustment that follows a mount load.
        /// </summary>
        [NoToLua]
        public override void OnBodyPartChanged(AttachmentSlot slot, bool changeSkeleton)
        {
            base.OnBodyPartChanged(slot, changeSkeleton);
            if (changeSkeleton && this.m_hasActor && this.m_actor.IsMountGameObjectActive)
            {
                int modelId = this.m_actor.mMountID;
                this.AdjustBilBoardMountOrNot(modelId);
            }
        }

        /// <summary>
        /// Reapplies the showInfo visibility bit for the slot's body part on every load, so a
        /// freshly loaded part follows the current setting; wing slots then get their animation.
        /// </summary>
        [LuaInterface.NoToLua]
        public virtual void OnAttachmentChanged(AttachmentSlot slot, bool changeSkeleton)
        {
            this.UpdateFacadeVisible(slot.BodyPartID);
            if (slot.BodyPartID == eBodyParts.HP_WING)
            {
                this.SetWingAnimation(slot);
            }
        }

        /// <summary>
        /// Does nothing without a loaded wing object or a wingshowconfig entry for its model id.
        /// Otherwise it reuses or adds a WingAnimation and passes the first four ShowTime values,
        /// so that array needs at least four entries.
        /// </summary>
        protected void SetWingAnimation(AttachmentSlot wingSlot)
        {
            if (wingSlot == null || wingSlot.gameObject == null)
            {
                return;
            }
            int modelid = wingSlot.attachmentConfig.GetID();
            wingshowconfig wingData = ActorModelBuilder.s_wingshowconfig.Get(modelid, true);
            if (wingData == null)
            {
                return;
            }
            this.wingAni = wingSlot.gameObject.GetComponent<WingAnimation>();
            if (this.wingAni == null)
            {
                if (wingSlot.gameObject != null)
                {
                    this.wingAni = wingSlot.gameObject.AddComponent<WingAnimation>();
                }
            }
            this.wingAni.SetWing(modelid, wingData.ShowTime[0], wingData.ShowTime[1], wingData.ShowTime[2], wingData.ShowTime[3], true);
        }

        /// <summary>
        /// Reads attribute.job without a null check, so the actor record must be set before this
        /// runs. The default speeds come from the job's actorinitconfig. SetFacadeVisible is called
        /// with an old value of 0, so every set visibility bit is applied once and cleared bits are
        /// left alone.
        /// </summary>
        public override void InitProperty()
        {
            base.InitProperty();
            actorinitconfig initData = PlayerAvatarModel.Instance().GetAvatarDefault(this.attribute.job);
            base._mDefaultMoveSpeed = initData.fMoveSpeed;
            base._mDefaultAttackSpeed = initData.fDefaultAttackSpeed;
            this.ChangeDir(this.mEntityAttr.dir, true);
            this.Relocate();
            this.SetFacadeVisible(this.attribute.showInfo, 0);
        }

        /// <summary>
        /// Each outfit field is applied only when it is non-zero, so a zero keeps whatever the
        /// model already shows. The mount is the exception: it always ends in either Mount or
        /// UnMount(true).
        /// </summary>
        public override void InitVisible()
        {
            if (this.attribute.body != 0)
            {
                this.ChangeBody(this.attribute.body);
            }
            if (this.attribute.hair != 0U)
            {
                this.UpdateHair(this.attribute.hair);
            }
            if (this.attribute.wing != 0U)
            {
                this.ChangeWing((int)this.attribute.wing);
            }
            if (this.attribute.weapon != 0U)
            {
                this.ChangeWeapon((int)this.attribute.weapon);
            }
            if (this.attribute.mount != 0U)
            {
                this.Mount((int)this.attribute.mount);
            }
            else
            {
                this.UnMount(true);
            }
            if (this.attribute.gem != 0U)
            {
                this.ChangeFlowObject(FlowType.FaBao, (int)this.attribute.gem);
            }
            if (this.attribute.state != 0)
            {
                this.ShowFlag(this.attribute.state);
            }
            this.SetupHUDDisplay(false);
        }

        /// <summary>
        /// While awake, the flag is forced to 0; for example, state 5 shows flag 5 normally and
        /// flag 0 while awake.
        /// </summary>
        private void ShowFlag(int state)
        {
            int stateValue = (!this.mAwakeState) ? state : 0;
            this.ChangeFlag(stateValue);
        }

        /// <summary>
        /// Handles the int fields it knows and then always calls the base handler, whose result is
        /// returned. P_STATE reads its value from the record by index rather than through
        /// attribute.
        /// </summary>
        [LuaInterface.NoToLua]
        public override bool IntAttrChangeHandler(int key, int oldvalue)
        {
            if (this.attribute != null)
            {
                switch ((NetWorkUnit.actor_def)key)
                {
                    case NetWorkUnit.actor_def.P_STATE:
                        {
                            int state = this.mEntityAttr.GetInt(47);
                            this.ShowFlag(state);
                            break;
                        }
                    case NetWorkUnit.actor_def.P_PK_VALUE:
                        HUDCanvasConditionConfig.Instance.RefreshHUDCondition();
                        break;
                    // oldvalue is needed because SetFacadeVisible touches only the parts whose bit
                    // changed.
                    case NetWorkUnit.actor_def.P_SHOW_INFO:
                        {
                            int newValue = this.attribute.showInfo;
                            this.SetFacadeVisible(newValue, oldvalue);
                            break;
                        }
                }
            }
            return base.IntAttrChangeHandler(key, oldvalue);
        }

        /// <summary>
        /// Unlike the int handler, this runs the base handler first. Handled cases return true,
        /// while P_SOUL, P_DAZHAO, P_ENERGY, P_ENERGY_NEXT, P_SOCIAL and unknown keys return the
        /// base result.
        /// </summary>
        [LuaInterface.NoToLua]
        public override bool UIntAttrChangeHandler(int key, uint oldvalue)
        {
            bool flag = base.UIntAttrChangeHandler(key, oldvalue);
            if (this.attribute != null)
            {
                NetWorkUnit.actor_def actor_def = (NetWorkUnit.actor_def)key;
                switch (actor_def)
                {
                    case NetWorkUnit.actor_def.P_HAIR_MODEL:
                        {
                            uint modelId = this.mEntityAttr.GetUInt(53);
                            this.UpdateHair(modelId);
                            bool result = true;
                            return result;
                        }
                    case NetWorkUnit.actor_def.P_SOUL:
                    case NetWorkUnit.actor_def.P_DAZHAO:
                    case NetWorkUnit.actor_def.P_ENERGY:
                    case NetWorkUnit.actor_def.P_ENERGY_NEXT:
                        break;
                    case NetWorkUnit.actor_def.P_WEAPON:
                        {
                            uint stateWeapon = this.mEntityAttr.GetUInt(51);
                            this.ChangeWeapon((int)stateWeapon);
                            bool result = true;
                            return result;
                        }
                    // While awake, the wing change is ignored but still reported as handled, so
                    // the awake wing stays in place.
                    case NetWorkUnit.actor_def.P_WING:
                        {
                            if (!mAwakeState)
                            {
                                uint modelId = this.mEntityAttr.GetUInt(56);
                                this.ChangeWing((int)modelId);
                            }
                            bool result = true;
                            return result;
                        }
                    // A gem of 0 is reported as handled but removes nothing; existing companion
                    // copies stay.
                    case NetWorkUnit.actor_def.P_GEM:
                        {
                            uint modelId = this.mEntityAttr.GetUInt(57);
                            if (modelId != 0)
                            {
                                this.ChangeFlowObject(FlowType.FaBao, (int)modelId);
                            }
                            return true;
                        }
                    // Mount 0 unmounts and restores the weapon. Switching from one mount to
                    // another first unmounts with isRestoreWeanpon false, so the weapon is not
                    // re-shown between the two mounts.
                    case NetWorkUnit.actor_def.P_MOUNT:
                        {
                            uint modelId = this.mEntityAttr.GetUInt(52);
                            if (modelId == 0U)
                            {
                                this.UnMount(true);
                            }
                            else
                            {
                                if (oldvalue != 0U)
                                {
                                    this.UnMount(false);
                                }
                                this.Mount((int)modelId);
                            }
                            return true;
                        }
                    // Broadcasts the entity handle, the new value and the previous value as
                    // FIGHT_VALUE_CHANGED.
                    case NetWorkUnit.actor_def.P_FIGHT_VALUE:
                        {
                            uint fightValue = this.mEntityAttr.GetUInt(86);
                            MsgDispatcher.SendMessage(GlobalEventType.FIGHT_VALUE_CHANGED, new object[]
					{
                        this.mEntityAttr.handle,
                        fightValue,
                        oldvalue
					});
                            return true;
                        }
                    case NetWorkUnit.actor_def.P_ACTOR_STATE:
                        return true;
                    case NetWorkUnit.actor_def.P_SOCIAL:
                        HUDCanvasConditionConfig.Instance.RefreshHUDCondition(this);
                        break;
                    default:
                        return flag;
                }
            }
            return flag;
        }

        /// <summary>
        /// Reads bits of newvalue: bit 2 enters the swim state, and bits 3 and 4 choose a mount,
        /// with bit 4 taking precedence and also choosing the pose. For example, 20 (binary 10100)
        /// hides the weapon, sets pose 400 and mounts 24117. 12 (binary 1100) mounts 24116 with
        /// pose 200. 4 alone sets pose 500 with no mount.
        /// </summary>
        public void ShowSwimState(int newvalue)
        {
            int state = newvalue >> 2 & 1;
            if (state == 1)
            {
                int vision = newvalue >> 3 & 1;
                int boat = newvalue >> 4 & 1;
                this.ChangeWeapon(0);
                SoundManager.Instance.PlayEffect(31, false, 0);
                int mountid = (vision != 0) ? 24116 : 0;
                mountid = ((boat != 0) ? 24117 : mountid);
                if (mountid != 0)
                {
                    int pose = (boat != 0) ? 400 : 200;
                    this.m_actor.SetAnimationPose(pose, true, true);
                    this.Mount(mountid);
                    this.isBoat = true;
                }
                else
                {
                    this.m_actor.SetAnimationPose(500, true, true);
                }
                this.isSwimState = true;
            }
            else
            {
                // The pose reset runs only when a swim state was actually entered, so repeated
                // clears do nothing here.
                if (this.isSwimState)
                {
                    this.m_actor.SetAnimationPose(0, true, false);
                    // The weapon hidden on entry comes back here, or from UnMount after a mount.
                    this.isSwimState = false;
                    if (!this.isBoat && !this.mAwakeState)
                    {
                        this.ChangeWeapon((int)this.attribute.weapon);
                    }
                }
                // isSwimState is already false at this point, so UnMount's own weapon restore runs
                // unless the avatar is awake.
                if (this.isBoat)
                {
                    this.UnMount(true);
                    this.isBoat = false;
                }
                this.isSwimState = false;
            }
        }

        /// <summary>
        /// A change from exactly 0 to a positive value is treated as revival and runs
        /// CommandRelive; the HUD is shown again on every HP change.
        /// </summary>
        public override void OnHPChange(ulong new_value, ulong old_value)
        {
            base.OnHPChange(new_value, old_value);
            if (new_value > 0UL && old_value == 0UL)
            {
                this.CommandRelive();
            }
            this.SetHUDVisible(true);
        }

        /// <summary>
        /// Queues a ReliveCommand after the base handling, passing 2 as its stand type and 0 as the
        /// last argument; it always returns true.
        /// </summary>
        public override bool CommandRelive()
        {
            base.CommandRelive();


            int standbasticType = 2;

            ReliveCommand command = ReliveCommand.Create();

            command.Init(this, standbasticType, 0);

            RunCommand(command);
            return true;
        }

        /// <summary>
        /// Companion objects and the loader are released before the base teardown runs.
        /// </summary>
        protected override void OnDestroy()
        {
            this.OnDestroyFlowObjects();
            base.OnDestroy();
        }

        /// <summary>
        /// The base mount runs first; while awake or swimming, the weapon is then cleared.
        /// </summary>
        public override void Mount(int id)
        {
            base.Mount(id);
            if ( mAwakeState || isSwimState)
            {
                this.ChangeWeapon(0);
            }
        }

        /// <summary>
        /// The weapon is restored from the record only when the caller asks for it and neither the
        /// awake nor the swim state is active, which keeps mount switches and awake forms
        /// weaponless.
        /// </summary>
        public override void UnMount(bool isRestoreWeanpon = true)
        {
            base.UnMount(isRestoreWeanpon);
            if (isRestoreWeanpon && !mAwakeState && !isSwimState)
            {
                this.ChangeWeapon((int)this.attribute.weapon);
            }
        }

        public bool AwakeState
        {
            get {
                return this.mAwakeState;
            }
        }

        /// <summary>
        /// mAwakeState is set before the command is created, so Mount, UnMount, ShowFlag and the
        /// wing handler already see the new state.
        /// </summary>
        public void PlayAwakeCommand(bool isAwake,int modelId, int wingId, int weaponId)
        {
            mAwakeState = isAwake;
            this.CommandAwake(isAwake, modelId, wingId, weaponId);
        }

        [LuaInterface.NoToLua]
        public bool CommandAwake(bool isAwake, int modelId, int wingId, int weaponId)
        {
            AwakeCommand command = AwakeCommand.Create();

            command.Init(this, isAwake, modelId, wingId, weaponId);

            RunCommand(command);
            return true;
        }

        /// <summary>
        /// Applies body, weapon and wing, then the wing hide and animation flags. Flow visibility
        /// is the inverse of hideFlow, and the flag is recomputed through ShowFlag, which gives 0
        /// while awake.
        /// </summary>
        public void ChangeAvatar(int modelId, int wingId, int weaponId, bool hideWing,bool enableWingAni,bool hideFlow)
        {
            this.ChangeBody(modelId);
            this.ChangeWeapon(weaponId);
            this.ChangeWing(wingId);
            this.HideBodyPart(hideWing, ActorModelBuilder.GetPartName(eBodyParts.HP_WING));
            this.SetWingAnimationEnable(enableWingAni);
            this.SetFlowEnabled(!hideFlow);
            ShowFlag(attribute.state);
        }

        [LuaInterface.NoToLua]
        public void SetWingAnimationEnable(bool value)
        {
            if (wingAni)
            {
                wingAni.SetEnable(value);
            }
        }

        /// <summary>
        /// Walks bits 0 to 18 and calls HideBodyPart only for parts whose bit differs between the
        /// two values, passing the new bit as the flag. For example, new 5 (101) and old 1 (001)
        /// differ only at bit 2, so one call is made, with true, for eBodyParts value 2.
        /// </summary>
        protected void SetFacadeVisible(int newvalue, int oldvalue)
        {
            for (int offset = 0; offset < 19; offset++)
            {
                bool newShow = ((newvalue & 1 << offset) != 0);
                bool oldShow = ((oldvalue & 1 << offset) != 0);
                if (newShow != oldShow)
                {
                    this.HideBodyPart(newShow, ActorModelBuilder.GetPartName((eBodyParts)offset));
                }
            }
        }

        /// <summary>
        /// Uses the same bit test as SetFacadeVisible but for a single part and without an old
        /// value, so it always calls HideBodyPart.
        /// </summary>
        protected void UpdateFacadeVisible(eBodyParts part)
        {
            bool show = ((this.attribute.showInfo & 1 << (int)part) != 0);
            this.HideBodyPart(show, ActorModelBuilder.GetPartName(part));
        }

        /// <summary>
        /// When the mount load changed the skeleton, the billboard is re-offset for the mount's
        /// model id; the appear effect plays either way.
        /// </summary>
        public virtual void OnMountCallback(AttachmentSlot slot, bool changeSkeleton)
        {
            if (changeSkeleton)
            {
                int modelId = slot.attachmentConfig.GetID();
                this.AdjustBilBoardMountOrNot(modelId);
            }
            this.MountEffect();
        }

        /// <summary>
        /// Recomputes the billboard offset with model id 0 and then runs the disappear effect.
        /// </summary>
        public virtual void OnUnMountCallback()
        {
            this.AdjustBilBoardMountOrNot(0);
            this.UnMountEffect();
        }

        /// <summary>
        /// A mount switch ends any running disappear animation at once, passing false.
        /// </summary>
        public virtual void OnMountSwitchCallback()
        {
            if (this._mountAni != null)
            {
                this._mountAni.DissapearEnd(false);
            }
        }

        /// <summary>
        /// Gets or adds a MountAnimation on the mount's main asset and starts a fade-in. The
        /// reference stays in _mountAni for UnMountEffect and OnMountSwitchCallback. Nothing
        /// happens without an actor, a mount actor or a main asset.
        /// </summary>
        protected virtual void MountEffect()
        {
            if (this.m_hasActor)
            {
                ActorSystem.Actor mountActor = this.m_actor.mountActor as ActorSystem.Actor;
                if (null != mountActor && null != mountActor.mainAsset)
                {
                    this._mountAni = ((mountActor.mainAsset != null) ? mountActor.mainAsset.GetComponent<MountAnimation>() : null);
                    if (this._mountAni == null)
                    {
                        if (mountActor.mainAsset != null)
                        {
                            this._mountAni = mountActor.mainAsset.AddComponent<MountAnimation>();
                        }
                    }
                    this._mountAni.MountAppear(MountAnimation.eAppearType.Fade, mountActor, 0);
                }
            }
        }

        private void MountRootUnVisible()
        {
            if (this.m_hasActor && null != this.m_actor.mountActor)
            {
                ActorSystem.Actor mountActor = (ActorSystem.Actor)this.m_actor.mountActor;
                mountActor.SetModelRootUnVisible();
            }
        }

        /// <summary>
        /// With a MountAnimation, the mount root is hidden only when the disappear animation calls
        /// back; without one, it is hidden at once.
        /// </summary>
        protected virtual void UnMountEffect()
        {
            if (this._mountAni != null)
            {
                this._mountAni.MountDisappear(new MountAnimation.DisappearEndCallback(this.MountRootUnVisible));
            }
            else
            {
                this.MountRootUnVisible();
            }
        }

        /// <summary>
        /// Caches the billboard attachment point on first use and returns if none exists. The
        /// billboard is set to the height configured for this model and job, and the floating-text
        /// node moves by the same delta, keeping their spacing. For example, with the billboard at
        /// y 2.0, an offset of 2.5 and the text at 3.0, off is 0.5 and the text ends at 3.5.
        /// </summary>
        protected void AdjustBilBoardMountOrNot(int modelId)
        {
            if (null == this.mBillBoardNode)
            {
                this.mBillBoardNode = this.m_actor.GetAttachmentPoint(EntityDefines.HP_TAG_BILLBOARD, false);
                if (null == this.mBillBoardNode)
                {
                    return;
                }
            }
            float offset = PlayerAvatarModel.Instance().GetAdBoardOffset(modelId, this.attribute.job);
            Vector3 localPosition = this.mBillBoardNode.transform.localPosition;
            float off = offset - localPosition.y;
            localPosition.y = offset;
            this.mBillBoardNode.transform.localPosition = localPosition;
            if (this.mFloatingTextNode == null)
            {
                this.mFloatingTextNode = this.m_actor.GetAttachmentPoint(EntityDefines.HP_FLOATING_TEXT, false);
            }
            if (this.mFloatingTextNode != null)
            {
                localPosition = this.mFloatingTextNode.transform.localPosition;
                localPosition.y += off;
                this.mFloatingTextNode.transform.localPosition = localPosition;
            }
        }

        /// <summary>
        /// Uses the same outfit steps as InitVisible but skips the mount, flag and HUD setup, so a
        /// refresh leaves riding and the flag alone.
        /// </summary>
        public override void RefreshVisible()
        {
            if (this.attribute.body != 0)
            {
                this.ChangeBody(this.attribute.body);
            }
            if (this.attribute.hair != 0U)
            {
                this.UpdateHair(this.attribute.hair);
            }
            if (this.attribute.wing != 0U)
            {
                this.ChangeWing((int)this.attribute.wing);
            }
            if (this.attribute.weapon != 0U)
            {
                this.ChangeWeapon((int)this.attribute.weapon);
            }
            if (this.attribute.gem != 0U)
            {
                this.ChangeFlowObject(FlowType.FaBao, (int)this.attribute.gem);
            }
        }

        /// <summary>
        /// False when no actor exists or its body is still loading.
        /// </summary>
        public bool IsBodyLoaded()
        {
            return !(this.actor == null) && !this.actor.IsLoadingBody();
        }

        /// <summary>
        /// While awake, Lua is told through CsharpCallFakeAwake with false, with the actor's table
        /// as the first argument, before death proceeds.
        /// </summary>
        public override bool CommandDead(int kick, bool dispear, long killer)
        {
            if (mAwakeState)
            {
                LuaTable luaTable = this.GetLuaTable();
                if (luaTable != null)
                {
                    luaTable.Call<LuaTable, bool>("CsharpCallFakeAwake", luaTable, false);
                }
            }
            return base.CommandDead(kick, dispear, killer);
        }

        /// <summary>
        /// Skips the load when the same id is already recorded for this type or when
        /// IsOutfitVisible(-1) is false, and logs an error when the id has no body config. The
        /// recorded id is written only in OnFlowObjectLoaded, so a second request made while the
        /// first is still loading is not filtered.
        /// </summary>
        public void ChangeFlowObject(FlowType which, int id)
        {
            int curid = 0;
            if (mLoadFlowObjects.TryGetValue(which, out curid))
            {
                if (id == curid)
                    return;
            }

            if(!IsOutfitVisible(-1))
            {
                return;
            }                


            charModelInfo modelInfo = ActorModelBuilder.s_bodyConfig.Get(id, true);
            if (modelInfo == null)
            {
                Debug.LogError("LoadMainAsset No Config Defined :" + id);
                return;
            }

            string assetName = modelInfo.GetABName();


            int levelIndex = 0;
            // The callback captures which and id, so the completed load is stored under the type
            // and id that requested it.
            this.gameObjectLoader.LoadGameObject(assetName, null, levelIndex, delegate (int index, GameObject prefab)
            {
                this.OnFlowObjectLoaded(which, id, prefab);
            }, true, 0, eABLoadPriority.eMid);
        }

        /// <summary>
        /// Records the id first. FaBao goes to the multi-copy path keyed by (int)FlowType.FaBao,
        /// which is 1. Other types keep a single instance in mFlowObjects: any previous one is
        /// destroyed, and the new one is placed under EntityManager with a rotate-around
        /// FlowObject.
        /// </summary>
        public void OnFlowObjectLoaded(FlowType which, int id, GameObject prefab)
        {
            this.mLoadFlowObjects[which] = id;

            if (which == FlowType.FaBao)
            {
                int index = (int)which;
                OnCreateFlowObjects(prefab, index, id);
                return;
            }

            int needKey = (int)which;
            GameObject val = null;
            if (mFlowObjects.TryGetValue(needKey, out val))
            {
                GameObject.DestroyImmediate(val);
            }
            val = GameObject.Instantiate(prefab);
            val.SetActive(true);
            val.transform.SetParent(EntityManager.Instance.transform, false);

            Transform transform = ThisTransform;
            FlowObject flow = val.AddComponent<FlowObject>();
            flow.Mode = FlowObject.FlowMode.eRotateAround;

            mFlowObjects[needKey] = val;
        }

        /// <summary>
        /// Destroys the previous copies under this key, then builds a ring of copies when the
        /// zhibaomodelconfig asks for more than one model and a single follower otherwise; a
        /// missing config builds nothing.
        /// </summary>
        protected void OnCreateFlowObjects(GameObject prefab, int which, int id)
        {
            if (mFlowList.ContainsKey(which))
            {
                foreach (var item in mFlowList[which])
                {
                    GameObject.DestroyImmediate((GameObject)item);
                }
            }

            zhibaomodelconfig modelInfo = ActorModelBuilder.s_zhibaomodelconfig.Get(id, true);
            if (modelInfo == null)
            {
                return;
            }
            if (modelInfo.ModelNum > 1)
            {
                OnCreateMoreObjects(prefab, which, id);
            }
            else
            {
                OnCreateOneObjects(prefab, which, id);
            }
        }

        /// <summary>
        /// Instantiates the prefab under EntityManager's transform with a uniform scale. It then
        /// plays each configured effect and parents it to the child named by sval, falling back to
        /// the root when sval is empty or no such child exists.
        /// </summary>
        protected GameObject SetParent(GameObject prefab, List<strIntData> effects, float scale)
        {
            GameObject val = GameObject.Instantiate(prefab);
            Transform transform = val.transform;
            val.SetActive(true);
            val.transform.SetParent(EntityManager.Instance.transform, false);
            val.transform.localScale = Vector3.one * scale;
            if (effects != null)
            {
                int count = effects.Count;

                for (int i = 0; i < count; i++)
                {
                    strIntData effect = effects[i];
                    Transform transform2 = transform;
                    if (!string.IsNullOrEmpty(effect.sval))
                    {
                        transform2 = transform.Find(effect.sval);
                        if (transform2 == null)
                        {
                            transform2 = transform;
                        }
                    }
                    EffectObject effectObject = SharedSingletonBehaviour<GameEffectMgr>.Instance.PlayEffect(effect.ival, 0, 0, eParticleLifeEndEvent.eDestroy, null, true, eABLoadPriority.eMid);
                    if (effectObject)
                    {
                        effectObject.gameObject.SetActive(true);
                        effectObject.transform.SetParent(transform2, false);
                    }
                }
            }
            return val;
        }




        /// <summary>
        /// Spaces count copies around the owner in integer degree steps: a count of 3 gives a step
        /// of 120, so angles 0, 120 and 240; a count of 7 gives 51, so the last copy sits at 306.
        /// Every copy uses ModelScale[0] and starts with the current enableFabao state.
        /// </summary>
        protected void OnCreateMoreObjects(GameObject prefab, int which, int id)
        {
            zhibaomodelconfig zhibaomodel = ActorModelBuilder.s_zhibaomodelconfig.Get(id, true);
            charModelInfo modelInfo = ActorModelBuilder.s_bodyConfig.Get(id, true);
            List<strIntData> effects = modelInfo.GetEffects();

            int count = zhibaomodel.ModelNum;
            int angleStep = 360 / count;
            object[] objs = new object[count];

            for (int i = 0; i < count; i++)
            {
                GameObject val = SetParent(prefab, effects, zhibaomodel.ModelScale[0]);
                objs[i] = val;

                Transform transform = ThisTransform;
                // Only the last copy's FlowObject is kept in `flow`; SetFlowEnabled toggles every
                // copy in mFlowList.
                this.flow = val.AddComponent<FlowObject>();
                this.flow.SetAroundInfo(zhibaomodel, i * angleStep);
                this.flow.SetTargetTransform(transform);
                this.flow.SetEnabled(enableFabao);
            }
            mFlowList[which] = objs;
        }

        /// <summary>
        /// Builds one copy with a FollowObject instead of a FlowObject, keeps it in follow, and
        /// stores it in slot 0 of an array sized by ModelNum.
        /// </summary>
        protected void OnCreateOneObjects(GameObject prefab, int which, int id)
        {
            zhibaomodelconfig zhibaomodel = ActorModelBuilder.s_zhibaomodelconfig.Get(id, true);
            charModelInfo modelInfo = ActorModelBuilder.s_bodyConfig.Get(id, true);
            List<strIntData> effects = modelInfo.GetEffects();
            int count = zhibaomodel.ModelNum;
            object[] objs = new object[count];


            GameObject val = SetParent(prefab, effects, zhibaomodel.ModelScale[0]);
            objs[0] = val;

            Transform transform = ThisTransform;

            this.follow = val.AddComponent<FollowObject>();
            this.follow.SetAroundInfo(zhibaomodel, 360f);
            this.follow.SetTargetTransform(transform);
            this.follow.SetEnabled(enableFabao);

            mFlowList[which] = objs;
        }

        /// <summary>
        /// Returns early when the state is unchanged. Otherwise it stores the flag for later
        /// copies, toggles every FlowObject found on the stored copies, and then toggles flow and
        /// follow directly.
        /// </summary>
        public override void SetFlowEnabled(bool isActive)
        {
            if (enableFabao == isActive)
                return;

            enableFabao = isActive;
            foreach (var item in mFlowList)
            {
                foreach (var item2 in item.Value)
                {
                    GameObject copy = item2 as GameObject;
                    FlowObject flowObject = copy ? copy.GetComponent<FlowObject>() : null;
                    if (flowObject)
                    {
                        flowObject.SetEnabled(isActive);
                    }
                }
            }
            if (this.flow)
            {
                this.flow.SetEnabled(isActive);
            }
            if (this.follow)
            {
                this.follow.SetEnabled(isActive);
            }
        }

        /// <summary>
        /// Destroys all single and multi-copy companions, despawns the loader if present, and
        /// clears the recorded ids so later ChangeFlowObject calls load again.
        /// </summary>
        protected void OnDestroyFlowObjects()
        {
            foreach (var item in mFlowObjects)
            {
                GameObject.DestroyImmediate(item.Value);
            }

            foreach (var item in mFlowList)
            {
                foreach (var item2 in item.Value)
                {
                    GameObject.DestroyImmediate((GameObject)item2);
                }
            }
            if (this.m_gameObjectLoader)
            {
                this.m_gameObjectLoader.OnDespawn();
            }

            this.mLoadFlowObjects.Clear();
        }
    }
}
