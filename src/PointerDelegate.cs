using UnityEngine.EventSystems;

/// <summary>
/// What an event listener calls back with the pointer's event.
/// </summary>
public delegate void PointerDelegate(PointerEventData eventData);
