namespace UnityCommon
{
    /// <summary>
    /// The scene object an actor's model belongs to; the actor asks it whether it is moving.
    /// </summary>
    public interface ActorOwner
    {
        bool StateIsMoving();
    }
}
