using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// A skill button that is held and dragged to aim: pressing raises OnBtnPressed, dragging raises
/// onMove with the aim direction (the drag from the press point, normalised), lifting raises OnBtnUp.
/// While the slot's lock (cover) shows, it lies over the button and takes the touch.
/// </summary>
public class SkillUIButton : MonoBehaviour
{
    public UnityEvent OnBtnPressed = new UnityEvent();

    public UnityEvent OnBtnUp = new UnityEvent();

    public UnityEvent<Vector2> onMove = new UnityEvent<Vector2>();

    public GameObject cover;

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
