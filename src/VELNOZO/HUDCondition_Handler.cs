/*
 * Evaluates one HUDCondition against a creature, setting its name color or HP bar sprite. The
 * first Apply dispatches on ConditionType to a typed overload. A true result tells
 * HUDConditionAsset.Apply to stop its list, while false lets later conditions run. Several
 * overloads change the creature and still return false, leaving later entries free to override
 * them. The attack-state overload keeps per-creature timers in the condition's TimerHandleList.
 */
using System.Collections.Generic;
using UnityEngine;

namespace VELNOZO
{
    public static class HUDCondition_Handler
    {
        public static bool Apply(HUDCondition cnd, GameLogic.Creature so)
        {
            // The casts are explicit, so a ConditionType that disagrees with the object's class
            // throws InvalidCastException, and unknown types return false.
            switch (cnd.ConditionType)
            {
                case HUDConditionType.attackstate:
                    return Apply((AttackState_Condition)cnd, so);
                case HUDConditionType.goodevil:
                    return Apply((GoodEvil_Condition)cnd, so);
                case HUDConditionType.hpbarfriend:
                    return Apply((HPBar_FriendCondition)cnd, so);
                case HUDConditionType.hpbarteam:
                    return Apply((HPBar_TeamCondition)cnd, so);
                case HUDConditionType.namecolorcamp:
                    return Apply((NameColor_CampCondition)cnd, so);
                case HUDConditionType.namecolor:
                    return Apply((NameColor_Condition)cnd, so);
                default:
                    return false;
            };
        }

        public static bool Apply(AttackState_Condition cnd, GameLogic.Creature so)
        {
            GameLogic.Avatar avatar = so as GameLogic.Avatar;
            if (avatar == null)
            {
                return false;
            }

            var playerAvatar = GameState.PlayerAvatarControl.PlayerAvatar;
            bool IsArea = so.IsAreaType(ConfigData.eAreaAttribute.pvp);
            // Non-avatars, a null BeAttackeder and pvp areas all give false without touching the
            // color.
            if (avatar.BeAttackeder == null || IsArea)
            {
                return false;
            }

            var attackedHandle = avatar.BeAttackeder.Handle;
            // With a positive pkValue, any timer stored under BeAttackeder's handle is cancelled
            // and the list continues.
            if (avatar.attribute.pkValue > 0)
            {
                vp_Timer.Handle handle;
                if (cnd.TimerHandleList.TryGetValue(attackedHandle, out handle))
                {
                    handle.Cancel();
                }
                return false;
            }

            // Sets the attack color and restarts a timer under this creature's lookup ID: an
            // existing handle is cancelled and reused, otherwise a new one is stored.
            if (attackedHandle == playerAvatar.Handle)
            {
                so.SetNameColor(cnd.AttackColor);
                vp_Timer.Handle handle;
                if(cnd.TimerHandleList.TryGetValue(so.objectLookupID, out handle))
                {
                    handle.Cancel();
                }
                else
                {
                    handle = new vp_Timer.Handle();
                    cnd.TimerHandleList[so.objectLookupID] = handle;
                }
                // The callback looks the creature up again by ID and does nothing if it is gone.
                // Otherwise, once cnd.Time has passed, it sets nameColor, but only if pkValue is
                // then 0.
                int LookupID = so.objectLookupID;
                vp_Timer.In(cnd.Time, () =>
                {
                    cnd.TimerHandleList.Remove(LookupID);
                    GameLogic.Creature creature;
                    if (!GameLogic.Creature.GetObject(LookupID, out creature))
                        return;

                    GameLogic.Avatar creatureAvatar = creature as GameLogic.Avatar;
                    if (creatureAvatar && creatureAvatar.attribute.pkValue == 0)
                    {
                        so.SetNameColor(cnd.nameColor);
                    }
                }, handle);
                return true;
            }

            return false;
        }

