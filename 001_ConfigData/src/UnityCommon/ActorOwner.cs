using UnityEngine;

namespace UnityCommon
{
    /// <summary>
    /// The scene object an actor's model belongs to; the actor asks it whether it is moving.
    /// </summary>
    public abstract class ActorOwner : MonoBehaviour
    {
        public abstract bool StateIsMoving();
    }
}
