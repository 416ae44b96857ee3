using Com.Message;

/// <summary>
/// Gift code sink (GameDataManager.cardData): the server's answer to a code used, shown as a tip
/// (result 1 taken; otherwise unknown or used).
/// </summary>
public class CardData
{
    public obretix_wwS_ACT_CODE_USE lastResult;

    public void UseCodeResult(obretix_wwS_ACT_CODE_USE msg)
    {
        lastResult = msg;
        UIToolTipManager.Instance.ShowPopTipMessage(msg.Result == 1 ? "兑换成功" : "兑换码无效或已被使用", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
    }
}
