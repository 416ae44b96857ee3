/*
 * Asks the player to confirm leaving the instance and, on confirmation, sends the quit request
 * through CopyGuidePanel.SendQuitMap.
 */
using UnityEngine;
public class ExperienceGuide : MonoBehaviour
{
    /// <summary>
    /// 点击离开按钮
    /// </summary>
    public void OnClickExitBtn()
    {
        UIToolTipManager.Instance.ToolSystemTip.Show("确定离开副本？", CopyGuidePanel.SendQuitMap, null);
    }
}
