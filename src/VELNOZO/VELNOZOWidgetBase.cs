using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// The base of the VELNOZO widgets that Lua reaches through their wraps (list items, slots, map
    /// containers, model stages); the wraps register those under it.
    /// </summary>
    public class VELNOZOWidgetBase : MonoBehaviour
    {
    }
}
