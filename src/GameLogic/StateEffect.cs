namespace GameLogic
{
    /// <summary>
    /// Ids of the state effects creatures enable by id (Creature.stateEffect.EnableEffect).
    /// </summary>
    public static class StateEffect
    {
        // The dust under a running creature; the same effect as StateEffect.eBuffIDs.AM_RUN_DUST.
        public const int StateEffect_run = (int)global::StateEffect.eBuffIDs.AM_RUN_DUST;
    }
}
