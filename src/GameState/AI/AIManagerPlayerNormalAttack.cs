namespace GameState.AI
{
    /// <summary>
    /// The player's normal attack AI: "start" attacks the current target with the normal attack
    /// combo while the execution count allows.
    /// </summary>
    public class AIManagerPlayerNormalAttack : AIStateManager
    {
        public AIManagerPlayerNormalAttack()
        {
            AddState(new AIStatePlayerAttack("start", true));
            AddState(new AIStatePlayerBase("idle"));
        }
    }
}
