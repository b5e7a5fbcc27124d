/*
 * Decides how the main player sees every other player: as friend, neutral or foe. It bases this on
 * the current PK mode and on the players' team, guild, camp or server attributes.
 * MainPlayerChangePkMode stores the mode and rewrites the camp value of each loaded player entity
 * through one of the private setters. GetCampType answers the same question for a single creature
 * on demand, using matching rules. In both paths a stand-point check on the player avatar comes
 * first; only when it does not decide do the mode rules apply. State is static and shared: the
 * stored avatar, the current mode and the last attacker handle.
 */
using GameLogic;
using UnityCommon;
using UnityEngine;
using ConfigData;

namespace GameState
{
    public static class PKModeControl
    {
        /// <summary>
        /// Avatar whose stand point, team, guild, camp and server values are compared against other
        /// players; it is set through mainPlayer.
        /// </summary>
        private static PlayerAvatar _playerAvatar = null;

        /// <summary>
        /// Must be assigned before GetCampType runs with PlayerAvatarControl.HasPlayer true,
        /// because that path and most mode branches read from this field.
        /// </summary>
        public static PlayerAvatar mainPlayer
        {
            get { return _playerAvatar; }
            set { _playerAvatar = value; }
        }

        /// <summary>
        /// Read by GetCampType; until MainPlayerChangePkMode runs it holds the enum's default
        /// value.
        /// </summary>
        private static ePKMode _mainPlayerPKMode;
        private static long _attackerHandle;
        private static int _playerStandPoint;


        /// <summary>
        /// Stores the mode first so that later GetCampType calls agree with the bulk update, then
        /// applies the matching setter to all loaded players. Every path, including an unlisted
        /// mode, returns CampPlayerFriendlyValue whatever the mode.
        /// </summary>
        public static int MainPlayerChangePkMode(ePKMode mode)
        {
            _mainPlayerPKMode = mode;
            switch (mode)
            {
                case ePKMode.Freedom:
                    // Freedom marks every player not decided by stand point as friendly; AllStrike
                    // and Safe below do the same with foe and neutral.
                    SetOtherPlayerCamp(ConfigData.EntityDefines.CampPlayerFriendlyValue);
                    return ConfigData.EntityDefines.CampPlayerFriendlyValue;
                case ePKMode.Team:
                    SetTeamModeOhterPlayerCamp();
                    return ConfigData.EntityDefines.CampPlayerFriendlyValue;
                case ePKMode.AllStrike:
                    SetOtherPlayerCamp(ConfigData.EntityDefines.CampPlayerFoeValue);
                    return ConfigData.EntityDefines.CampPlayerFriendlyValue;
                case ePKMode.Guild:
                    SetGuildModeOtherPlayerCamp();
                    return ConfigData.EntityDefines.CampPlayerFriendlyValue;
                case ePKMode.Safe:           
                    SetOtherPlayerCamp(ConfigData.EntityDefines.CampNeutralValue);
                    return ConfigData.EntityDefines.CampPlayerFriendlyValue;
                // Only the stand-point step runs for this mode; players it does not handle keep
                // their current camp value.
                case ePKMode.GoodAndEvil:
                    SetGoodAndEvilOtherPlayerCamp();
                    return ConfigData.EntityDefines.CampPlayerFriendlyValue;
                case ePKMode.OnlyZy:
                    SetZYOtherPlayerCamp();
                    return ConfigData.EntityDefines.CampPlayerFriendlyValue;
                case ePKMode.Service:
                    SetServerOtherPlayerCamp();
                    return ConfigData.EntityDefines.CampPlayerFriendlyValue;
            }
            return ConfigData.EntityDefines.CampPlayerFriendlyValue;
        }

