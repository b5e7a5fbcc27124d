/*
 * Holds the born behaviour for at least the given time. Update counts mTimer down every frame, and
 * if the behaviour succeeds first, it reports eRunning until the timer runs out. A failure, or a
 * behaviour lasting longer than the timer, ends on its own result.
 */
using GameLogic;

namespace GameState.Command
{
    /// <summary>
    /// A monster's birth: the born behaviour, held for the born time (seconds), then the
    /// creature's born-complete hook.
    /// </summary>
    public class BornCommand : Command
    {
        private float mTimer;

        public static BornCommand Create()
        {
            return new BornCommand();
        }

        public override eCommandType CommandType
        {
            get { return eCommandType.eAnyCommand; }
        }

        public void Init(Creature owner, int bornBehavior, int priority, float timer)
        {
            InitCommand(owner, bornBehavior, priority);
            mTimer = timer;
        }

        public override eCommandState Update()
        {
            mTimer -= UnityEngine.Time.deltaTime;
            eCommandState state = base.Update();
            // For example, a born time of 1 with a behaviour done after 0.4 s keeps the command
            // running about 0.6 s more.
            if (state == eCommandState.eSuccess && mTimer > 0f)
                return eCommandState.eRunning;
            return state;
        }

        public override void OnComplete()
        {
            mOwner.OnCommanBornComplete();
        }
    }
}
