/*
 * Shows one inbox mail row and reports the mail as read when it is opened. SetInfo copies the
 * server message into fields and sets the icon, the title and the attachment red point. Update
 * refreshes the days-left label and the read flag from State every frame. OnClickMail passes this
 * row to the social panel and sends the read request while the flag is unread.
 */
using UnityEngine;
using System;
using Com.Message;

public class MailItem : MonoBehaviour {

    public UISprite Icon;
    public UILabel Title;
    public UILabel LeftTime;
    public GameObject RedPoint;
    

    public string awards;
    public string Content = string.Empty;
    public string SenderName;
    private string Theme;

    public int MailInboxID;
    private int ReceiverID;
    private int RemainDay;
    private int State;
    private int Type;

    public DateTime SendTime;
    

    private bool IsRead;

    void Start()
    {

    }

    void Update()
    {
        LeftTime.text = RemainDay + "天后过期";
        // State 0 means unread; any other value counts as read.
        if (State ==0)
        {
            IsRead = false;
        }
        else
        {
            IsRead = true;
        }
    }

    public void SetInfo(obretix_wwMailInboxMsg info)
    {
        this.Content = info.Content;
        this.MailInboxID = info.MailInboxID;
        this.ReceiverID = info.ReceiverID;
        this.RemainDay = info.RemainDay;
        this.SenderName = "系统邮件";
        this.State = info.State;
        this.Theme = info.Theme;
        this.Type = info.Type;
        this.awards = info.Attachment;
        // The red point marks mails that carry an attachment, not unread ones.
        if (string.IsNullOrEmpty(awards))
        {
            RedPoint.SetActive(false);
        }
        else
        {
            RedPoint.SetActive(true);
        }
        // SenderTime is in seconds since the Unix epoch. It is scaled to milliseconds and added to
        // the epoch in local time, so 86400 gives one day after it.
        System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        this.SendTime = startTime.AddMilliseconds(info.SenderTime*1000L);

        Icon.atlas = PreLoadUIManager.Instance.GetPreloadedAtlas("AllIcon_Atlas");

        Icon.spriteName = "item_325102";//邮箱图标
                                    
        Title.text = SenderName;
    }
    public void OnClickMail()
    {
        GUIManager._Pad_SocialInfo.CurSlectMail = this;
        
        GUIManager._Pad_SocialInfo.ShowMailInfo(this);
        if (IsRead == false)
        {
            CServicesMail.SendReadInboxMail(MailInboxID);
            IsRead = true;
        }
    }

    public class Award
    {
        private int ID;
        private int Num;
        private int Type;
        public Award(int id, int num, int type)
        {
            ID = id;
            Num = num;
            Type = type;
        }

    }


}