        /// <summary>
        /// Returns the camp of obj as seen by the main player, mirroring the per-mode rules the
        /// setters apply in bulk.
        /// </summary>
        public static int GetCampType(GameLogic.Creature obj)
        {
            int mainID = -1;
            int curID = -1;

            // Stand point takes precedence: differing points give foe, and equal non-zero points
            // give neutral. For example, 2 against 3 gives foe and 2 against 2 gives neutral. Only
            // 0 against 0, or having no player, falls through to the mode switch.
            if (PlayerAvatarControl.HasPlayer)
            {
                mainID = _playerAvatar.GetStandPoint();
                curID = obj.GetStandPoint();

                if (mainID != curID)
                {
                    return ConfigData.EntityDefines.CampPlayerFoeValue;
                }
                else if (mainID != 0)
                {
                    return ConfigData.EntityDefines.CampNeutralValue;
                }
            }
            switch (_mainPlayerPKMode)
            {
                case ePKMode.Freedom:
                    return ConfigData.EntityDefines.CampPlayerFriendlyValue;
                case ePKMode.AllStrike:
                    return ConfigData.EntityDefines.CampPlayerFoeValue;
                case ePKMode.Team:
                    {
                        // Same non-zero team means neutral, otherwise foe. Both team IDs 0 count
                        // as foe, so players without a team are never grouped together.
                        uint targetTeamId = obj.mEntityAttr.GetUInt(EntityAttributeType.TEAMID);
                        uint mainTeamId = _playerAvatar.mEntityAttr.GetUInt(EntityAttributeType.TEAMID);
                        return targetTeamId == mainTeamId && mainTeamId != 0 ? ConfigData.EntityDefines.CampNeutralValue : ConfigData.EntityDefines.CampPlayerFoeValue;
                    }
                case ePKMode.Guild:
                    {
                        uint targetGuildId = obj.mEntityAttr.GetUInt(EntityAttributeType.GuildID);
                        uint mainGuildId = _playerAvatar.mEntityAttr.GetUInt(EntityAttributeType.GuildID);
                        // A shared non-zero guild wins first; failing that, the Team rule is
                        // applied as a second chance.
                        if (targetGuildId == mainGuildId && mainGuildId != 0)
                        {
                            return ConfigData.EntityDefines.CampNeutralValue;
                        }
                        else
                        {
                            uint targetTeamId = obj.mEntityAttr.GetUInt(EntityAttributeType.TEAMID);
                            uint mainTeamId = _playerAvatar.mEntityAttr.GetUInt(EntityAttributeType.TEAMID);
                            return targetTeamId == mainTeamId && mainTeamId != 0 ? ConfigData.EntityDefines.CampNeutralValue : ConfigData.EntityDefines.CampPlayerFoeValue;
                        }
                    }
                case ePKMode.GoodAndEvil:
                    return ConfigData.EntityDefines.CampNeutralValue;
                case ePKMode.Safe:
                    return ConfigData.EntityDefines.CampNeutralValue;
                case ePKMode.OnlyZy:
                    {
                        uint CampId = obj.mEntityAttr.GetUInt(EntityAttributeType.CampId);
                        uint MainCampID = _playerAvatar.mEntityAttr.GetUInt(EntityAttributeType.CampId);
                        // No zero check here, so two players whose CampId are both 0 come out
                        // neutral.
                        return CampId != MainCampID ? ConfigData.EntityDefines.CampPlayerFoeValue : ConfigData.EntityDefines.CampNeutralValue;
                    }
                case ePKMode.Service:
                    {
                        int ServerID = obj.mEntityAttr.GetInt(EntityAttributeType.ServerID);
                        int MainServerID = _playerAvatar.mEntityAttr.GetInt(EntityAttributeType.ServerID);

                        // Compares signed server IDs read with GetInt, unlike the unsigned team,
                        // guild and camp IDs.
                        return ServerID != MainServerID ? ConfigData.EntityDefines.CampPlayerFoeValue : ConfigData.EntityDefines.CampNeutralValue;
                    }
            }

            // Reached when the mode matches no case, giving friendly by default.
            return ConfigData.EntityDefines.CampPlayerFriendlyValue;
        }

        /// <summary>
        /// Remembers the handle of the most recent other player to attack the main player,
        /// replacing any previous one.
        /// </summary>
        public static void OtherPlayerAttackMainPlayer(GameLogic.Creature otherPlayer)
        {
            if (_attackerHandle != otherPlayer.Handle)
            {
                _attackerHandle = otherPlayer.Handle;
            }
        }



        /// <summary>
        /// Gives every player entity the same camp value, except those whose camp the stand-point
        /// check already set.
        /// </summary>
        static void SetOtherPlayerCamp(int camp)
        {
            var entDic = GameLogic.EntityManager.Instance.Entities;
            foreach (var item in entDic)
            {
                var ent = item.Value;
                if (ent.EntityType == ConfigData.eEntityType.Player)
                {
                    // True means the avatar already assigned a camp from stand points, so the mode
                    // value must not overwrite it.
                    if (SetCampValueByStandPoint(ent))
                    {
                        continue;
                    }
                    ent.SetCampValue(camp);
                }
            }
        }

        static void SetTeamModeOhterPlayerCamp()
        {
            // Without an avatar there is no team to compare, so existing camp values are left
            // unchanged.
            if (_playerAvatar == null) {
                return;
            };
            uint mainTeamId = _playerAvatar.mEntityAttr.GetUInt(EntityAttributeType.TEAMID);

            var entDic = GameLogic.EntityManager.Instance.Entities;
            foreach (var item in entDic)
            {
                var ent = item.Value;
                if (ent.EntityType == ConfigData.eEntityType.Player)
                {
                    // 优先走阵营逻辑
                    if (SetCampValueByStandPoint(ent))
                    {
                        continue;
                    }
                    uint targetTeamId = ent.mEntityAttr.GetUInt(EntityAttributeType.TEAMID);
                    // Same non-zero team becomes neutral and all others become foe, matching the
                    // Team branch of GetCampType.
                    if (targetTeamId == mainTeamId && mainTeamId != 0)
                    {
                        ent.SetCampValue(ConfigData.EntityDefines.CampNeutralValue);
                    }
                    else
                    {
                        ent.SetCampValue(ConfigData.EntityDefines.CampPlayerFoeValue);
                    }
                }
            }
        }

