namespace GameLogic
{
    /// <summary>
    /// Bits of an actor's network state read by the client (running, offline, blue name). The
    /// state bits the server uses elsewhere are 32 (in battle), 65536 (kickable) and 524288
    /// (super armour); these take bits no caller gives another meaning.
    /// </summary>
    [System.Flags]
    public enum CommActorState : uint
    {
        Run = 1,
        Offline = 2,
        Blue = 4,
    }
}