        public static bool Apply(GoodEvil_Condition cnd, GameLogic.Creature so)
        {
            GameLogic.Avatar avatar = so as GameLogic.Avatar;
            if (avatar == null)
            {
                return false;
            }
            // A maxValue above 0 means the inclusive range minValue..maxValue, so with 1..100 a
            // pkValue of 50 matches and 101 does not. A maxValue of 0 or less drops the upper
            // bound.
            if(cnd.maxValue > 0)
            {
                if (avatar.attribute.pkValue <= cnd.maxValue && avatar.attribute.pkValue >= cnd.minValue)
                {
                    so.SetNameColor(cnd.nameColor);
                    return true;
                }
            }
            else
            {
                if (avatar.attribute.pkValue >= cnd.minValue)
                {
                    so.SetNameColor(cnd.nameColor);
                    return true;
                }
            }
            return false;
        }

        public static bool Apply(HPBar_FriendCondition cnd, GameLogic.Creature so)
        {
            // Without a player this returns true, ending the list with the sprite unchanged.
            if (!GameState.PlayerAvatarControl.HasPlayer)
            {
                return true;
            }

            var playerAvatar = GameState.PlayerAvatarControl.PlayerAvatar;
            // The player's own bar gets the friend sprite but returns false, so later conditions
            // can change it.
            if(playerAvatar == so)
            {
                so.SetHPBarSprite(cnd.friendHPSprite);
                return false;
            }

            // The order is friendly monster, enemy, friendly, then neutral as the fallback, and
            // each one ends the list.
            GameLogic.Monster monster = so as GameLogic.Monster;
            if (null != monster && monster.GetIsFriendMonster())
            {
                so.SetHPBarSprite(cnd.friendHPSprite);
                return true;
            }

            if (playerAvatar.IsEnemy(so))
            {
                so.SetHPBarSprite(cnd.enemyHPSprite);
                return true;
            }
            
            if (playerAvatar.IsFriendly(so))
            {
                so.SetHPBarSprite(cnd.friendHPSprite);
                return true;
            }

            so.SetHPBarSprite(cnd.neutralHPSprite);
            return true;
        }

        public static bool Apply(HPBar_TeamCondition cnd, GameLogic.Creature so)
        {
            // As in the friend check, a missing player ends the list. Otherwise only a teammate
            // with a nonzero teamId gets a sprite and true.
            if (!GameState.PlayerAvatarControl.HasPlayer)
            {
                return true;
            }

            GameLogic.Avatar avatar = so as GameLogic.Avatar;
            if (avatar == null)
            {
                return false;
            }

            var playerAvatar = GameState.PlayerAvatarControl.PlayerAvatar;

            if(playerAvatar.Handle == avatar.Handle)
            {
                return false;
            }

            if(avatar.attribute.teamId == 0)
            {
                return false;
            }

            if(ConfigData.EntityDefines.IsSameTeam(playerAvatar, avatar))
            {
                so.SetHPBarSprite(cnd.sameTeamHPSprite);
                return true;
            }
            return false;
        }

        public static bool Apply(NameColor_CampCondition cnd, GameLogic.Creature so)
        {
            if(!GameState.PlayerAvatarControl.HasPlayer)
            {
                return false;
            }

            // IsCampModeOn is a static member, so it switches every camp condition at once.
            if (!NameColor_CampCondition.IsCampModeOn)
            {
                return false;
            }

            var playerAvatar = GameState.PlayerAvatarControl.PlayerAvatar;
            if(playerAvatar == so)
            {
                return false;
            }

            if (playerAvatar.IsEnemy(so))
            {
                so.SetNameColor(cnd.otherCampNameColor);
                return true;
            }
            else
            {
                // The same camp sets a color yet returns false, so a later condition may replace
                // it.
                so.SetNameColor(cnd.sameCampNameColor);
                return false;
            }
        }

        /// <summary>
        /// This always applies and stops the list. As the last entry it acts as a fallback, and
        /// placed earlier in a list it hides every entry after it.
        /// </summary>
        public static bool Apply(NameColor_Condition cnd, GameLogic.Creature so)
        {
            so.SetNameColor(cnd.nameColor);
            return true;
        }
    }
}
