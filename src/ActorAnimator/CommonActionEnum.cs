namespace ActorAnimator
{
    /// <summary>
    /// Animation ids every actor's controller has.
    /// </summary>
    public enum CommonActionEnum
    {
        WaitAction,
    }
}
