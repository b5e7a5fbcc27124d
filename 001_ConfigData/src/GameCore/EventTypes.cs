namespace GameCore
{
    /// <summary>
    /// Game event ids sent through MsgDispatcher as GlobalEventType, numbered after its own.
    /// </summary>
    public enum EventTypes
    {
        ePlayerStateChangeEvent = GlobalEventType.CREATURE_RELIEVE_ATTACK + 1,
        ePlayerPlayerDestoryed
    }
}
