/*
 * Pet is an NPC variant whose setup and reactions are driven by its network attributes.
 * Initialization reads the monster ID from the attribute id and takes its move speed from the
 * player actor's default config. Once visible, it attaches its configured weapon. Later changes to
 * the pet color and weapon attributes update the name color and swap the weapon. Revival replays
 * the spawn action, and the pet never reports as dead.
 */
using UnityEngine;
using GameLogic;
using GameAttr;
using GameState;
using UnityCommon;

using ConfigData;
using NetWorkUnit;
using GameState.Command;
using Framework;

using AdvancedInspector;
using LuaInterface;

namespace GameLogic
{
    #region Pet
    [AdvancedInspector.AdvancedInspector(false)]
    public class Pet : NPCBase
    {
        [NoToLua]
        public int FormationID = 0;

        /// <summary>
        /// Set in InitAIProperty from attribute.npc_func, cast to int.
        /// </summary>
        [NoToLua]
        public int mPetGUID = 0;

        #region 状态
        [NoToLua]
        public override void OnStateChange(uint new_value, uint old_value)
        {
            // bIs is computed from the old state but never read.
            bool bIs = ((old_value & (uint)CommActorState.Run) != 0u);
            base.OnStateChange(new_value, old_value);
        }
        #endregion
        #region 站立命令
        /// <summary>
        /// Revival only replays the spawn action at standing priority.
        /// </summary>
        protected AnyCommand DoneSetupCommandRelive()
        {
            int priority = (int)eCommandPriority.eCP_2; // 站立
            AnyCommand cmd = AnyCommand.Create();
            cmd.Init(this, (int)eActorAction.AC_SPAWN, priority, 0);
            return cmd;
        }

        public override bool CommandRelive()
        {
            AnyCommand cmd = DoneSetupCommandRelive();
            RunCommand(cmd);
            return true;
        }
        #endregion

        #region 初始化定义
        public override void InitProperty()
        {
            base.InitProperty();

            PetModel tmpPetmodle = Singleton<PetModel>.Instance();
            // The pet's monster ID comes straight from the attribute id, read after the base
            // initialization.
            mMonsterID = attribute.id;
        }

        public override void InitAIProperty()
        {
            mPetGUID = (int)attribute.npc_func;

            // Pets take the default move speed configured for the player actor type, not a value
            // of their own.
            actorinitconfig petAvatarConfig = Singleton<PlayerAvatarModel>.Instance().GetAvatarDefault((int)ConfigData.eActorType.eActor_Type_Player);

            _mDefaultMoveSpeed = petAvatarConfig.fMoveSpeed;
        }

        public override void InitVisible()
        {
            base.InitVisible();
            LoadPetWeapon();
        }

        protected void LoadPetWeapon()
        {
            int weaponID = attribute.monster_weapon;

            // Nothing is loaded without an actor or with a weapon ID of zero or less.
            if (m_hasActor && weaponID > 0)
            {
                // The weapon goes in the right-hand slot. The last argument passes whether the pet
                // is currently hidden.
                m_actor.LoadAttachment(ActorSystem.eBodyParts.HP_RH, weaponID, !IsVisible);
            }
        }
        #endregion


        #region 属性改变
        public override bool UIntAttrChangeHandler(int key, uint oldvalue)
        {
            bool bOK = base.UIntAttrChangeHandler(key, oldvalue);
            if (attribute != null)
            {
                switch ((NetWorkUnit.monster_def)key)
                {
                    case NetWorkUnit.monster_def.P_PET_COLOR:
                        // The new color value is turned into a string key for the ColorSettings
                        // lookup.
                        uint nameColor = EntityAttr.GetUInt((int)monster_def.P_PET_COLOR);
                        Color color;
                        Singleton<ColorSettings>.Instance().GetColor(nameColor.ToString(), out color);
                        SetNameColor(color);
                        // This key counts as handled, so the base handler's result is replaced
                        // with true.
                        return true;

                }
            }
            // Other keys, or a null attribute, return whatever the base handler returned.
            return bOK;
        }

        [NoToLua]
        public override bool IntAttrChangeHandler(int key, int oldvalue)
        {
            bool bOK = base.IntAttrChangeHandler(key, oldvalue);
            if (attribute != null)
            {
                switch ((NetWorkUnit.monster_def)key)
                {
                    case NetWorkUnit.monster_def.P_MONSTER_WEAPON:
                        {
                            uint weaponID = EntityAttr.GetUInt((int)monster_def.P_MONSTER_WEAPON);
                            // The weapon is swapped only when the value really changed. For
                            // example, an old value of 12 and a new value of 12 causes no reload,
                            // but the method still returns true.
                            if (oldvalue != (long)weaponID)
                            {
                                ChangeWeapon((int)weaponID);
                            }
                            return true;
                        }
                }
            }
            // Other keys, or a null attribute, return the base handler's result.
            return bOK;
        }

        /// <summary>
        /// The color is looked up from namecolor, so the name color
        /// always follows namecolor.
        /// </summary>
        public override void SetHUDName(string name, bool fadeout = false)
        {
            base.SetHUDName(name, fadeout);
            Color nameColor;
            Singleton<ColorSettings>.Instance().GetColor(attribute.namecolor.ToString(), out nameColor);
            SetNameColor(nameColor);
        }

        /// <summary>
        /// Pets never report as dead.
        /// </summary>
        public override bool IsDead
        {
            get
            {
                return false;
            }
        }
        #endregion
    }
    #endregion
    
}
