namespace GameState.Command
{
    /// <summary>
    /// Collecting: the collect action's behaviour, stopped by the creature when its collection
    /// state ends.
    /// </summary>
    public class CollectCommand : AnyCommand
    {
        public static new CollectCommand Create()
        {
            return new CollectCommand();
        }

        public override eCommandType CommandType
        {
            get { return eCommandType.eCollectCommand; }
        }
    }
}
