using UnityEngine;

/// <summary>
/// The floating message in the middle of the screen: each Show replaces the text and shows it for
/// showSeconds.
/// </summary>
public class ToolPopTip : MonoBehaviour
{
    public UILabel content;
    public float showSeconds = 2f;

    public void Show(string msg)
    {
        content.text = msg;
        gameObject.SetActive(true);
        CancelInvoke("Hide");
        Invoke("Hide", showSeconds);
    }

    private void Hide()
    {
        gameObject.SetActive(false);
    }
}
