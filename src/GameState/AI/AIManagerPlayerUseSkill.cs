namespace GameState.AI
{
    /// <summary>
    /// The player's use-skill AI: "start" casts the skill set as usable at the current target.
    /// </summary>
    public class AIManagerPlayerUseSkill : AIStateManager
    {
        public AIManagerPlayerUseSkill()
        {
            AddState(new AIStatePlayerAttack("start", false));
            AddState(new AIStatePlayerBase("idle"));
        }
    }
}
