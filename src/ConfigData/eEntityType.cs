namespace ConfigData
{
    /// <summary>
    /// Entity type the server gives each entity (entity_attr.type). Several names stand for one
    /// value, as the callers name them. Values stay below 32, since a type is also a bit of the
    /// collision camp mask. A drop object is type 22.
    /// </summary>
    public enum eEntityType
    {
        EntityType_None = 0,
        EntityType_Avatar = 1,
        Player = EntityType_Avatar,
        PLAYER = EntityType_Avatar,
        Avatar = EntityType_Avatar,
        ePlayer = EntityType_Avatar,
        ENTITY_AVATAR_OTHER = EntityType_Avatar,
        EntityType_AvatarOwn = 2,
        EntityType_Monster = 3,
        NORMAL = EntityType_Monster,
        Monster = EntityType_Monster,
        MONSTER = EntityType_Monster,
        ELITE = 4,
        BOSS = 5,
        ENTITY_SERVANT_MONSTER = 6,
        ENTITY_TASK_MONSTER = 7,
        EntityType_Pet = 8,
        PET = EntityType_Pet,
        Pet = EntityType_Pet,
        ePet = EntityType_Pet,
        EntityType_AutoPet = 9,
        EntityType_Npc = 10,
        EntityType_NpcTownsman = 11,
        EntityType_SceneTrap = 12,
        ENTITY_SCENETRAP = EntityType_SceneTrap,
        EntityType_CollectableGather = 13,
        EntityType_DynamicGround = 14,
        EntityType_Destructible = 15,
        EntityType_Chest = 16,
        EntityType_DropObject = 22,
        DROPITEM = EntityType_DropObject,
    }
}
