using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// Reports presses on its object: OnPressDown when a pointer goes down on it, OnPressUp when it is
/// released, each with the object. A press held for LongKeyOfTime seconds is a long press
/// (OnLongKeyListen, OnLongClick); one released before is a click (OnClickListen). OnTouchListener
/// hears each phase, and reads phase, start and position from the event.
/// </summary>
public class TouchEvent : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public delegate void TouchEventListener(TouchEvent touchEvent);

    public UnityEvent OnLongClick = new UnityEvent();

    public UnityEvent OnUp = new UnityEvent();

    public Action<GameObject> OnClickListen;

    public Action<GameObject> OnLongKeyListen;

    public Action<GameObject> OnPressDown;

    public Action<GameObject> OnPressUp;

    public TouchEventListener OnTouchListener;

    /// <summary>
    /// True while the press held may still end in a click or a long press; clearing it drops both.
    /// </summary>
    public bool doAction;

    public float LongKeyOfTime = 1.0f;

    public TouchPhase phase { get; private set; }

    public Vector2 start { get; private set; }

    public Vector2 position { get; private set; }

    private float m_downTime;

    public void OnPointerDown(PointerEventData eventData)
    {
        phase = TouchPhase.Began;
        start = eventData.position;
        position = eventData.position;
        m_downTime = Time.time;
        doAction = true;
        if (OnPressDown != null)
        {
            OnPressDown(gameObject);
        }
        if (OnTouchListener != null)
        {
            OnTouchListener(this);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        phase = TouchPhase.Ended;
        position = eventData.position;
        if (OnPressUp != null)
        {
            OnPressUp(gameObject);
        }
        OnUp.Invoke();
        if (OnTouchListener != null)
        {
            OnTouchListener(this);
        }
        if (doAction)
        {
            doAction = false;
            ClickInvoke();
        }
    }

    public void ClickInvoke()
    {
        if (OnClickListen != null)
        {
            OnClickListen(gameObject);
        }
    }

    private void Update()
    {
        if (doAction && Time.time - m_downTime >= LongKeyOfTime)
        {
            doAction = false;
            if (OnLongKeyListen != null)
            {
                OnLongKeyListen(gameObject);
            }
            OnLongClick.Invoke();
        }
    }
}