        static void SetGuildModeOtherPlayerCamp()
        {
            if (_playerAvatar == null) {
                return;
            };
            var entDic = GameLogic.EntityManager.Instance.Entities;
            uint mainGuildId = _playerAvatar.mEntityAttr.GetUInt(EntityAttributeType.GuildID);
            // Both main-player IDs are read once before the loop rather than once per entity.
            uint mainTeamId = _playerAvatar.mEntityAttr.GetUInt(EntityAttributeType.TEAMID);
            foreach (var item in entDic)
            {
                var ent = item.Value;
                if (ent.EntityType == ConfigData.eEntityType.Player)
                {
                    // 优先走阵营逻辑
                    if (SetCampValueByStandPoint(ent))
                    {
                        continue;
                    }
                    uint targetGuildId = ent.mEntityAttr.GetUInt(EntityAttributeType.GuildID);
                    if (targetGuildId == mainGuildId && mainGuildId != 0)
                    {
                        ent.SetCampValue(ConfigData.EntityDefines.CampNeutralValue);
                    }
                    else
                    {
                        uint targetTeamId = ent.mEntityAttr.GetUInt(EntityAttributeType.TEAMID);
                        // Checks targetTeamId for zero instead of mainTeamId, which is equivalent
                        // because the two are equal at this point.
                        if (mainTeamId == targetTeamId && targetTeamId != 0)
                        {
                            ent.SetCampValue(ConfigData.EntityDefines.CampNeutralValue);
                        }
                        else
                        {
                            ent.SetCampValue(ConfigData.EntityDefines.CampPlayerFoeValue);
                        }
                    }
                }
            }
        }

        static void SetGoodAndEvilOtherPlayerCamp()
        {
            var entDic = GameLogic.EntityManager.Instance.Entities;
            foreach (var item in entDic)
            {
                var ent = item.Value;
                if (ent.EntityType == ConfigData.eEntityType.Player)
                {
                    // 优先走阵营逻辑
                    if (SetCampValueByStandPoint(ent))
                    {
                        continue;
                    }
                }
            }
        }

#pragma warning disable CS0168 // 声明了变量，但从未使用过

        static void SetZYOtherPlayerCamp()
        {
            if (_playerAvatar == null) {
                return;
            };
            // Players whose CampId differs from this value become foe and the rest become neutral,
            // with no special case for 0.
            uint mainCampID = _playerAvatar.mEntityAttr.GetUInt(EntityAttributeType.CampId);

            var entDic = GameLogic.EntityManager.Instance.Entities;
            foreach (var item in entDic)
            {
                var ent = item.Value;
                if (ent.EntityType == ConfigData.eEntityType.Player)
                {
                    // 优先走阵营逻辑
                    if (SetCampValueByStandPoint(ent))
                    {
                        continue;
                    }
                    uint CampID = ent.mEntityAttr.GetUInt(EntityAttributeType.CampId);
                    if (CampID != mainCampID)
                    {
                        ent.SetCampValue(ConfigData.EntityDefines.CampPlayerFoeValue);
                    }
                    else
                    {
                        ent.SetCampValue(ConfigData.EntityDefines.CampNeutralValue);
                    }

                }
            }

        }

#pragma warning restore CS0168 // 声明了变量，但从未使用过


        static void SetServerOtherPlayerCamp()
        {
            if (_playerAvatar == null) {
                return;
            };
            // Server IDs are compared as signed ints; any difference makes the player a foe.
            int mainSeverID = _playerAvatar.mEntityAttr.GetInt(EntityAttributeType.ServerID);

            var entDic = GameLogic.EntityManager.Instance.Entities;
            foreach (var item in entDic)
            {
                var ent = item.Value;
                if (ent.EntityType == ConfigData.eEntityType.Player)
                {
                    // 优先走阵营逻辑
                    if (SetCampValueByStandPoint(ent))
                    {
                        continue;
                    }
                    int severID = ent.mEntityAttr.GetInt(EntityAttributeType.ServerID);
                    if (severID != mainSeverID)
                    {
                        ent.SetCampValue(ConfigData.EntityDefines.CampPlayerFoeValue);
                    }
                    else
                    {
                        ent.SetCampValue(ConfigData.EntityDefines.CampNeutralValue);
                    }
                }
            }
        }

        /// <summary>
        /// Shared first step of every setter. With no player avatar it returns false, so callers
        /// fall through to their mode rule.
        /// </summary>
        static bool SetCampValueByStandPoint(GameLogic.Creature ent)
        {
            if (PlayerAvatarControl.HasPlayer)
            {
                return PlayerAvatarControl.PlayerAvatar.SetCampValueByStandPoint(ent);
            }

            return false;
        }
    }
}
