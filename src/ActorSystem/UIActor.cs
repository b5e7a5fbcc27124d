using UnityEngine;

namespace ActorSystem
{
    /// <summary>
    /// An actor shown in the UI; Lua reaches it through its binding.
    /// </summary>
    public class UIActor : MonoBehaviour
    {
    }
}
