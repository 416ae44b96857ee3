using UnityEngine;

/// <summary>
/// The window shown while the player is dead, with its message (who killed the player); revival
/// hides it.
/// </summary>
public class ToolDeathTip : MonoBehaviour
{
    public UILabel content;

    public void Show(bool isShow, string msg)
    {
        content.text = msg;
        gameObject.SetActive(isShow);
    }
}
