using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// The base of the VELNOZO windows; Lua reaches it through its binding.
    /// </summary>
    public class VELNOZOWindowBase : MonoBehaviour
    {
    }
}
