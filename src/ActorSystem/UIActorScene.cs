using UnityEngine;

namespace ActorSystem
{
    /// <summary>
    /// The scene a UI actor stands in; Lua reaches it through its binding.
    /// </summary>
    public class UIActorScene : MonoBehaviour
    {
    }
}
