using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// What a slot calls back with the slot's object.
    /// </summary>
    public delegate void OnSlotEventDelegate(GameObject slot);
}
