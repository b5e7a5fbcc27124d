namespace ConfigData
{
    /// <summary>
    /// Who spawns an entity, given as the team of EntityManager.SpawnCreature: an entity the
    /// game's Lua spawns joins no AI team (a team below -1).
    /// </summary>
    public enum gSpawnPlayType
    {
        FormLua = -2,
    }
}
