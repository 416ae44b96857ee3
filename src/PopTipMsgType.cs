/// <summary>
/// Where a prompt shows (UIToolTipManager.ShowPopTipMessage); the values are the system message
/// type bits of Const.SYSMSG_TYPE_*.
/// </summary>
public enum PopTipMsgType
{
    /// <summary>
    /// 聊天频道中显示
    /// </summary>
    SYSMSG_TYPE_CENTER3 = 4,
    /// <summary>
    /// 系统公告频道中显示
    /// </summary>
    SYSMSG_TYPE_RB1 = 8,
    /// <summary>
    /// 弹出确认框中显示
    /// </summary>
    SYSMSG_TYPE_MSGBOX = 32,
    /// <summary>
    /// 屏幕中间提示
    /// </summary>
    SYSMSG_TYPE_MIDMSG = 1024,
}
