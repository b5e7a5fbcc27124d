using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// A number drawn with sprites; Lua reaches it through its binding.
    /// </summary>
    public class VELNOZONumberSpriteTextBar : MonoBehaviour
    {
    }
}
