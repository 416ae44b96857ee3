using UnityEngine;

/// <summary>
/// Downloads the remaining resources in the background while playing; the HUD's download icon
/// (Pad_MainGUI.ShowDownloading) opens its options.
/// </summary>
public class BackGroundDownLoad : MonoBehaviour
{
    public static BackGroundDownLoad Instance;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// The download icon was clicked: tells the player the resources are downloading.
    /// </summary>
    public void ShowDownLoadResOps(GameObject go)
    {
        UIToolTipManager.Instance.ShowPopTipMessage("资源后台下载中", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
    }
}
