using System.Collections.Generic;
using UnityEngine;
using GameLogic;

namespace ConfigData
{
    /// <summary>
    /// Entity rules shared by the game and its Lua: which entity types are what, the camp bits
    /// and which camps are enemies or friends, positions around an entity, and tuning values.
    /// An entity's collision flag is its camp value with the bit of its type (1 &lt;&lt; type), so
    /// the camp values use the bits above the entity types.
    /// </summary>
    public static class EntityDefines
    {
        public static int CampPlayerFriendlyValue = 1 << 24;
        public static int CampPlayerFoeValue = 1 << 25;
        public static int CampNeutralValue = 1 << 26;
        public static int CampHostileValue = 1 << 27;
        public static int CampDropMoneyValue = 1 << 28;
        public static int CampDropItemValue = 1 << 29;
        public static int CampPlayerOwnFlag = 1 << 30;
        public static int CampMask = 0x7F000000;
        public static int CampTypeMax = 32;

        public static string HP_HITMASS = "HP_HITMASS";
        public static string HP_TAG_BILLBOARD = "HP_TAG_BILLBOARD";
        public static string HP_FLOATING_TEXT = "HP_FLOATING_TEXT";

        public static float MinAttackPortRadius = 1f;
        public static float DEFAULT_MOVESPEED = 5f;
        public static float DEFAULT_TURNSPEED = 720f;
        public static byte ASTAR_WEIGHT_COST = 10;
        public static int NPCHUD_PREFAB_INDEX = 0;
        public static float SkillCollideHeight = 2f;
        public static float FlowDropTime = 0.5f;
        public static bool ShowEmotWhenNPCDetectPlayer = true;
        public static float SceneTrapHideDelay = 1f;
        public static int MONSTER_TYPE_BOSS = (int)MonsterTypeEnum.TYPE_BOSS;
        public static float MOUNT_SHADOW_SCALE_FACTOR_X = 1.5f;
        public static float MOUNT_SHADOW_SCALE_FACTOR_Z = 2f;

        /// <summary>
        /// The creature state (creature_attr.state) of a monster still playing its birth, and
        /// the actor state (actor_attr.actorState) of a player who is collecting.
        /// </summary>
        const int STATE_SPAWNING = 1;
        const uint ACTOR_STATE_COLLECTING = 2;

        static int[] s_EnemyCamp = new int[32];
        static int[] s_FriendlyCamp = new int[32];
        static Dictionary<int, List<Vector3>> s_AttackPorts = new Dictionary<int, List<Vector3>>();

        static EntityDefines()
        {
            Init();
        }

        /// <summary>
        /// Default camps: players and their pets are enemies of monsters and of hostile or foe
        /// camps, monsters of players, pets and friendly camps. Lua may redefine them.
        /// </summary>
        public static void Init()
        {
            int players = TypeBit(eEntityType.EntityType_Avatar) | TypeBit(eEntityType.EntityType_AvatarOwn)
                | TypeBit(eEntityType.EntityType_Pet) | TypeBit(eEntityType.EntityType_AutoPet);
            int monsters = TypeBit(eEntityType.NORMAL) | TypeBit(eEntityType.ELITE) | TypeBit(eEntityType.BOSS)
                | TypeBit(eEntityType.ENTITY_SERVANT_MONSTER) | TypeBit(eEntityType.ENTITY_TASK_MONSTER);
            for (int i = 0; i < s_EnemyCamp.Length; i++)
            {
                s_EnemyCamp[i] = 0;
                s_FriendlyCamp[i] = 0;
            }
            for (int i = 0; i < s_EnemyCamp.Length; i++)
            {
                if ((players & (1 << i)) != 0)
                {
                    s_EnemyCamp[i] = monsters | CampHostileValue | CampPlayerFoeValue;
                    s_FriendlyCamp[i] = players | CampPlayerFriendlyValue;
                }
                else if ((monsters & (1 << i)) != 0)
                {
                    s_EnemyCamp[i] = players | CampPlayerFriendlyValue;
                    s_FriendlyCamp[i] = monsters | CampHostileValue;
                }
            }
            s_AttackPorts.Clear();
        }

        static int TypeBit(eEntityType type)
        {
            return 1 << (int)type;
        }

        static bool ValidCamp(int campType)
        {
            return campType >= 0 && campType < s_EnemyCamp.Length && campType < CampTypeMax;
        }

        public static bool IsPet(int addId)
        {
            return addId == (int)eEntityType.EntityType_Pet || addId == (int)eEntityType.EntityType_AutoPet;
        }

        public static bool IsMonster(int addId)
        {
            switch ((eEntityType)addId)
            {
                case eEntityType.NORMAL:
                case eEntityType.ELITE:
                case eEntityType.BOSS:
                case eEntityType.ENTITY_SERVANT_MONSTER:
                case eEntityType.ENTITY_TASK_MONSTER:
                    return true;
            }
            return false;
        }

        public static bool IsNPC(int addId)
        {
            return addId == (int)eEntityType.EntityType_Npc || addId == (int)eEntityType.EntityType_NpcTownsman;
        }

        /// <summary>
        /// Types whose entities the server describes with attributes: players, pets, monsters
        /// and NPCs.
        /// </summary>
        public static bool HasEntityData(int addId)
        {
            return IsPlayer(addId) || IsPet(addId) || IsMonster(addId) || IsNPC(addId);
        }

        public static bool IsPlayer(int addId)
        {
            return addId == (int)eEntityType.EntityType_Avatar || addId == (int)eEntityType.EntityType_AvatarOwn;
        }

        public static bool IsMainPlayer(int creatureUID)
        {
            return GameState.PlayerAvatarControl.HasPlayer && GameState.PlayerAvatarControl.PlayerAvatar.Handle == creatureUID;
        }

