namespace GameState
{
    /// <summary>
    /// Ids of the state effects creatures enable by id.
    /// </summary>
    public static class StateEffect
    {
        // The dust under a running creature (HumanMonster enables the same id by number).
        public const int StateEffect_run = 1005;
    }
}
