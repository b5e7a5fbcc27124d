namespace GameState.AI
{
    /// <summary>
    /// The player's AI run from Lua: any state name starts, and the state waits while Lua reads
    /// it (Creature.CurrentAIState) and drives the player.
    /// </summary>
    public class AIPlayerStateHook : AIStateManager
    {
        protected override AIStateBase GetState(string name)
        {
            AIStateBase state = base.GetState(name);
            if (state == null)
            {
                state = NewState(name);
                AddState(state);
            }
            return state;
        }

        protected virtual AIStateBase NewState(string name)
        {
            return new AIStatePlayerBase(name);
        }
    }
}
