using UnityEngine;

namespace ActorAnimator
{
    /// <summary>
    /// What the actors' animator state machines share: the id of the parameter that carries the
    /// action to play, hashed once (InitActionKeyHash) before any actor sets it.
    /// </summary>
    public class ActorStateMachineControllerBase
    {
        public const string ActionKey = "ActionID";

        public static int ActionKeyHash { get; private set; }

        public static void InitActionKeyHash()
        {
            if (ActionKeyHash == 0)
                ActionKeyHash = Animator.StringToHash(ActionKey);
        }
    }
}
