namespace GameState.Command
{
    /// <summary>
    /// The hit reaction of a creature with no main command: the hit animation, then the hit
    /// behaviour if it has one.
    /// </summary>
    public class HitReactCommand : AnyCommand
    {
        public static new HitReactCommand Create()
        {
            return new HitReactCommand();
        }

        public override void OnAwake()
        {
            mOwner.DOHitReactAnimation(false);
            base.OnAwake();
        }
    }
}
