namespace GameState.AI
{
    /// <summary>
    /// A state of the main player's AI. As it is, it waits (idle, or a state Lua follows by its
    /// name); the tick intervals are options (OptionInterface).
    /// </summary>
    public class AIStatePlayerBase : AIStateBase
    {
        public static float TICK_INTERVAL = 0.2f;
        public static float SKILL_TICK_INTERVAL = 0.5f;

        public AIStatePlayerBase(string name) : base(name)
        {
        }

        public override float TickInterval
        {
            get { return TICK_INTERVAL; }
        }
    }
}
