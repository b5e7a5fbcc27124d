namespace ConfigData
{
    /// <summary>
    /// Attribute keys the PK rules compare between players: team, guild, camp and server.
    /// </summary>
    public static class EntityAttributeType
    {
        public const int GuildID = (int)NetWorkUnit.actor_def.P_GUILD_ID;
        public const int TEAMID = (int)NetWorkUnit.actor_def.P_TEAM_ID;
        public const int CampId = 79;
        public const int ServerID = 107;
    }
}
