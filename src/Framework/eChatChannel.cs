namespace Framework
{
    /// <summary>
    /// Chat channel IDs as the server sends them. The first five agree with the chat window's
    /// button indices; All is the buffer that collects every configured channel.
    /// </summary>
    public enum eChatChannel
    {
        eWorld = 0,
        eMap = 1,
        eGuild = 2,
        eTeam = 3,
        ePrivate = 4,
        eAll = 6,
        eGroup = 7,
        All = 8,
        eSystem = 100,
    }
}
