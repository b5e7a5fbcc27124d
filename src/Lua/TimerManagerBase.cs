using UnityEngine;

namespace Lua
{
    /// <summary>
    /// The base of the timer managers; Lua reaches it through its binding.
    /// </summary>
    public class TimerManagerBase : MonoBehaviour
    {
    }
}
