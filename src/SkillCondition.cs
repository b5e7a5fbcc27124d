/*
 * Decides whether a skill may target a creature. CheckCondition looks up the skill's action in the
 * SkillModel singleton and passes each condition id of that action to a table of checks indexed by
 * id; every check must pass. Most checks test the entity type or, for monsters, the configured
 * monster type. The enemy and friend checks defer to the local player avatar.
 */
using GameLogic;
using GameState;
using ConfigData;
using UnityCommon;

/// <summary>
/// 释放技能的条件
/// </summary>
public class SkillCondition   
{
    /// <summary>
    /// Each check takes the target and returns whether it passes; a check's position in the array
    /// is its condition id.
    /// </summary>
    public delegate bool HandlerCheckCondition(Creature tar);
    /// <summary>
    /// Fourteen checks with ids 0 to 13; reordering them changes what every configured id means.
    /// </summary>
    private static HandlerCheckCondition[] handlers = new HandlerCheckCondition[]
    {
        IsError,   //0
        IsEnemy,
        IsFriendly,
        IsTeammate,
        IsPlayer,
        IsPet,
        IsMonster,
        IsCommonMonster,
        IsEliteMonster,
        IsBossMonster,  //9
        IsBigBossMonster,
        IsWorldBossMonster,
        IsMaster,
        IsGuardNpc,
    };


    public static bool CheckCondition(Creature tar, int skillId)
    {
        SkillModel model = Singleton<SkillModel>.Instance();
        ConfigData.skillconfig config = model.GetSkill(skillId);
        ConfigData.skillaction action = model.GetSkillAction(config.mActionId);
        // An action with no conditions passes. The first failing condition stops the loop and
        // returns false.
        for (int i = 0; i < action.fConds.Count; ++i)
        {
            if (!_CheckCondition(tar, action.fConds[i]))
                return false;
        }

        return true;
    }

    public static bool _CheckCondition(Creature tar, int condition)
    {
        
        // An id outside the table, e.g. -1 or 14, fails instead of throwing.
        if (condition < 0 || condition >= handlers.Length)
            return false;
        HandlerCheckCondition func = handlers[condition];
        return func(tar);
    }
    #region 检测列表函数
    /// <summary>
    /// 错误检测，任何情况都通过
    /// </summary>
    private static bool IsError(Creature tar)
    {
        // Id 0 passes for any target, including null.
        return true;
    }
    /// <summary>
    /// 敌方检测
    /// </summary>
    private static bool IsEnemy(Creature tar)
    {
        if (tar == null)
            return false;
        // Whether the target is hostile is judged against the local player avatar.
        PlayerAvatar player = PlayerAvatarControl.PlayerAvatar;
        return player.IsEnemy(tar);
    }

    /// <summary>
    /// 友方检测
    /// </summary>
    private static bool IsFriendly(Creature tar)
    {
        if (tar == null)
            return false;
        // Friendliness is likewise judged against the local player avatar.
        PlayerAvatar player = PlayerAvatarControl.PlayerAvatar;
        return player.IsFriendly(tar);
    }

    /// <summary>
    /// 队友检测
    /// </summary>
    private static bool IsTeammate(Creature tar)
    {
		// Only avatars can be teammates; other types fail before the team comparison.
		if (tar == null || tar.EntityType != eEntityType.Avatar)
            return false;
        PlayerAvatar player = PlayerAvatarControl.PlayerAvatar;
		return EntityDefines.IsSameTeam(player,tar as Avatar);
    }

    /// <summary>
    /// 玩家检测
    /// </summary>
    private static bool IsPlayer(Creature tar)
    {
		// Id 4 passes for any avatar, whatever its team or relation.
		if (tar == null || tar.EntityType != eEntityType.Avatar) 
            return false;
        return true;
    }

    /// <summary>
    /// 宠物检测
    /// </summary>
    private static bool IsPet(Creature tar)
    {
		if (tar == null || tar.EntityType != eEntityType.Pet) 
            return false;
        return true;
    }

    /// <summary>
    /// 检测是不是怪物
    /// </summary>
    private static bool IsMonster(Creature tar)
    {
		if (tar == null || tar.EntityType != eEntityType.Monster)
            return false;
        return true;
    }

    /// <summary>
    /// 检测是否为小怪
    /// </summary>
    private static bool IsCommonMonster(Creature tar)
    {
        // Each monster-tier check first requires the Monster entity type, then compares the
        // configured type value exactly, so a boss never also counts as a common monster.
        if (!IsMonster(tar))
            return false;
        Monster monster = tar as Monster;
        monstertype type = monster.typeconfig;
        if (type.type != (int)MonsterTypeEnum.TYPE_COMMON)
            return false;
        return true;
    }

    /// <summary>
    /// 检测是否为精英怪
    /// </summary>
    private static bool IsEliteMonster(Creature tar)
    {
        if (!IsMonster(tar))
            return false;
        Monster monster = tar as Monster;
        monstertype type = monster.typeconfig;
        if (type.type != (int)MonsterTypeEnum.TYPE_ELITE)
            return false;
        return true;
    }

    /// <summary>
    /// 检测是否为boss
    /// </summary>
    private static bool IsBossMonster(Creature tar)
    {
        if (!IsMonster(tar))
            return false;
        Monster monster = tar as Monster;
        monstertype type = monster.typeconfig;
        if (type.type != (int)MonsterTypeEnum.TYPE_BOSS)
            return false;
        return true;
    }
    
    /// <summary>
    /// 大BOSS检测
    /// </summary>
    private static bool IsBigBossMonster(Creature tar)
    {
        if (!IsMonster(tar))
            return false;
        Monster monster = tar as Monster;
        monstertype type = monster.typeconfig;
        // A big boss has its own type value, so id 10 and id 9 never both pass for one monster.
        if (type.type != (int)MonsterTypeEnum.TYPE_BIG_BOSS)
            return false;
        return true;
    }

    /// <summary>
    /// 世界BOSS检测
    /// </summary>
    private static bool IsWorldBossMonster(Creature tar)
    {
        if (!IsMonster(tar))
            return false;
        Monster monster = tar as Monster;
        monstertype type = monster.typeconfig;
        if (type.type != (int)MonsterTypeEnum.TYPE_WORLD_BOSS)
            return false;
        return true;
    }   

    private static bool IsMaster(Creature tar)
    {
        // Condition 12 fails for every target.
        return false;        
    }

    private static bool IsGuardNpc(Creature tar)
    {
        if (!IsMonster(tar))
            return false;
        Monster monster = tar as Monster;
        monstertype type = monster.typeconfig;
        // Guard NPCs are matched here as monsters with the guard type value.
        if (type.type != (int)MonsterTypeEnum.TYPE_GUARD_NPC)
            return false;
        return true;
    }
    #endregion 
}
