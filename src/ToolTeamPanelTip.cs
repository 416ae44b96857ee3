using UnityEngine;

/// <summary>
/// The team prompt of UIToolTipManager; joining a team closes it.
/// </summary>
public class ToolTeamPanelTip : MonoBehaviour
{
    public void Show(bool isShow)
    {
        gameObject.SetActive(isShow);
    }
}
