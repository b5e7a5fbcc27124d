namespace GameState.AI
{
    /// <summary>
    /// A player pet's AI run from Lua (PetInterface.StartAI): any state name starts as a pet
    /// state, which waits while Lua drives the pet.
    /// </summary>
    public class AIPetStateHook : AIPlayerStateHook
    {
        protected override AIStateBase NewState(string name)
        {
            return new AIStatePetBase(name);
        }
    }
}
