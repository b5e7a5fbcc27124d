using UnityEngine.EventSystems;

namespace VELNOZO
{
    /// <summary>
    /// What a widget calls back with the pointer's event (down, up, click).
    /// </summary>
    public delegate void OnPointerEventDelegate(PointerEventData eventData);
}
