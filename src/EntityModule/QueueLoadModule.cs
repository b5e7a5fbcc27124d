using GameLogic;

namespace EntityModule
{
    /// <summary>
    /// Marks a creature whose model parts load through the load queue (a hidden creature's loads
    /// wait until it shows); it holds no state of its own to reset.
    /// </summary>
    public class QueueLoadModule : IEntityModule
    {
        public void OnRecycle()
        {
        }
    }
}
