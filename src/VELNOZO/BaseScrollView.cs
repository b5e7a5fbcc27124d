using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// The base of the scroll views; Lua reaches it through its binding.
    /// </summary>
    public class BaseScrollView : MonoBehaviour
    {
        public delegate void BindDataDelegate(GameObject item, int index);

    }
}
