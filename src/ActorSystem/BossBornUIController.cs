using UnityEngine;

namespace ActorSystem
{
    /// <summary>
    /// The UI shown when a boss is born; Lua reaches it through its binding.
    /// </summary>
    public class BossBornUIController : MonoBehaviour
    {
    }
}
