/*
 * Tracks the player's battle pets, both in one flat list and in three lists split by position
 * type. It starts group AI on all of them and handles pet skill-use messages from the server.
 * StartupApplication must run before any pet is registered, because it creates the three position
 * lists and registers the network handler. The skill handler looks up the skill config and the
 * entity, then either sends the skill to the server command path or ends the skill locally after
 * resetting its common cooldown offset.
 */
using System.Collections.Generic;
namespace Framework
{
    using NetWorkUnit;
    using ActorSystem;
    using VELNOZO;
    using LuaInterface;
    using UnityCommon;
    using UnityEngine;
    using Common;
    using ConfigData;
    using PoolSystem;
    using ActionSystem;

    using GameObject = UnityEngine.GameObject;
    using YieldInstruction = UnityEngine.YieldInstruction;
    using GameState;
    using GameLogic;

    /// <summary>
    /// 宠物接口
    /// </summary>
    public static class PetInterface
    {
        /// <summary>
        /// StartAI sets this to true. Nothing in this class sets it back to false.
        /// </summary>
        public static bool IsStartAIAsGroup = false;
        public static List<PlayerPet> mBattlePlayerPet = new List<PlayerPet>();
        /// <summary>
        /// Holds one list per position type, indexed by petPosType once it has been clamped.
        /// </summary>
        static List<List<PlayerPet>> mBattlePetOfAttackType = new List<List<PlayerPet>>();
        public static void StartupApplication()
        {
            for (int i = 0; i < 3; i++)
            {
                mBattlePetOfAttackType.Add(new List<PlayerPet>());
            }
            // The packet parser used in the handler below is Protocol_34.Protocol_15_recv, which
            // matches these two numbers.
            NetworkManager.Instance.Register(
                34,
                15,
                Recv_PetUseSkill
                );
        }

        public static void Recv_PetUseSkill(byte state, ushort skillID, int value, long handle)
        {
            // Only state 1 is handled here. It ends the skill with a time of 0 and false, while
            // state 0 goes through Handle_PetUseSkill.
            if (state == 1)
            {
                Creature entity = null;
                if (EntityManager.Instance.FindEntity(handle, out entity))
                {
                    entity.OnSkillUse_END(skillID, 0, false);
                }
            }
        }

        /// <summary>
        /// Only the flat list is emptied. The per-position lists keep their entries.
        /// </summary>
        public static void ClearBattlePlayerPets()
        {
            mBattlePlayerPet.Clear();
        }

        public static void RegisterBattlePlayerPet(PlayerPet pet, int petPosType, bool setupformation)
        {
            mBattlePlayerPet.Add(pet);
            int k = petPosType;
            // An out-of-range position type, such as -1 or 3, goes into list 0. FormationID below
            // still receives the unclamped value.
            if (k < 0 || k >= mBattlePetOfAttackType.Count)
            {
                k = 0;
            }
            List<PlayerPet> list = mBattlePetOfAttackType[k];
            list.Add(pet);

            if (setupformation)
            {
                pet.FormationID = petPosType;
                SetupFormation(pet);
            }
        }

        public static void SetupFormation(PlayerPet pet)
        {
            var player = PlayerAvatarControl.PlayerAvatar;
            // The formation is only set up while a player avatar exists. Positions are captured
            // around the player's current position.
            if (GameState.PlayerAvatarControl.HasPlayer)
            {
                List<FormationUnit> plist = player.CapturePosition(player.ThisTransform.position);
                UpdateFormation(pet, plist);
            }
        }

        internal static void UpdateFormation(PlayerPet pet, List<FormationUnit> plist)
        {
        }

        public static void UnRegisterBattlePlayerPet (PlayerPet pet, int petPosType)
        {
            // This uses the same clamping as registration, so removal hits the same list only if
            // the caller passes the same petPosType.
            int k = petPosType;
            if (k < 0 || k >= mBattlePetOfAttackType.Count)
            {
                k = 0;
            }
            mBattlePlayerPet.Remove(pet);
            List<PlayerPet> list = mBattlePetOfAttackType[k];
            list.Remove(pet);
        }

        public static void StartAI(string sname,int Index=-1)
        {
            IsStartAIAsGroup = true;
            for (int i = 0; i < mBattlePlayerPet.Count; i++)
            {
                PlayerPet pet = mBattlePlayerPet[i];
                // Null entries are logged with their index and skipped, so the other pets still
                // start.
                if (pet != null)
                {
                    pet.StartAI(sname, Index);
                }
                else
                {
                    Debug.LogWarningFormat("PlayerPet = null StartAI {0}", i);
                }
            }
        }

        static void Recv_PetUseSkill(NetPacket np)
        {
            byte state;
            ushort skillID;
            int value;
            long handle;
            Protocols.Protocol_34.Protocol_15_recv(np, out state, out skillID, out value, out handle);
            Handle_PetUseSkill(state, skillID, value, handle);
        }

        public static void Handle_PetUseSkill(byte state, ushort skillID, int value, long handle)
        {
            // Only state 0 is handled. The skill config is fetched before the entity lookup, so
            // the text check below runs even when no entity matches the handle.
            if (state == 0)
            {
                Creature entity = null;
                var skillcfg = Singleton<SkillModel>.Instance().GetSkill(skillID);
                if (EntityManager.Instance.FindEntity(handle, out entity ))
                {
                    // A positive triggeredSkillBehavior sends the skill through
                    // CommandServerSkill. Otherwise the common cooldown offset is reset to 0 and
                    // the skill is ended at the current unscaled time.
                    if (skillcfg.triggeredSkillBehavior > 0)
                    {
                        //由服务器出发的技能
                        entity.CommandServerSkill(skillID, 0, 0, 0, 0, 0, 0);
                    }
                    else
                    {
                        entity.mSkillModule.SetCommonCDOffset(0);
                        entity.OnSkillUse_END(skillID, Time.unscaledTime, true);
                    }
                }
                if (0 < skillcfg.textFlow && CSGUIHUDTextCanvas.Instance != null)
                {
                    int avatarid = 200;
                    // The sprite text shows the skill ID as a string, at the zero position.
                    CSGUIHUDTextCanvas.Instance.SpawnSpriteText(avatarid, Vector3.zero, skillID.ToString(), Vector3.zero);
                }
            }
        }

        internal static void FormationChanged(List<FormationUnit> poslist)
        {
            for (int i = 0; i < mBattlePlayerPet.Count; i++) 
            {
                var pet = mBattlePlayerPet[i];
                // Every battle pet's FormationID is set back to 0 before the new positions are
                // applied.
                pet.FormationID = 0;
                UpdateFormation(pet, poslist);
            }
        }

        internal static void SetupFormationPos(List<PlayerPet> pets, List<FormationUnit> list0, List<FormationUnit> list1, List<FormationUnit> list2)
        {
            // 宠物AI对象现在以AI组为逻辑单位分割, 不能直接对Entity循环
        }
    }
}
