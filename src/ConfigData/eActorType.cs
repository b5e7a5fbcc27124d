namespace ConfigData
{
    /// <summary>
    /// Kind of actor whose defaults actorinitconfig holds.
    /// </summary>
    public enum eActorType
    {
        eActor_Type_Player = 0,
    }
}
