using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// A number text that rolls to its value; Lua reaches it through its binding.
    /// </summary>
    public class RollNumText : MonoBehaviour
    {
    }
}
