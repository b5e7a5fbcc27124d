namespace ConfigData
{
    /// <summary>
    /// Entity option: the entityscriptoptions row an entity spawns with and the pool it comes
    /// from. The server's entities spawn with their entity type as option, so an option shares
    /// the value of its type.
    /// </summary>
    public enum eEntityOption
    {
        eEO_OtherPlayer = eEntityType.EntityType_Avatar,
        eEO_MonsterBasic = eEntityType.EntityType_Monster,
        eEO_OtherPet = eEntityType.EntityType_Pet,
        eEO_SceneTrap = eEntityType.EntityType_SceneTrap,
        eEO_DropObject = eEntityType.EntityType_DropObject,
        eEO_Summon = 23,
    }
}
