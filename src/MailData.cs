/*
 * Keeps the client's inbox: the mail list, parsed attachments per mail ID and a state per mail ID.
 * Loading starts when the current page is set to 1 and page 1 is requested. WhenGetInboxPageList
 * resets the caches on page 1, works out the page count, appends each page and requests the next
 * until the last, then refreshes the social panel. WhenUpdateMail applies server changes to cached
 * mails and red points, while the Get and Del methods build receive or delete requests from the
 * cached lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Com.Message;
using SimpleJSON;

//邮件数据管理类
public class MailData
{
    //邮箱邮件集合
    public List<obretix_wwMailInboxMsg> mailInbox_List;
    //邮件附件数据结构  <邮件id(inboxid) , "附件type,id,num;……”>
    public Dictionary<int,List<Attachment>> mailAttachment;
    //邮件状态 <附件id(inboxid),状态>
    public Dictionary<int, int> mailState;
    //分页数据
    private int _currentInboxPage;
    /// <summary>
    /// Computed only when page 1 arrives; later pages compare against it to decide whether to
    /// request more.
    /// </summary>
    private int _maxInboxPage;

    public MailData()
    {
        mailInbox_List = new List<obretix_wwMailInboxMsg>();
        mailAttachment = new Dictionary<int, List<Attachment>>();
        mailState = new Dictionary<int, int>();
    }

    //当前收件箱页数
    public void setCurInboxPage(int page_)
    {
        _currentInboxPage = page_;
    }

    /// <summary>
    /// Page 1 wipes all three caches before anything is added, so a full reload must set the
    /// current page to 1 before requesting it, as WhenDelInboxMailSuccess does.
    /// </summary>
    public void WhenGetInboxPageList(obretix_wwS_GET_INBOX_PAGE_LIST msg)
    {
        //强制清除缓存的邮件信息
        if (_currentInboxPage == 1)
        {
            mailInbox_List.Clear();
            mailAttachment.Clear();
            mailState.Clear();
            if (msg.InboxPageList.Count == 0)
            {
                _maxInboxPage = _currentInboxPage;
            }
            else
            {
                //如果总的邮件数除以一页的有多余的 页数加1 如果等于 什么也不操作  如果小于 说明有漏掉的
                _maxInboxPage = msg.InboxMailNum / msg.InboxPageList.Count;
                // Rounds up the total mail count divided by the size of page 1. For example, 25
                // mails with 10 on page 1 gives 25 / 10 = 2, and 2 * 10 = 20 < 25, so there are 3
                // pages.
                _maxInboxPage = _maxInboxPage * msg.InboxPageList.Count < msg.InboxMailNum ? _maxInboxPage + 1 : _maxInboxPage;
            }
        }

        mailInbox_List.AddRange(msg.InboxPageList);
        //得到附件项目
        foreach (obretix_wwMailInboxMsg mail in msg.InboxPageList)
        {
            // State is recorded for every mail, with or without attachments, so CheckAllMailIsRed
            // sees all of them.
            mailState[mail.MailInboxID] = mail.State;
            if (string.IsNullOrEmpty(mail.Attachment))
            {
                continue;
            }
            // Each ';'-separated segment becomes one Attachment, and the new list replaces any
            // earlier entry for the same mail ID.
            string[] datas = mail.Attachment.split(";");
            List<Attachment> aList = new List<Attachment>();
            foreach (string d in datas)
            {
                Attachment a = GetAttachment(d);
                aList.Add(a);
            }
            mailAttachment[mail.MailInboxID] = aList;
        }

        // Requesting the next page here chains the pages: each reply triggers the following
        // request until the counter reaches the maximum.
        if (_currentInboxPage < _maxInboxPage)
        {
            setCurInboxPage(_currentInboxPage + 1);
            CServicesMail.SendGetInboxPageList(_currentInboxPage);
        }
        if (GUIManager._Pad_SocialInfo != null)
        {
            GUIManager._Pad_SocialInfo.InitMail();
            GUIManager._Pad_SocialInfo.SelectFirstMail();
        }
        GUIManager.MainGUIPanel.CheckSocialRedPoint();
    }

    //列表中有没有未领取附件的
    public bool HaveUnreceive()
    {
        // True while any loaded mail still has a parsed attachment entry.
        return mailAttachment.Count != 0;
    }

    //解析附件
    private Attachment GetAttachment(string data)
    {
        Attachment a;
        // Codes 1, 2, 14 and 15 take their type from the code via GetSpecialId and the ID from
        // field 1. Codes 6, 7, 8 and 17 take the type from field 1 and the ID from field 2. Only
        // code 6 reads a count from field 3, so '6,3,1001,5' gives type 3, ID 1001, count 5; every
        // other code has count 1. An unknown code is logged and yields type 0, ID 0.
        string[] dataArray = data.Split(',');
        int type = 0;
        int id = 0;
        int num = 1;
        switch (dataArray[0])
        {
            case "1":
            case "2":
            case "15":
            case "14":
                type = dataArray[0].GetSpecialId();
                id = int.Parse(dataArray[1]);
                break;
            case "6":
            case "8":
            case "7":
            case "17":
                type = int.Parse(dataArray[1]);
                id = int.Parse(dataArray[2]);
                break;
            default:
                Debug.LogError("未知的邮件附件类型----" + data);
                break;
        }
        if (dataArray[0] == "6")
        {
            num = int.Parse(dataArray[3]);
        }
        a = new Attachment(type, id, num);
        return a;
    }


    #region 收件箱

    //刷新邮箱邮件信息
    public void WhenUpdateMail(obretix_wwS_SYN_INBOX_UPDATE _msg)
    {
        // Each update finds the cached mail with the same ID and overwrites its state, remaining
        // days and attachment; updates with no matching mail are ignored.
        foreach (obretix_wwMailInboxUpdateMsg mailMsg in _msg.UpdaeMsgList)
        {
            for (int i = 0; i < mailInbox_List.Count; i++)
            {
                if (mailInbox_List[i].MailInboxID == mailMsg.MailInboxID)
                {
                    mailInbox_List[i].State = mailMsg.State;
                    mailInbox_List[i].RemainDay = mailMsg.RemainDay;
                    mailInbox_List[i].Attachment = mailMsg.Attachment;

                    int last = -1;
                    // The red point is refreshed only when the mail already has a recorded state
                    // that differs from the new one; RedBack gets true while any mail still has
                    // state 0.
                    if (mailState.TryGetValue(mailMsg.MailInboxID,out last))
                    {
                        if (last != mailMsg.State)
                        {
                            mailState[mailMsg.MailInboxID] = mailMsg.State;
                            GUIManager.MainGUIPanel.RedBack(!CheckAllMailIsRed(), 2);
                        }
                    }

                    // A mail that had parsed attachments and now reports none counts as received:
                    // a tip is shown and its entry removed, which HaveUnreceive then reflects.
                    if (mailAttachment.ContainsKey(mailMsg.MailInboxID) && string.IsNullOrEmpty(mailMsg.Attachment))
                    {
                        UIToolTipManager.Instance.ShowPopTipMessage("您领取了邮件", PopTipMsgType.SYSMSG_TYPE_RB1, 0);
                        mailInbox_List[i].Attachment = string.Empty;
                        mailAttachment.Remove(mailMsg.MailInboxID);
                    }
                    break;
                }
            }
        }

        if (GUIManager._Pad_SocialInfo != null)
        {
            // Only the first update's state decides whether the panel is told the award was taken.
            if (_msg.UpdaeMsgList[0].State == 1)
            {
                GUIManager._Pad_SocialInfo.GetAwardDone();
            }
            GUIManager._Pad_SocialInfo.InitMail();
        }
    }

    /// <summary>
    /// First clones the template until the grid has at least one child per ';' segment, then shows
    /// exactly that many children and hides the rest. Slots fill in order. Codes 1, 14 and 15 set a
    /// fixed item ID with the amount from field 1, while code 6 uses field 1 as the item ID and
    /// field 2 as the amount. Other codes fill no slot and do not advance the index.
    /// </summary>
    public void AnalysisReward(string reward, UIGrid AwardGrid, GuiBagItem AwardTemp)
    {
        string[] datas = reward.Split(';');
        int awardCount = AwardGrid.transform.childCount;
        if (awardCount < datas.Length)
        {
            for (int i = 0; i < datas.Length - awardCount; i++)
            {
                GameObject clone = GameObject.Instantiate(AwardTemp.gameObject) as GameObject;
                clone.transform.SetParent(AwardGrid.transform, false);
            }
        }
        for (int i = 0; i < AwardGrid.transform.childCount; i++)
        {
            if (i < datas.Length)
            {
                AwardGrid.transform.GetChild(i).gameObject.SetActive(true);
            }
            else
            {
                AwardGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        int index = 0;
        for (int i = 0; i < datas.Length; i++)
        {
            string[] itemdata = datas[i].Split(',');
            switch (itemdata[0])
            {
                case "1"://金币
                    if (AwardGrid.transform.childCount <= index)
                    {
                        return;
                    }
                    GuiBagItem item1 = AwardGrid.transform.GetChild(index).gameObject.GetComponent<GuiBagItem>();
                    item1.SetValue(142101);
                    item1.SetItemNum(itemdata[1].ToInt(), 0);
                    index++;
                    break;
                case "2"://装备
                    break;
                case "6"://道具
                    if (AwardGrid.transform.childCount <= index)
                    {
                        return;
                    }
                    GuiBagItem item2 = AwardGrid.transform.GetChild(index).gameObject.GetComponent<GuiBagItem>();
                    item2.SetValue(itemdata[1].ToInt());
                    item2.SetItemNum(itemdata[2].ToInt(), 0);

                    // A field 3 of '1' marks the item locked.
                    if (itemdata[3] == "1")
                    {
                        item2.isLock = true;
                        item2.SetLock();
                    }

                    index++;
                    break;
                case "7"://宝石
                    break;
                case "8"://套
                    break;
                case "9"://绑钻
                    break;
                case "10"://碎片
                    break;
                case "14"://点券
                    if (AwardGrid.transform.childCount <= index)
                    {
                        return;
                    }
                    GuiBagItem item11 = AwardGrid.transform.GetChild(index).gameObject.GetComponent<GuiBagItem>();
                    item11.SetValue(142102);
                    item11.SetItemNum(itemdata[1].ToInt(), 0);
                    index++;
                    break;
                case "15"://钻石
                    if (AwardGrid.transform.childCount <= index)
                    {
                        return;
                    }
                    GuiBagItem item3 = AwardGrid.transform.GetChild(index).gameObject.GetComponent<GuiBagItem>();
                    item3.SetValue(142106);
                    item3.SetItemNum(itemdata[1].ToInt(), 0);
                    index++;
                    break;
                case "16":
                    break;
                case "21":
                    break;
                case "22":
                    break;
                default:
                    break;
            }
        }
        AwardGrid.Reposition();
    }

    //领取附件 刷新数据  点击附件
    public void GetMailAttachment(int mailId_)
    {
        //提交服务器 刷新
        if (mailAttachment.ContainsKey(mailId_))
        {
            // Nothing is sent for a mail without a cached attachment entry; local data changes
            // only when the server's update reaches WhenUpdateMail.
            CServicesMail.SendReceiveAttachemntByIds(mailId_);
        }
    }

    //领取全部附件
    public void GetAllAttachment()
    {
        // Collects each mail in the shared GameDataManager.mailData inbox whose state is not 1 and
        // whose attachment string is non-empty, and sends them in one request, or nothing if none
        // qualify.
        if (mailAttachment.Count > 0)
        {
            List<int> need = new List<int>();
            foreach (obretix_wwMailInboxMsg msg in GameDataManager.mailData.mailInbox_List)
            {
                if (msg.State != 1 && !string.IsNullOrEmpty(msg.Attachment))
                {
                    need.Add(msg.MailInboxID);
                }
            }
            if (need.Count > 0)
            {
                CServicesMail.SendReceiveAttachemntByIds(need);
            }
        }
    }
    //取得道具后
    public void WhenGetMailItem(int mailId)
    {
    }
    #endregion

    //删除邮件 刷新
    //一键删除
    public void DelAllMails()
    {
        // Only mails whose state is not 0 and that carry no attachment are sent for deletion;
        // mails with state 0 or with attachments stay.
        if (mailInbox_List.Count > 0)
        {
            List<int> dele = new List<int>();
            foreach (obretix_wwMailInboxMsg msg in mailInbox_List)
            {
                if (msg.State != 0 && string.IsNullOrEmpty(msg.Attachment))
                {
                    dele.Add(msg.MailInboxID);
                }
            }
            if (dele.Count > 0)
            {
                CServicesMail.SendDeleteMailByIds(dele);
            }
        }
    }

    //删除邮件成功 刷新
    public void WhenDelInboxMailSuccess(obretix_wwS_DELETE_MAIL_BY_IDS msg)
    {
        UIToolTipManager.Instance.ShowPopTipMessage("您删除了邮件",PopTipMsgType.SYSMSG_TYPE_MIDMSG,0);
        // Resetting to page 1 makes the reply clear all caches and reload every page through the
        // chain in WhenGetInboxPageList.
        setCurInboxPage(1);
        CServicesMail.SendGetInboxPageList(1);
    }

    //通过MailId来获取对应邮件的信息
    public obretix_wwMailInboxMsg GetMailById(int mailId)
    {
        // Linear search by mail ID; returns null when that mail is not loaded.
        for (int i = 0; i < mailInbox_List.Count; i++)
        {
            if (mailInbox_List[i].MailInboxID == mailId)
            {
                return mailInbox_List[i];
            }
        }
        return null;
    }
    /// <summary>
    /// Returns false as soon as any recorded state is 0; an empty state map returns true.
    /// </summary>
    public bool CheckAllMailIsRed()
    {
        foreach (var item in mailState.Values)
        {
            if (item == 0)
                return false;
        }
        return true;
    }
}
