/*
 * Drives one row of the team list. SetPlayerData fills the name, level, head, camp and leader
 * badge from a team_teammate, and the menu button toggles a popup of actions. Each action sends
 * one request through CServicesTeam, CServicesRelation or CServicesPlayer using data, then closes
 * the popup and plays the click sound. Opening one row's popup first closes the popups of every
 * row under hasTeamList, and clicking bg as a backdrop closes it again. SetPlayerData must have
 * run with non-null data before any action, because the handlers read data directly.
 */
using UnityEngine;

public class template_main_team : MonoBehaviour
{
    public GameObject bg;

    /// <summary>
    /// 名字  --队员
    /// </summary>
    public UILabel PlayerName;
    public UILabel PlayerLevel;
    public UISprite headSpriteName;
    public UISprite camp;
    /// <summary>
    /// 队长
    /// </summary>
    public GameObject Leader;
    public UISprite hpProgres;
    public GameObject menu;

    /// <summary>
    /// Set by SetPlayerData; the action handlers read cid, name, level, carr and sex from it.
    /// </summary>
    public team_teammate data;

    /// <summary>
    /// 按钮的父物体
    /// </summary>
    public GameObject ArrObj;
    /// <summary>
    /// 发送消息
    /// </summary>
    public GameObject SendMsgBtn;
    /// <summary>
    /// 查看信息
    /// </summary>
    public GameObject LooklMsgBtn;
    /// <summary>
    /// 加好友
    /// </summary>
    public GameObject AddFrdBtn;
    /// <summary>
    /// 提升队长
    /// </summary>
    public GameObject UpLeadBtn;
    /// <summary>
    /// 申请队长
    /// </summary>
    public GameObject ApplLeadBtn;
    /// <summary>
    /// 踢出队伍
    /// </summary>
    public GameObject RemoveTeamBtn;
    /// <summary>
    /// 离开队伍
    /// </summary>
    public GameObject LevTeamBtn;
    /// <summary>
    /// 暂离
    /// </summary>
    public GameObject FollowObj;

    /// <summary>
    /// 是否暂离
    /// </summary>
    public bool followState = false;

