using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// The mask of the newcomer's guide; Lua reaches it through its binding.
    /// </summary>
    public class NewBieGuideMask : MonoBehaviour
    {
    }
}
