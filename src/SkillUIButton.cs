using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// A skill button that is held and dragged to aim: pressing raises OnBtnPressed, dragging raises
/// onMove with the aim direction (the drag from the press point, normalised), lifting raises OnBtnUp.
/// While the slot's lock (cover) shows, it lies over the button and takes the touch. A drag that
/// ends mostly sideways, at least SwipeLength long, is a swipe: onSwipeLeft or onSwipeRight runs
/// as the finger lifts, before OnBtnUp.
/// </summary>
public class SkillUIButton : MonoBehaviour
{
    public UnityEvent OnBtnPressed = new UnityEvent();

    public UnityEvent OnBtnUp = new UnityEvent();

    public UnityEvent<Vector2> onMove = new UnityEvent<Vector2>();

    public GameObject cover;

    public List<EventDelegate> onSwipeLeft = new List<EventDelegate>();
    public List<EventDelegate> onSwipeRight = new List<EventDelegate>();

    private const float SwipeLength = 40f;

    private Vector2 dragOffset;

    void OnPress(bool pressed)
    {
        if (cover != null && cover.activeInHierarchy)
        {
            return;
        }
        if (pressed)
        {
            dragOffset = Vector2.zero;
            OnBtnPressed.Invoke();
        }
        else
        {
            if (Mathf.Abs(dragOffset.x) >= SwipeLength && Mathf.Abs(dragOffset.x) > Mathf.Abs(dragOffset.y))
            {
                EventDelegate.Execute(dragOffset.x < 0f ? onSwipeLeft : onSwipeRight);
            }
            OnBtnUp.Invoke();
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (cover != null && cover.activeInHierarchy)
        {
            return;
        }
        dragOffset += delta;
        float length = dragOffset.magnitude;
        if (length > 0f)
        {
            onMove.Invoke(dragOffset / length);
        }
    }
}