        public static bool IsPlayerPet(int addId)
        {
            return addId == (int)eEntityType.EntityType_Pet;
        }

        public static bool IsMonsterBoss(int addId)
        {
            return addId == (int)eEntityType.BOSS;
        }

        /// <summary>
        /// The given number of points evenly spaced on a circle in the XZ plane, the first one
        /// straight ahead (+Z).
        /// </summary>
        public static List<Vector3> GetCirclePoints(int points, float radius)
        {
            List<Vector3> result = new List<Vector3>(Mathf.Max(points, 0));
            for (int i = 0; i < points; i++)
            {
                result.Add(GetCirclePosition(360f * i / points, radius));
            }
            return result;
        }

        /// <summary>
        /// The point at the angle (degrees, clockwise from +Z) on a circle in the XZ plane.
        /// </summary>
        public static Vector3 GetCirclePosition(float angle, float radius)
        {
            float rad = angle * Mathf.Deg2Rad;
            return new Vector3(Mathf.Sin(rad) * radius, 0f, Mathf.Cos(rad) * radius);
        }

        /// <summary>
        /// count positions packed around the centre: the centre first, then rings k = 1, 2, ...
        /// at k * radius holding 6 * k points each.
        /// </summary>
        public static Vector3[] GetMutilCirclePositionList(float radius, int count)
        {
            Vector3[] result = new Vector3[Mathf.Max(count, 0)];
            int filled = 0;
            if (filled < result.Length)
            {
                result[filled++] = Vector3.zero;
            }
            for (int ring = 1; filled < result.Length; ring++)
            {
                int points = 6 * ring;
                for (int i = 0; i < points && filled < result.Length; i++)
                {
                    result[filled++] = GetCirclePosition(360f * i / points, radius * ring);
                }
            }
            return result;
        }

        /// <summary>
        /// Where attackers stand around an entity of the given monster id: eight points on a
        /// circle as wide as its volume, and at least MinAttackPortRadius. Kept per id.
        /// </summary>
        public static List<Vector3> GetAttackPort(int addId)
        {
            List<Vector3> ports;
            if (!s_AttackPorts.TryGetValue(addId, out ports))
            {
                float radius = MinAttackPortRadius;
                monsterconfig config = UnityCommon.Singleton<GameState.MonsterModel>.Instance().GetMonster(addId);
                if (config != null && config.volume > 0)
                {
                    radius = Mathf.Max(radius, config.volume);
                }
                ports = GetCirclePoints(8, radius);
                s_AttackPorts.Add(addId, ports);
            }
            return ports;
        }

        public static int GetEntityEnemyCamp(int entityTypeID)
        {
            return ValidCamp(entityTypeID) ? s_EnemyCamp[entityTypeID] : 0;
        }

        public static int GetEntityFriendlyCamp(int entityTypeID)
        {
            return ValidCamp(entityTypeID) ? s_FriendlyCamp[entityTypeID] : 0;
        }

        public static bool IsEnemy(int myType, int entityType)
        {
            return ValidCamp(entityType) && (GetEntityEnemyCamp(myType) & (1 << entityType)) != 0;
        }

        public static bool IsFriendly(int myType, int entityType)
        {
            return ValidCamp(entityType) && (GetEntityFriendlyCamp(myType) & (1 << entityType)) != 0;
        }

        public static void DefineEntityEnemyCamp(int campType, int defineCamp)
        {
            if (ValidCamp(campType))
            {
                s_EnemyCamp[campType] = defineCamp;
            }
        }

        public static void DefineFriendlyCamp(int campType, int defineCamp)
        {
            if (ValidCamp(campType))
            {
                s_FriendlyCamp[campType] = defineCamp;
            }
        }

        /// <summary>
        /// Stand points (good and evil): 0 when either side has none, 2 (neutral) when they are
        /// the same, 1 (enemy) when they differ.
        /// </summary>
        public static int CheckEnemyByStandPoint(int myPoint, int typePoint)
        {
            if (myPoint == 0 || typePoint == 0)
            {
                return 0;
            }
            return myPoint == typePoint ? 2 : 1;
        }

        /// <summary>
        /// How strongly an entity weighs as a target: its current HP, scaled by trumpRatio per
        /// cent.
        /// </summary>
        public static float EntityWeightPower(Creature selfOccupation, int trumpRatio = 100)
        {
            if (selfOccupation == null)
            {
                return 0f;
            }
            return (float)selfOccupation.HP * trumpRatio * 0.01f;
        }

        public static bool IsSameTeam(Avatar a, Avatar b)
        {
            if (a == null || b == null || a.attribute == null || b.attribute == null)
            {
                return false;
            }
            return a.attribute.teamId != 0 && a.attribute.teamId == b.attribute.teamId;
        }

        /// <summary>
        /// A player with PK value is shown with a yellow name.
        /// </summary>
        public static bool IsYellowName(Avatar player)
        {
            return player != null && player.attribute != null && player.attribute.pkValue > 0;
        }

        public static bool IsCollectionState(uint state)
        {
            return state == ACTOR_STATE_COLLECTING;
        }

        public static bool IsMonsterSpawning(Monster monster)
        {
            return monster != null && monster.attribute != null && monster.attribute.state == STATE_SPAWNING;
        }

        /// <summary>
        /// Whether two positions meet in the XZ plane: the squared distance is below precision.
        /// </summary>
        public static bool Position2DEquals(Vector3 select_obj, Vector3 target, float precision = 0.0001f)
        {
            float dx = select_obj.x - target.x;
            float dz = select_obj.z - target.z;
            return dx * dx + dz * dz < precision;
        }
    }
}
