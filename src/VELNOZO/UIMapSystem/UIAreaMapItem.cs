using UnityEngine;

namespace VELNOZO.UIMapSystem
{
    /// <summary>
    /// An area on the map whose fly button takes the player there; Lua reaches it through its binding.
    /// </summary>
    public class UIAreaMapItem : MonoBehaviour
    {
        public delegate void OnFlyBtnClickDelegate(UIAreaMapItem item);
    }
}
