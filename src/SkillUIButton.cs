using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// A skill button that is held and dragged to aim: pressing raises OnBtnPressed, dragging raises
/// onMove with the aim direction (the drag from the press point, normalised), lifting raises OnBtnUp.
/// </summary>
public class SkillUIButton : MonoBehaviour
{
    public UnityEvent OnBtnPressed = new UnityEvent();

    public UnityEvent OnBtnUp = new UnityEvent();

    public UnityEvent<Vector2> onMove = new UnityEvent<Vector2>();

    private Vector2 dragOffset;

    void OnPress(bool pressed)
    {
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
        dragOffset += delta;
        float length = dragOffset.magnitude;
        if (length > 0f)
        {
            onMove.Invoke(dragOffset / length);
        }
    }
}
