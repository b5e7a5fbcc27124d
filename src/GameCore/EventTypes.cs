namespace GameCore
{
    /// <summary>
    /// Game event ids sent through MsgDispatcher as GlobalEventType: the player's state change is
    /// STATE_CHANGED under another name, the others are numbered after GlobalEventType's own.
    /// </summary>
    public enum EventTypes
    {
        ePlayerStateChangeEvent = GlobalEventType.STATE_CHANGED,
        ePlayerPlayerDestoryed = GlobalEventType.CREATURE_RELIEVE_ATTACK + 1
    }
}
