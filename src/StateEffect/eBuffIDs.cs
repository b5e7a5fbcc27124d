namespace StateEffect
{
    /// <summary>
    /// Ids of state effects that creatures enable by id.
    /// </summary>
    public enum eBuffIDs
    {
        // The dust under a running creature (HumanMonster enables the same id by number).
        AM_RUN_DUST = 1005,
    }
}