    /// <summary>
    /// Handlers are attached once here, so every referenced button object must be assigned before
    /// the row starts.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(bg).onClick = OnClickBg;
        UIEventListener.Get(menu.gameObject).onClick = OnClickMenu;
        UIEventListener.Get(SendMsgBtn).onClick = OnClickSendMsgBtn;
        UIEventListener.Get(LooklMsgBtn).onClick = OnClickLooklMsgBtn;
        UIEventListener.Get(AddFrdBtn).onClick = OnClickAddFrdBtn;
        UIEventListener.Get(UpLeadBtn).onClick = OnClickUpLeadBtn;
        UIEventListener.Get(RemoveTeamBtn).onClick = OnClickRemoveTeamBtn;
        UIEventListener.Get(LevTeamBtn).onClick = OnClickLevTeamBtn;
        UIEventListener.Get(ApplLeadBtn).onClick = OnClickApplLeadBtn;
    }

    /// <summary>
    /// 点击背景
    /// </summary>
    /// <param name="go"></param>
    void OnClickBg(GameObject go)
    {
        // Hides both popup and backdrop only when the popup is open; otherwise the click does
        // nothing.
        if (ArrObj.activeSelf)
        {
            ArrObj.SetActive(false);
            bg.SetActive(false);
        }
    }
    /// <summary>
    /// 点击申请队长
    /// </summary>
    /// <param name="go"></param>
    public void OnClickApplLeadBtn(GameObject go)
    {
        // The request goes out first, then SetArrBtn(false) hides the popup and backdrop.
        CServicesTeam.SendApplyTeamLeader();
        SetArrBtn(false);
        GameManager.audioManager.PlayUIJMTY1();
    }
    /// <summary>
    /// 点击离开队伍
    /// </summary>
    /// <param name="go"></param>
    void OnClickLevTeamBtn(GameObject go)
    {
        CServicesTeam.SendLeaveTeam();
        SetArrBtn(false);
        GameManager.audioManager.PlayUIJMTY1();
    }

    /// <summary>
    /// 点击踢出队伍
    /// </summary>
    /// <param name="go"></param>
    void OnClickRemoveTeamBtn(GameObject go)
    {
        CServicesTeam.SendRemoveTeamPlayer((int)data.cid);
        SetArrBtn(false);
        GameManager.audioManager.PlayUIJMTY1();
    }

    /// <summary>
    /// 点击暂停
    /// </summary>
    /// <param name="go"></param>
    void OnClickCallFloBtn(GameObject go)
    {
        // Toggles following: when the state is true it sends 0 to stop; when false it sends 1 to
        // start and also shows the text8_1 tip.
        if (PadDataManager._teamData.isFollowTeamLeaderState)
        {
            CServicesTeam.SendFollowTeamLeader(0);
        }
        else
        {
            CServicesTeam.SendFollowTeamLeader(1);
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg", "text8_1"), PopTipMsgType.SYSMSG_TYPE_MIDMSG,0);
        }
        SetArrBtn(false);
        GameManager.audioManager.PlayUIJMTY1();
    }
    /// <summary>
    /// 点击提升队长
    /// </summary>
    /// <param name="go"></param>
    void OnClickUpLeadBtn(GameObject go)
    {
        CServicesTeam.SendChangeTeamLeader((int)data.cid);
        SetArrBtn(false);
        GameManager.audioManager.PlayUIJMTY1();
    }

    /// <summary>
    /// 点击添加好友
    /// </summary>
    /// <param name="go"></param>
    void OnClickAddFrdBtn(GameObject go)
    {
        CServicesRelation.SendRelationAddFriend(data.name);
        SetArrBtn(false);
        GameManager.audioManager.PlayUIJMTY1();
    }
    /// <summary>
    /// 点击查看信息
    /// </summary>
    /// <param name="go"></param>
    void OnClickLooklMsgBtn(GameObject go)
    {
        CServicesPlayer.SendShowPlayerInfo((int)data.cid,1,1);
        SetArrBtn(false);
        GameManager.audioManager.PlayUIJMTY1();
    }
    /// <summary>
    /// 点击发送消息
    /// </summary>
    /// <param name="go"></param>
    void OnClickSendMsgBtn(GameObject go)
    {
        msg_buddy bName = new msg_buddy();
        bName.fcid = data.cid;
        bName.name = data.name;
        bName.lvl = data.level;
        bName.carr = data.carr;
        bName.sex = data.sex;
        // When the social panel is closed, it is opened first, the teammate is put into its
        // current list and the first entry is clicked. When it is already open, the teammate is
        // selected directly.
        if (GUIManager._Pad_SocialInfo == null)
        {
            GUIManager.MainGUIPanel.ShowPad_SocialInfo();
            PadDataManager._socialData.UpdateCurrentList(bName.fcid, false, bName);
            GUIManager._Pad_SocialInfo.OnClickCurrentFirst();
        }
        else
        {
            GUIManager._Pad_SocialInfo.SelectFriendAndChat(bName.thisTrs, bName);
        }
        SetArrBtn(false);
        GameManager.audioManager.PlayUIJMTY1();
    }

    /// <summary>
    /// 设置暂停状态
    /// </summary>
    /// <param name="bl"></param>
    public void SetFollowState(bool bl)
    {
        if (FollowObj != null)
        {
            FollowObj.SetActive(bl);
        }
        // followState is updated even when FollowObj is not assigned.
        followState = bl;
    }
    public void SetPlayerData(team_teammate data)
    {
        this.data = data;
        // A null teammate is stored, but the early return leaves the previous name, level, head
        // and badge on screen.
        if (data == null)
        {
            return;
        }
        Leader.SetActive(false);
        // The badge shows only when this teammate's FighterId equals the team's LeaderFighterId.
        if (data.FighterId == PadDataManager._teamData.LeaderFighterId)
        {
            Leader.SetActive(true);
        }
        
        _setheadSpriteName((int)data.sex, (int)data.carr);
        SetCamp((int)data.camp);
        _setPlayerName(data.name);
        _setPlayerLevel((int)data.level, (int)data.carrlvl);
    }

    private void SetCamp(int txt)
    {
        if (camp != null)
        {
            // Camp 1 picks one sprite; every other value, including 0, picks the other.
            if (txt == 1)
            {
                camp.spriteName = "华盟 小";
            }
            else
            {
                camp.spriteName = "西盟 小";
            }
        }
    }

    private void _setPlayerName(string txt)
    {
        if (PlayerName != null)
        {
            PlayerName.text = txt;
        }
    }

    private void _setPlayerLevel(int lvl, int carr)
    {
        if (PlayerLevel != null)
        {
            // The level is followed by the teamtxt7 text, e.g. level 35 shows 35 followed by that
            // text.
            PlayerLevel.text = lvl + SystemManager.database.GetLanguagePark("teaminfo", "teamtxt7");
        }
    }

    private void _setheadSpriteName(int sex, int carr = 0)
    {
        if (headSpriteName != null)
        {
            // Sex 0 maps to suffix 1 and sex 1 to suffix 2, e.g. carr 3 and sex 1 give "head_3_2";
            // other sex values leave the sprite unchanged.
            if (sex == 0)
            {
                headSpriteName.spriteName = "head_" + carr + "_" + 1;
            }
            else if (sex == 1)
            {
                headSpriteName.spriteName = "head_" + carr + "_" + 2;
            }
        }
    }

    /// <summary>
    /// 设置按钮显示和位置
    /// </summary>
    /// <param name="bl"></param>
    private void SetArrBtn(bool bl)
    {
        UIGrid grid = ArrObj.GetComponent<UIGrid>();
        if (bl)
        {
            bg.SetActive(true);
            UpLeadBtn.SetActive(false);
            RemoveTeamBtn.SetActive(false);
            ApplLeadBtn.SetActive(false);
            if (PadDataManager._teamData.LeaderFighterId == data.FighterId)
            {
                ApplLeadBtn.SetActive(true);
            }
            if (PadDataManager._teamData.IsLeader)
            {
                UpLeadBtn.SetActive(true);
                RemoveTeamBtn.SetActive(true);
            }
            grid.enabled = true;
        }
        else
        {
            if (bg.activeSelf)
            {
                bg.SetActive(false);
            }
        }
            
        // The popup follows bl in both cases; closing hides the backdrop only if it was shown.
        ArrObj.SetActive(bl);
    }

    void OnClickMenu(GameObject go)
    {
        if (ArrObj.activeSelf)
        {
            SetArrBtn(false);
        }
        else
        {
            //把其他的全部关闭
            for (int i = 0; i < GUIManager.MainGUIPanel.hasTeamList.childCount; i++)
            {
                GUIManager.MainGUIPanel.hasTeamList.GetChild(i).GetComponent<template_main_team>().SetArrBtn(false);
            }
            SetArrBtn(true);
        }
    }
}
