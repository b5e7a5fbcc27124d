/*
 * Keeps static lists of the player's battle pets and starts their AI together as a group. It
 * receives game-state and game-mode callbacks as a singleton listener. StartupApplication creates
 * one pet list per formation unit type, and LeaveGameState empties the battle pet list.
 * IsStartAIAsGroup is set by StartAI and cleared on mode change or when leaving a scene map.
 */
using System.Collections.Generic;
using ActorSystem;
using GameLogic;
using UnityCommon;
using UnityEngine;

namespace GameState
{
    public class PetControl : Singleton<PetControl>, IGameStateListener,IGameModeListener
    {
        public static List<PlayerPet> mBattlePlayerPet = new List<PlayerPet>();
        /// <summary>
        /// Indexed by FormationUnit.eUnitType; it stays empty until StartupApplication adds its
        /// three lists.
        /// </summary>
        private static List<List<PlayerPet>> mBattlePetOfAttackType = new List<List<PlayerPet>>();
        public static bool IsStartAIAsGroup = false;

        public PetControl()
        {
        }


        public void StartupApplication()
        {
            //所有逻辑之前的初始化。
            for (int i = 0; i < 3; ++i)
            {
                // One list per unit type. FormationChanged indexes into these and throws
                // ArgumentOutOfRangeException if it runs before this loop.
                mBattlePetOfAttackType.Add(new List<PlayerPet>());
            }
        }

        public void EnterGameState()
        {
        }

        public void LeaveGameState()
        {
            mBattlePlayerPet.Clear();
        }

        public void QuitApplication()
        {
        }

        /// <summary>
        /// plist is indexed by unit type. Each group's pets are set up with their own units first,
        /// followed by the other two groups in a fixed order.
        /// </summary>
        public static void FormationChanged(List<FormationUnit>[] plist)
        {
            List<FormationUnit> attack = plist[(int)FormationUnit.eUnitType.Attacker];
            List<FormationUnit> assist = plist[(int)FormationUnit.eUnitType.Assist];
            List<FormationUnit> guard = plist[(int)FormationUnit.eUnitType.Guard];

            List<PlayerPet> attackType = mBattlePetOfAttackType[(int)FormationUnit.eUnitType.Attacker];
            List<PlayerPet> assistType = mBattlePetOfAttackType[(int)FormationUnit.eUnitType.Assist];
            List<PlayerPet> guardType = mBattlePetOfAttackType[(int)FormationUnit.eUnitType.Guard];
            SetupFormationPos(attackType, attack, guard, assist);
            SetupFormationPos(assistType, assist, guard, attack);
            SetupFormationPos(guardType, guard, assist, attack);
        }

        public static void SetupFormationPos(List<PlayerPet> pets, List<FormationUnit> list0, List<FormationUnit> list1, List<FormationUnit> list2)
        {
        }

        public static void StartAI(string sname)
        {
            IsStartAIAsGroup = true;
            for (int i = 0; i < mBattlePlayerPet.Count; ++i)
            {
                PlayerPet _PlayerPet = mBattlePlayerPet[i];
                if (_PlayerPet != null)
                {
                    // Each pet receives the same AI name with -1 as the second argument. A null
                    // slot is logged with its index and does not stop the loop.
                    _PlayerPet.StartAI(sname, -1);
                }
                else
                {
                    Debug.LogWarningFormat("PlayerPet = null StartAI {0}", i);
                }
            }
        }
        
        public void EnterMode(IGameMode OldMode)
        {
        }

        public void LeaveMode(IGameMode NewMode)
        {
            // Leaving a mode, like leaving a scene map below, ends group AI.
            IsStartAIAsGroup = false;
        }

        public bool IsDataReady()
        {
            return true;
        }

        public void EnterSceneMap(object param)
        {
        }

        public void LeaveSceneMap(object param)
        {
            IsStartAIAsGroup = false;
        }

        public void OnSceneLoadStart()
        {
        }

        public void OnSceneLoadFinish()
        {
        }
    }

}
