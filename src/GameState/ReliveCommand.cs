using GameLogic;

namespace GameState
{
    /// <summary>
    /// Standing up again after revival: the standing behaviour in the main layer.
    /// </summary>
    public class ReliveCommand : Command.AnyCommand
    {
        public static new ReliveCommand Create()
        {
            return new ReliveCommand();
        }

        public void Init(Creature owner, int behaviorID, int priority)
        {
            Init(owner, behaviorID, priority, 0);
        }
    }
}
