namespace ConfigData
{
    /// <summary>
    /// Entity option: the pool an entity is created from and its entityscriptoptions row.
    /// </summary>
    public enum eEntityOption
    {
        eEO_OtherPlayer = 0,
        eEO_MonsterBasic,
        eEO_OtherPet,
        eEO_SceneTrap,
        eEO_Summon,
        eEO_DropObject,
    }
}
