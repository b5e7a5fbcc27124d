namespace GameState.AI
{
    /// <summary>
    /// A state of a pet's AI. As it is, it waits; the tick intervals (plain, skill and follow)
    /// are options (OptionInterface).
    /// </summary>
    public class AIStatePetBase : AIStateBase
    {
        public static float TICK_INTERVAL = 0.2f;
        public static float SKILL_TICK_INTERVAL = 0.5f;
        public static float FOLLOW_TICK_INTERVAL = 0.3f;

        public AIStatePetBase(string name) : base(name)
        {
        }

        public override float TickInterval
        {
            get { return TICK_INTERVAL; }
        }
    }
}
