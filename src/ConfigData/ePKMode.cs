namespace ConfigData
{
    /// <summary>
    /// PK mode of the main player (actor_attr.pkMode).
    /// </summary>
    public enum ePKMode
    {
        Freedom = 0,
        Team,
        AllStrike,
        Guild,
        Safe,
        GoodAndEvil,
        OnlyZy,
        Service,
    }
}
