/*
 * Builds a chat entry from an obretix_wwS_SEND_CHAT message. The message constructor calls init,
 * which copies the sender, channel, VIP, link and profile fields. SetChatMessage then replaces
 * ChatContents with localized text for certain system (channel 0) and clan (channel 3) message
 * ids. For any other channel or id, the raw Content stays. UrlName derives a display name from
 * Name on demand, and template_main_chat reads these fields to render the line.
 */
using UnityEngine;
using Com.Message;
public class MainChatTip
{
    /// <summary>
    /// 聊天频道
    /// </summary>
    public int ChatType;

    /// <summary>
    /// 名称
    /// </summary>
    public string Name;
    /// <summary>
    /// ID
    /// </summary>
    public long Id;
    /// <summary>
    /// IsVip
    /// </summary>
    public bool IsVip;
    /// <summary>
    /// 是否有链接
    /// </summary>
    public bool IsLink;
    /// <summary>
    /// 聊天内容
    /// </summary>
    public string ChatContents;

    public int Lvl;
    public int Carr;
    public int Sex;

    /// <summary>
    /// Holds only the last value UrlName computed.
    /// </summary>
    private string urlName;

    public int ReceiveId;
    public int MessagetId;

    /// <summary>
    /// Leaves every field at its default, so Name is null and UrlName would throw until Name is
    /// set.
    /// </summary>
    public MainChatTip()
    {
    }

    public MainChatTip(obretix_wwS_SEND_CHAT msg)
    {
        init(msg);
    }

    private void init(obretix_wwS_SEND_CHAT _msg)
    {
        Id = _msg.SendPlayerID;
        Name = _msg.PlayerName;
        ChatType = _msg.ChatType;
        // Any VIP level above zero counts as VIP; zero or negative does not.
        IsVip = _msg.VipLevel > 0;
        ChatContents = _msg.Content;
        ReceiveId = _msg.ReceivePlayerID;
        MessagetId = _msg.MessageID;
        // Only the value 1 marks a link; every other value is treated as false.
        IsLink = _msg.IsLink == 1 ? true : false;

        Carr = _msg.Carr;
        Sex = _msg.Sex;
        Lvl = _msg.PlayerLevel;

        // Must run after ChatContents is copied, because it overwrites that field for the ids it
        // knows and leaves it alone otherwise.
        SetChatMessage(ChatType, MessagetId, _msg);
    }

    /// <summary>
    /// 取名字
    /// </summary>
    public string UrlName
    {
        get
        {
            // Cuts everything up to and including the first ']', e.g. "[abc]Tom" gives tmp "[abc]"
            // and returns "Tom". Replace removes every occurrence of that prefix, not just the
            // leading one. Names without ']' yield an empty string.
            if (Name.Contains("]"))
            {
                string tmp = Name.Substring(0, Name.IndexOf("]") + 1);
                urlName = Name.Replace(tmp, string.Empty);
                return urlName;
            }
            return string.Empty;
        }
    }

    private void SetChatMessage(int msgType, int msgId, obretix_wwS_SEND_CHAT _msg = null)
    {
        // Used only as the loop index in the payment branch.
        int len = 0;
        switch (msgType)
        {
            case 3:
                if (msgId == 1)//军团经验
                {
                    this.ChatContents = SystemManager.database.GetLanguagePark("chatMessage", "clan_sys_" + msgId);
                }
                else if (msgId == 2)//军团征收
                {
                    if (_msg != null)
                    {
                        // Example: if the current server hour's entry has NPC_ID "a,b,c" (count 3)
                        // and MessageParam is 1, the arguments are "1" and "2". With no entry for
                        // that hour, count stays 0 and the second argument goes negative.
                        int _len = _msg.MessageParam;
                        int count = 0;
                        System.DateTime date = APP.Instance.timer.GetServerTime();
                        // The lookup key is the server hour as text, "0" to "23", and only
                        // dictType[1] is consulted.
                        if (LoadConfigManager.thiefContainer.dictType[1].ContainsKey(date.Hour.ToString()))
                        {
                            count = LoadConfigManager.thiefContainer.dictType[1][date.Hour.ToString()].NPC_ID.split(",").Length;
                        }
                        this.ChatContents = DebugTrace.Printf(SystemManager.database.GetLanguagePark("chatMessage", "clan_sys_" + msgId), new string[] { _len.ToString(), (count - _len).ToString() });
                    }
                }
                else if (msgId == 3)
                {
                    if (_msg != null)
                    {
                        string playerName = _msg.PlayerName;
                        int num = _msg.MessageParam;
                        string strTitle = DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg", "text18"), new string[] { playerName, num.ToString() });
                        // Any value of 10 or less, including zero and negatives, switches to
                        // text19; larger values keep text18.
                        if (num <= 10)
                        {
                            strTitle = DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg", "text19"), new string[] { playerName, num.ToString() });
                        }
                        this.ChatContents = strTitle;
                    }
                }
                else if (msgId == 4)
                {
                    if (_msg != null)
                    {
                        string playerName = _msg.PlayerName;
                        int num2 = _msg.MessageParam;
                        string strTitle2 = DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg", "text20"), new string[] { playerName });
                        // Only exactly 1 switches to text21.
                        if (num2 == 1)
                        {
                            strTitle2 = DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg", "text21"), new string[] { playerName });
                        }
                        this.ChatContents = strTitle2;
                    }
                }
                break;
            case 0:
                if (msgId == 30)//缴费
                {
                    if (_msg != null)
                    {
                        int msgParam = _msg.MessageParam;
                        int totalPay = 0;
                        // Sums VALUE over every lhjfContainer row, e.g. rows 100 and 200 give 300,
                        // and MessageParam 120 then produces the arguments "120" and "180".
                        for (len = 0; len < LoadConfigManager.lhjfContainer.list.Count; len++)
                        {
                            totalPay += LoadConfigManager.lhjfContainer.list[len].VALUE;
                        }
                        this.ChatContents = DebugTrace.Printf(SystemManager.database.GetLanguagePark("chatMessage", "jiaofei_sys_" + msgId), new string[] { msgParam.ToString(), (totalPay - msgParam).ToString() });
                    }
                }
                else if (msgId == 31)//尚未联盟
                {
                    if (_msg != null)
                    {
                        this.ChatContents = SystemManager.database.GetLanguagePark("textmsg", "text37");
                    }
                }
                break;
        }
    }
}
