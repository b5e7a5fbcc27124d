using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Reports presses on its object: OnPressDown when a pointer goes down on it, OnPressUp when it is
/// released, each with the object.
/// </summary>
public class TouchEvent : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Action<GameObject> OnPressDown;

    public Action<GameObject> OnPressUp;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (OnPressDown != null)
        {
            OnPressDown(gameObject);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (OnPressUp != null)
        {
            OnPressUp(gameObject);
        }
    }
}
