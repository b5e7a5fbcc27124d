namespace ActionSystem
{
    /// <summary>
    /// The state of the behaviour an ActionManager runs.
    /// </summary>
    public enum ActionStatus
    {
        Inactive,
        Running,
        Success,
        Failure,
    }
}
