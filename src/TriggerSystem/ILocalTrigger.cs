namespace TriggerSystem
{
    /// <summary>
    /// A trigger that a contact can touch, enter, leave and exit.
    /// </summary>
    public interface ILocalTrigger
    {
        void OnTouching(ITriggerContact obj);
        bool WasEntered(ITriggerContact obj);
        void OnLeave(ITriggerContact obj);
        void OnExit(ITriggerContact obj);
    }
}
