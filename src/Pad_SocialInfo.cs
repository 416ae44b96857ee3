/*
 * Drives a social window built on NGUI with three top tabs: friends, mail and notice. The friends
 * tab has three sub-tabs (recent chats, friend list filtered by a popup, and applications plus
 * search), each drawn from PadDataManager._socialData into row pools that grow by cloning a
 * template and hide unused rows. Picking a friend opens a chat pane whose history is keyed by own
 * cid and friend cid, with an unread counter while the view is scrolled up. Mail fills a fixed
 * pool of 100 rows newest-first from GameDataManager.mailData, and actions go out through
 * CServicesRelation and CServicesMail. Awake fills the popup, Start builds and selects mail,
 * OnDisable destroys the object, and OnDestroy clears GUIManager._Pad_SocialInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Message;
using UnityEngine;

/// <summary>
/// 好友界面
/// </summary>
public class Pad_SocialInfo : PadBase
{

    /// <summary>
    /// Holds the three localized filter labels. GetPopupIndex matches PopListLab text against these
    /// strings, so they must be identical to the popup items added in Awake.
    /// </summary>
    private string[] FriendsList = new string[3];

    public GameObject FriendRed;
    public GameObject MailRed;
    public GameObject NoticeRed;


    /// <summary>
    /// Top tab in view: 0 friends, 1 mail, 2 notice, set by OnToggleValueChanged.
    /// </summary>
    public int CurrentToggleIndex;
    public UIToggle[] toggles;
    public GameObject FriendContent;
    public GameObject MailContent;
    public GameObject NoticeContent;

    public UITexture MainBg;

    /// <summary>
    /// Set after the emoji click handlers are attached, so later OnEnable calls do not assign them
    /// again.
    /// </summary>
    private bool hasListened = false;


    public GameObject CurrentFriends;
    public GameObject MyFriends;
    public GameObject AddFriends;

    public GameObject RightBg;
    public GameObject TipsLab;


    public UIToggle MyFriendToggle;    
    public FriendCtr TemplateFriend;
    public FriendCtr TemplateSearchFriend;
    public TemplateTalkCtr TemplateTalk;

    //当前角色的界面tab
    public OperatePadCtr OperatePad;
    public OperatePadCtr OperatePad2;

    /// <summary>
    /// Friend sub-tab in view: 0 recent chats, 1 friend list, 2 add friends; the same numbering
    /// UpdateFriendData takes.
    /// </summary>
    public int CurrentIndex;
    /// <summary>
    /// When true, entering sub-tab "01" keeps the open chat and its highlight instead of closing
    /// the chat pane.
    /// </summary>
    public bool NeedHoldChat = false;
    public GameObject CurrentRed;
    /// <summary>
    /// Row pool for recent chats, selected by upType 8 in UpdateList.
    /// </summary>
    private List<FriendCtr> _Currentlist = new List<FriendCtr>();
    public UIGrid CurrentGrid;

    private List<FriendCtr> _list = new List<FriendCtr>();
    public Transform SelectBg;

    public UIPopupList PopList;
    public UILabel PopListLab;
    public UIGrid FriendsGrid;

    public UIInput TalkInput;
    public UIScrollView TalkScrollView;

    public UITable TalkGrid;
    private List<TemplateTalkCtr> _talkList = new List<TemplateTalkCtr>();

    public UILabel FriendCount;
    public UILabel UnReadMsg;

    /// <summary>
    /// Counts messages that arrived while the chat was scrolled up; reset once a message arrives
    /// with the view at the bottom.
    /// </summary>
    private int UnReadCount = 0;

    /// <summary>
    /// fcid of the friend whose chat is open, 0 when none; also forms the chat history key with the
    /// own cid.
    /// </summary>
    public int CurrentTalkCid = 0;
    public SaveChatData CurrentChatData = new SaveChatData();
    private msg_buddy CurrentBuddy;
    /// <summary>
    /// Number of talk rows in use; _talkList can hold more pooled rows that are hidden.
    /// </summary>
    private int CurrentTalkCount;
    public UIScrollBar ScrollBar;

    public GameObject DragContainer;

    public GameObject Emoji;
    

    //好友申请
    public GameObject AddFriendRed;
    /// <summary>
    /// Row pools for search results (upType 1) and applications (upType 5).
    /// </summary>
    private List<FriendCtr> _Searchlist = new List<FriendCtr>();
    private List<FriendCtr> _Applylist = new List<FriendCtr>();
    public UIGrid ApplyGrid;
    public UIButton AllAgree;
    public UIButton AllDefuse;
    public UIGrid SearchGrid;
    public UIInput SearchInput;

    //好友邮件
    public UIGrid MailGrid;
    public UIGrid AwardGrid;
    public UILabel MailCount;
    public UILabel mailContent;
    public GameObject Tips;
    public UILabel SenderInfo;
    public UILabel TimeInfo;
    public UILabel Title;
    public GameObject Selected;
    public GameObject MailTemp;
    public GuiBagItem AwardTemp;
    
    //邮件内容
    public GameObject Right;
    public GameObject GetAwardBtn;
    public GameObject DeleteBtn;

    /// <summary>
    /// Read by OnClickGetReward and OnClickDeleteMail, so it must hold a mail before either runs.
    /// </summary>
    [HideInInspector]
    public MailItem CurSlectMail = null;


    protected override void Awake()
    {
        base.Awake();

        // The label order here fixes the index GetPopupIndex returns: list1 gives 1, list2 gives
        // 2, list3 gives 3.
        FriendsList[0] = SystemManager.database.GetLanguagePark("friend", "list1");
        FriendsList[1] = SystemManager.database.GetLanguagePark("friend", "list2");
        FriendsList[2] = SystemManager.database.GetLanguagePark("friend", "list3");
        
        // Cleared first so the popup holds exactly the three labels in FriendsList order.
        PopList.Clear();
        PopList.AddItem(FriendsList[0]);
        PopList.AddItem(FriendsList[1]);
        PopList.AddItem(FriendsList[2]);

        // Pressing the chat drag area can hide the unread label; see OnPressDrag.
        UIEventListener.Get(DragContainer).onPress = this.OnPressDrag;
    }

    /// <summary>
    /// Turns on only the toggle at index and turns off all others; an index outside the array turns
    /// every toggle off.
    /// </summary>
    public void SetCurrentToggle(int index)
    {
        for (int i = 0; i < toggles.Length; i++)
        {
            if (index == i)
            {
                toggles[i].Set(true);
            }
            else
            {
                toggles[i].Set(false);
            }
        }
    }

    protected override void Start()
    {
        base.Start();

        // InitMail must run first, since SelectFirstMail only looks at mail rows InitMail has
        // activated.
        InitMail();
        SelectFirstMail();
    }

    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
    }


    protected override void OnEnable()
    {
        base.OnEnable(); 

        // Passing true includes inactive children, so emoji sprites get handlers even while the
        // Emoji panel is hidden.
        UISprite[] SpriteList = Emoji.GetComponentsInChildren<UISprite>(true);
        if (!hasListened)
        {
            for (int i = 0; i < SpriteList.Length; i++)
            {
                UIEventListener.Get(SpriteList[i].gameObject).onClick = AddEmoji;
            }
            hasListened = true;
        }
    }

    //切换总界面
    public void OnToggleValueChanged()
    {
        // The handler fires for toggles switching off as well as on. Checking value and group 31
        // keeps only the newly selected top tab.
        if (UIToggle.current.value && UIToggle.current.group == 31)
        {
            if (UIToggle.current.name == "FriendBtn")
            {
                CurrentToggleIndex = 0;
                FriendContent.SetActive(true);
                MailContent.SetActive(false);
                NoticeContent.SetActive(false);
                // Switching to friends forces MyFriendToggle on and recomputes both sub-tab red
                // dots from social data, passing -1 as the id.
                MyFriendToggle.Set(true);
                CurrentRed.SetActive(PadDataManager._socialData.CheckCurrentList(-1));
                AddFriendRed.SetActive(PadDataManager._socialData.CheckApplyList(-1));
            }
            else if (UIToggle.current.name == "MailBtn")
            {
                CurrentToggleIndex = 1;
                FriendContent.SetActive(false);
                MailContent.SetActive(true);
                NoticeContent.SetActive(false);
                MailGrid.Reposition();
                // Opening mail removes the mail tip icon from the main panel.
                GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.Mail);
            }
            else if (UIToggle.current.name == "NoticeBtn")
            {
                CurrentToggleIndex = 2;
                FriendContent.SetActive(false);
                MailContent.SetActive(false);
                NoticeContent.SetActive(true);
            }
        }
    }
    /// <summary>
    /// 打开面板时的好友数据刷新
    /// </summary>
    public void OnFriendToggleValueChanged()
    {
        // Only the newly selected toggle in sub-tab group 32, named "01", "02" or "03", is
        // handled.
        if (UIToggle.current.value && UIToggle.current.group == 32)
        {
            if (UIToggle.current.name == "01")
            {
                CurrentIndex = 0;
                CurrentFriends.SetActive(true);
                MyFriends.SetActive(false);
                AddFriends.SetActive(false);
                // Unless a chat is being held, this clears CurrentTalkCid and shows the tip label
                // in place of the chat pane and highlight.
                if (!NeedHoldChat)
                {
                    CurrentTalkCid = 0;
                    RightBg.SetActive(false);
                    TipsLab.SetActive(true);
                    SelectBg.gameObject.SetActive(false);
                    NeedHoldChat = false;
                }
                UpdateCurrentList();
                // The main panel's social red dot goes off only when both the recent-chat and
                // application dots are off.
                if (!CurrentRed.activeSelf && !AddFriendRed.activeSelf)
                {
                    GUIManager.MainGUIPanel.SocialRed.SetActive(false);
                }

            }
            else if (UIToggle.current.name == "02")
            {
                CurrentIndex = 1;
                CurrentTalkCid = 0;
                CurrentFriends.SetActive(false);
                MyFriends.SetActive(true);
                AddFriends.SetActive(false);
                RightBg.SetActive(false);
                TipsLab.SetActive(true);
                SelectBg.gameObject.SetActive(false);
                UpdateFriendPanel();
            }
            else if (UIToggle.current.name == "03")
            {
                CurrentIndex = 2;
                CurrentTalkCid = 0;
                CurrentFriends.SetActive(false);
                MyFriends.SetActive(false);
                AddFriends.SetActive(true);
                RightBg.SetActive(false);
                TipsLab.SetActive(true);
                SelectBg.gameObject.SetActive(false);
                // Entering the application tab clears its red dot before the list is drawn.
                // TipsLab ends hidden here.
                AddFriendRed.SetActive(false);
                ShowApplyList();
                TipsLab.SetActive(false);
                if (!CurrentRed.activeSelf && !AddFriendRed.activeSelf)
                {
                    GUIManager.MainGUIPanel.SocialRed.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Refreshes the list for a sub-tab index 0–2; any other value does nothing.
    /// </summary>
    public void UpdateFriendData(int index)
    {
        if (index == 0)
        {
            UpdateCurrentList();
        }
        else if (index == 1)
        {
            UpdateFriendPanel();
        }
        else if (index == 2)
        {
            ShowApplyList();
        }
    }

    public void UpdateCurrentList()
    {
        // Type 8 is used for the data query, the row pool and each row's UpdateData.
        List<msg_buddy> dataList = PadDataManager._socialData.getBuddyList(8);
        int count = dataList.Count;
        UpdateList(count, CurrentGrid, TemplateFriend,8);
        for (int n = 0; n < count; n++)
        {
            _Currentlist[n].UpdateData(dataList[n],8);
            // Rows can be rebuilt in a new order, so the highlight is moved onto the row of the
            // open chat, but only while the recent tab is visible.
            if (CurrentTalkCid == dataList[n].fcid&&CurrentFriends.activeSelf)
            {
                //当科有对话
                SelectBg.parent = _Currentlist[n].transform;
                SelectBg.localPosition = Vector3.zero;
                SelectBg.gameObject.SetActive(true);
            }
        }
    }

    public void OnClickCurrentFirst()
    {
        // Needs at least one pooled row; with an empty _Currentlist, index 0 throws.
        SelectFriendAndChat(_Currentlist[0].transform, _Currentlist[0].MyBuddy);
    }

    public void OnPopupListChanged()
    {
        // The label is updated first because GetPopupIndex reads PopListLab.text, not
        // PopList.value.
        PopListLab.text = PopList.value;

        UpdateFriendPanel();
        SelectBg.gameObject.SetActive(false);
    }

    /// <summary>
    /// Records the friend, passes the id to CheckCurrentList, clears that row's red dot and updates
    /// the tab dot. It then moves the highlight onto tf, shows the chat pane and rebuilds the
    /// history with InitChatPad.
    /// </summary>
    public void SelectFriendAndChat(Transform tf, msg_buddy buddy)
    {
        CurrentTalkCid = (int)buddy.fcid;
        PadDataManager._socialData.CheckCurrentList(CurrentTalkCid);
        UpdateFriendRed(1, CurrentTalkCid, false);
        CurrentBuddy = buddy;
        SelectBg.parent = tf;
        SelectBg.localPosition = Vector3.zero;
        SelectBg.gameObject.SetActive(true);
        RightBg.SetActive(true);
        TipsLab.SetActive(false);
        InitChatPad();
    }

    public void InitChatPad()
    {
        // History key is own cid, underscore, friend cid; for example 1001 and 2002 give
        // "1001_2002". DeleteChatData uses the same key.
        SaveChatData sd = PadDataManager._socialData.GetChatData(PlayerManager.characterInfo.cid + "_" + CurrentTalkCid);

        // All rows are hidden first, so a previous chat does not show through when the new history
        // is shorter or empty.
        UpdateTalkList(0);
        CurrentTalkCount = 0;
        CurrentChatData = sd;
        // The shared static timestamp is reset before rows are filled in order through ShowTalk.
        TemplateTalkCtr.CurrentTimeStamp = 0;
        if (sd != null && null != sd.talkList && sd.talkList.Count > 0)
        {
            CurrentTalkCount = sd.talkList.Count;
            UpdateTalkList(CurrentTalkCount);

            for (int n = 0; n < CurrentTalkCount; n++)
            {
                _talkList[n].ShowTalk(CurrentBuddy, sd.talkList[n]);
            }
        }
        TalkGrid.Reposition();
        // Scrolling to the bottom (value 1) goes through DelayAction and is not done in the same
        // step as Reposition.
        DelayAction(3, () =>
        {
            ScrollBar.value = 1;
        });
    }

    public void AddChatPad(TalkData td)
    {
        // At the very bottom the view keeps following and the unread label hides. When scrolled up
        // on scrollable content, the counter grows: two arrivals show "2条未读消息". Content too short
        // to scroll changes neither.
        if (ScrollBar.value == 1)
        {
            UnReadMsg.cachedGameObject.SetActive(false);
            UpdateTalkScrollView();
            UnReadCount = 0;
        }
        else if (TalkScrollView.shouldMoveVertically)
        {
            UnReadCount++;
            UnReadMsg.cachedGameObject.SetActive(true);
            UnReadMsg.text = UnReadCount + "条未读消息";
        }

        // The count rises before the pool check. With 3 pooled rows all in use, the count becomes
        // 4, the pool grows to 4, and row index 3 gets the message.
        CurrentTalkCount++;
        if (CurrentTalkCount >= _talkList.Count)
        {
            UpdateTalkList(CurrentTalkCount);
        }
        _talkList[CurrentTalkCount - 1].gameObject.SetActive(true);
        _talkList[CurrentTalkCount - 1].ShowTalk(CurrentBuddy, td);
        TalkGrid.Reposition();
    }



    /// <summary>
    /// 同意所有申请
    /// </summary>
    public void AgreeAll()
    {
        // After the request, the main panel's social red dot is recomputed; RefuseAll does the
        // same.
        PadDataManager._socialData.AgreeAllAsk();
        GUIManager.MainGUIPanel.CheckSocialRedPoint();
    }

    /// <summary>
    /// 拒绝所有申请
    /// </summary>
    public void RefuseAll()
    {
        PadDataManager._socialData.RefuseAllAsk();
        GUIManager.MainGUIPanel.CheckSocialRedPoint();
    }

    private void AddEmoji(GameObject go)
    {
        // Appends "@e" plus the clicked sprite object's name; a sprite named "12" adds "@e12". The
        // panel then closes.
        TalkInput.value += "@e" + go.name;
        Emoji.SetActive(false);
    }

    /// <summary>
    /// 显示：隐藏表情
    /// </summary>
    public void OnClickEomji()
    {
        Emoji.SetActive(!Emoji.activeSelf);
    }

    private void UpdateTalkScrollView()
    {
        DelayAction(3, () =>
        {
            ScrollBar.value = 1;
        });
    }

    public void SendTalkMsg()
    {
        // Empty input is ignored. Sending reads CurrentBuddy, so a chat must have been opened
        // through SelectFriendAndChat.
        if (TalkInput.value.IsNullOrEmpty())
        {
            return;
        }
        PadDataManager._socialData.SendTalkMsg(TalkInput.value, (int)CurrentBuddy.fcid);
        TalkInput.value = String.Empty;
    }

    public void DeleteChatData()
    {
        // Asks for confirmation first. On confirm it deletes the stored history under the
        // InitChatPad key, hides all rows and scrolls to the top; cancel does nothing.
        UIToolTipManager.Instance.ShowDialogTip("是否清空与[53ff6b]" + CurrentBuddy.name + "[-]的聊天记录", () =>
        {
            PadDataManager._socialData.DeleteChatData(PlayerManager.characterInfo.cid + "_" + CurrentTalkCid);
            UpdateTalkList(0);
            CurrentTalkCount = 0;
            TalkScrollView.SetDragAmount(0,0,false);
        }, () =>
        {

        });
    }

    /// <summary>
    /// Grows the talk pool to count by cloning TemplateTalk under TalkGrid and never shrinks it.
    /// With 5 pooled rows and count 2, rows 0–1 show and 2–4 hide.
    /// </summary>
    private void UpdateTalkList(int count)
    {
        List<TemplateTalkCtr> list = null;
        list = this._talkList;
        if (count > list.Count)
        {
            int have = list.Count;
            int NeedCount = count - have;
            for (int n = 0; n < NeedCount; n++)
            {
                TemplateTalkCtr item = Instantiate(TemplateTalk) as TemplateTalkCtr;
                item.transform.parent = TalkGrid.transform;
                item.transform.localScale = Vector3.one;
                item.transform.localPosition = Vector3.zero;
                list.Add(item);
            }
        }
        TalkGrid.Reposition();

        int i = 0;
        foreach (TemplateTalkCtr ctr in list)
        {
            if (i < count)
                NGUITools.SetActive(ctr.gameObject, true);
            else
                NGUITools.SetActive(ctr.gameObject, false);
            i++;
        }
    }

    public void OnPressDrag(GameObject go, bool ispress)
    {
        // Anywhere from 0.88 up counts as near the bottom, which hides the unread label on press.
        if (ScrollBar.value >= 0.88f)
        {
            UnReadMsg.cachedGameObject.SetActive(false);
        }
    }


    public void OnCurToggleValueChage()
    {
        if (UIToggle.current.value && UIToggle.current.group == 443)
        {
        }
    }


    /// <summary>
    /// Popup index 1–3 picks the buddy group and is passed to each row. A null or empty result
    /// hides all rows.
    /// </summary>
    public void UpdateFriendPanel()
    {
        uint index = GetPopupIndex();
        List<msg_buddy> dataList = PadDataManager._socialData.getBuddyList(index);
        if (dataList != null && dataList.Count > 0)
        {
            UpdateList(dataList.Count, FriendsGrid, TemplateFriend,0);
            for (int n = 0; n < dataList.Count; n++)
            {
                _list[n].UpdateData(dataList[n], (int)index);
            }
        }
        else
        {
            UpdateList(0, FriendsGrid, TemplateFriend, 0);
        }
        
        // Shows the group size against a fixed 50, with 0 when the data is null.
        FriendCount.text = SystemManager.database.GetLanguagePark("friend", "count") + "[739afb]" + (dataList == null ? 0 : dataList.Count) + "/50";
    }

    /// <summary>
    /// Returns the 1-based position of the label in FriendsList, or 1 when nothing matches; with
    /// duplicate labels the last match wins. A label equal to FriendsList[2] returns 3.
    /// </summary>
    private uint GetPopupIndex()
    {
        uint index = 1;
        for (uint n = 0; n < FriendsList.Length; n++)
        {
            if (PopListLab.text.Equals(FriendsList[n]))
            {
                index = n + 1;
            }
        }
        return index;
    }

    /// <summary>
    /// upType picks the pool: 0 friends, 1 search, 5 applications, 8 recent; any other value uses
    /// the friend pool. Missing rows are cloned from obj under grid, rows are never destroyed, and
    /// rows from count onward are hidden.
    /// </summary>
    private void UpdateList(int count,UIGrid grid,FriendCtr obj,int upType)
    {
        List<FriendCtr> list=null;
        switch(upType)
        {
            case 0:
                list = this._list;
                break;
            case 1:
                list = this._Searchlist;
                break;
            case 5:
                list = this._Applylist;
                break;
            case 8:
                list = this._Currentlist;
                break;
            default:
                list = this._list;
                break;
        }
        if (count > list.Count)
        {
            int havecnt = list.Count;
            int needcnt = count - havecnt;
            for (int n = 0; n < needcnt; n++)
            {
                FriendCtr item = Instantiate(obj) as FriendCtr;
                item.transform.parent = grid.transform;
                item.transform.localScale = Vector3.one;
                item.transform.localPosition = Vector3.zero;
                list.Add(item);
            }
        }
        grid.Reposition();
        int i = 0;
        foreach(FriendCtr ctr in list)
        {
            if (i < count)
            {
                NGUITools.SetActive(ctr.gameObject, true);
            }
            else
            {
                NGUITools.SetActive(ctr.gameObject, false);
            }
            i++;
        }
    }

    ///<summary>
    ///ShowType:1 Current 2 Apply
    ///</summary>
    public void UpdateFriendRed(int ShowType, int playerid,bool show = false)
    {
        switch (ShowType)
        {
            case 1:
                for (int i = 0; i < _Currentlist.Count; i++)
                {
                    if (_Currentlist[i].FriendCid == playerid)
                    {
                        _Currentlist[i].ShowRed(show);
                    }
                }
                CurrentRed.SetActive(PadDataManager._socialData.CheckCurrentList(-1));
                break;
            case 2:
                for (int i = 0; i < _Applylist.Count; i++)
                {
                    if (_Applylist[i].FriendCid == playerid)
                    {
                        _Applylist[i].ShowRed(show);
                    }
                }
                AddFriendRed.SetActive(PadDataManager._socialData.CheckApplyList(-1));
                break;
        }
    }

    /// <summary>
    /// 搜索好友
    /// </summary>
    public void OnClickSearchBtn()
    {
        // Empty search text is ignored; otherwise the query goes to the server through
        // CServicesRelation.
        if (SearchInput.value == string.Empty)
        {
            return;
        }
        CServicesRelation.SendRelationSearchFriend(SearchInput.value);
    }

    /// <summary>
    /// 显示搜索列表
    /// </summary>
    public void ShowSearchList()
    {
        // Draws whatever search results the social data currently holds. Each row is filled with
        // type 10 and then has its collider closed.
        List<msg_buddy> tmplist = PadDataManager._socialData.SearchMsg;
        List<int> typeList = PadDataManager._socialData.SearchMsgType;
        int count = tmplist.Count;
        UpdateList(count, SearchGrid, TemplateSearchFriend, 1);
        for (int n = 0; n < count; n++)
        {
            _Searchlist[n].UpdateData(tmplist[n], 10);
            _Searchlist[n].CloseCollider();
        }
    }

    /// <summary>
    /// 显示好友申请列表
    /// </summary>
    public void ShowApplyList()
    {
        // Type 5 is used for both the data query and the pool choice, matching the application dot
        // logic in UpdateFriendRed.
        List<msg_buddy> list = PadDataManager._socialData.getBuddyList(5);
        int count = list.Count;
        UpdateList(count, ApplyGrid, TemplateFriend, 5);
        for (int n = 0; n < count; n++)
        {
            _Applylist[n].UpdateData(list[n],5);
        }
    }

    /// <summary>
    /// 显示邮件红点
    /// </summary>
    public void UpdateMailRed()
    {
        // The mail tab dot mirrors HaveUnreceive.
        if (GameDataManager.mailData.HaveUnreceive())
        {
            MailRed.SetActive(true);
        }
        else
        {
            MailRed.SetActive(false);
        }
    }
    #region 好友邮件
    public void InitMail()
    {
        UpdateMailRed();
        
        // Mail rows are created once as 100 hidden clones of MailTemp. Later calls hide the
        // existing children and reuse them, so at most 100 mails can be placed, matching the
        // "/100" count.
        List<obretix_wwMailInboxMsg> _letterData = GameDataManager.mailData.mailInbox_List;

        //生成邮件索引
        if (MailGrid.transform.childCount <= 0)
        {

            for (int i = 0; i < 100; i++)
            {
                GameObject tmp = Instantiate(MailTemp);
                tmp.transform.SetParent(MailGrid.transform,false);
                tmp.SetActive(false);
            }
        }
        else
        {
            for (int i = 0; i < MailGrid.transform.childCount; i++)
            {
                MailGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }

        //显示有内容的邮件
        int index = _letterData.Count -1;
        for (int i = 0; i < _letterData.Count; i++)
        {
            Transform mail = MailGrid.transform.GetChild(i);
            mail.gameObject.SetActive(true);

            MailItem item = mail.GetComponent<MailItem>();
            item.SetInfo(_letterData[index]);

            index--;
        }

        MailCount.text = _letterData.Count + "/100";

        // An empty inbox hides the detail pane.
        if (_letterData.Count == 0)
        {
            Right.SetActive(false);
        }

        MailGrid.Reposition();
    }

    /// <summary>
    /// Clicks the first active mail row, then stops; nothing happens when no row is active.
    /// </summary>
    public void SelectFirstMail()
    {
        for (var i = 0; i < MailGrid.transform.childCount; i++)
        {
            Transform t = MailGrid.transform.GetChild(i);
            if(t.gameObject.activeSelf)
            {
                MailItem item = t.GetComponent<MailItem>();
                item.OnClickMail();
                return;
            }
        }
    }

    public void SelectMail(MailItem mi)
    {
        Selected.SetActive(true);
        // The marker is reparented with worldPositionStays false, so it keeps its local offset on
        // the row.
        Selected.transform.SetParent(mi.transform, false);
    }

    public void ShowMailInfo(MailItem mi)
    {
        Right.SetActive(true);

        SelectMail(mi);

        // Mail content is converted with HtmlToNguiLabel before display. The date is shown as
        // year, month and day without padding.
        mailContent.text = mi.Content.HtmlToNguiLabel();

        SenderInfo.text = "发送者：" + mi.SenderName;
        TimeInfo.text = mi.SendTime.Year + "年" + mi.SendTime.Month + "月" + mi.SendTime.Day + "日";

        // Mail without awards shows only the delete button and hides every award icon. Otherwise
        // the get-award button shows and AnalysisReward fills AwardGrid from AwardTemp.
        if (mi.awards.IsNullOrEmpty())
        {
            DeleteBtn.SetActive(true);
            GetAwardBtn.SetActive(false);

            if (AwardGrid.transform.childCount > 0)
            {
                for (int i = 0; i < AwardGrid.transform.childCount; i++)
                {
                    AwardGrid.transform.GetChild(i).gameObject.SetActive(false);
                }
            }
        }
        else
        {
            DeleteBtn.SetActive(false);
            GetAwardBtn.SetActive(true);

            GameDataManager.mailData.AnalysisReward(mi.awards, AwardGrid, AwardTemp);
        }
    }

    /// <summary>
    /// 领取邮件附件
    /// </summary>
    public void OnClickGetReward()
    {
        // Requests the attachment of the selected mail by its inbox id; GetAwardDone resets the
        // pane afterwards.
        CServicesMail.SendReceiveAttachemntByIds(CurSlectMail.MailInboxID);
    }

    /// <summary>
    /// 删除单个邮件
    /// </summary>
    public void OnClickDeleteMail()
    {
        CServicesMail.SendDeleteMailByIds(CurSlectMail.MailInboxID);
    }

    /// <summary>
    /// 批量删除已领取的邮件
    /// </summary>
    public void OnClickBatchDeleteMail()
    {
        GameDataManager.mailData.DelAllMails();
    }

    /// <summary>
    /// 批量领取邮件附件
    /// </summary>
    public void OnClickBatchGetReward()
    {
        GameDataManager.mailData.GetAllAttachment();
    }

    /// <summary>
    /// Leaves the detail pane as for a mail without awards: icons hidden, delete button shown,
    /// get-award button hidden.
    /// </summary>
    public void GetAwardDone()
    {
        if (AwardGrid.transform.childCount > 0)
        {
            for (int i = 0; i < AwardGrid.transform.childCount; i++)
            {
                AwardGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }

        DeleteBtn.SetActive(true);
        GetAwardBtn.SetActive(false);
    }
    #endregion
    /// <summary>
    /// 关闭UI
    /// </summary>
    public void Close()
    {
        // Hides, then destroys the panel object.
        ShowPad(false);
        Destroy(gameObject);
    }

    protected override void OnDisable()
    {
        // Disabling recomputes the main social dot, unloads "MainBg" through LuaHelper and
        // destroys the object, so hiding the panel always discards it and OnDestroy follows.
        GUIManager.MainGUIPanel.CheckSocialRedPoint();
        LuaHelper.UnloadObject("MainBg", false);
        base.OnDisable();
        Destroy(gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Clears the GUIManager field so it no longer points at the destroyed panel.
        GUIManager._Pad_SocialInfo = null;
    }
}
