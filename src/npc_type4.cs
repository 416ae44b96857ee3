/*
 * Runs the team's ready-check panel for entering an instance, showing who has confirmed and
 * counting down from 30 seconds. UpdateData loads the confirmed players, count and instance id and
 * refreshes the labels, heads and buttons. OnPlayerJoin then applies each server update, and
 * Update drives the countdown. When the confirmed count reaches the team size, the leader sends
 * the enter request. Every method first checks its static XLua hotfix delegate; if that delegate
 * is set, the call goes to it and the body below is skipped.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using XLua;
using com.game.data.bean;
using com.game;
using System.Linq;

public class npc_type4 : MonoBehaviour
{
    public UILabel title;
    public List<headnpc> headlist;
    public UISlider slider;
    public UILabel time;
    public UILabel confirm;
    /// <summary>
    /// Ids of players who have confirmed; CheckBtn looks for the local player's cid here.
    /// </summary>
    public List<int> playerList;
    /// <summary>
    /// Seconds left: above zero counts down, zero is idle, and below zero means time ran out and
    /// Update acts once.
    /// </summary>
    private float endTime;
    /// <summary>
    /// Confirmed count from the server, compared with the team size.
    /// </summary>
    private int num;
    private int instanceid;
    public UIButton btn_ok;
    public UIButton btn_cancel;
    public UILabel ready;
    /// <summary>
    /// One delegate per method, checked at entry; only a non-null delegate replaces the body.
    /// </summary>
    private static __Gen_Hotfix_Delegate0 _c__Hitfix0_ctor;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_OnClickCancel;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_OnClickConfirm;
    private static __Gen_Hotfix_Delegate41 __Hitfix0_UpdateData;
    private static __Gen_Hotfix_Delegate210 __Hitfix0_OnPlayerJoin;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_CheckEnter;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_UpdateText;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_CheckBtn;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_UpdateList;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_Update;
    public npc_type4()
    {
        if (_c__Hitfix0_ctor != null)
        {
            _c__Hitfix0_ctor(this);
            return;
        }
    }
    public void OnClickCancel()
    {
        if (__Hitfix0_OnClickCancel != null)
        {
            __Hitfix0_OnClickCancel(this);
            return;
        }
        // The cancel button sends 1 and the confirm button sends 2; Update also sends 1 when time
        // runs out.
        CServicesTeam.SendAgreeInstance(1);
    }
    public void OnClickConfirm()
    {
        if (__Hitfix0_OnClickConfirm != null)
        {
            __Hitfix0_OnClickConfirm(this);
            return;
        }
        CServicesTeam.SendAgreeInstance(2);
    }
    public void UpdateData(List<int> _players, int _num, int _time, int _instanceid = 0)
    {
        if (__Hitfix0_UpdateData != null)
        {
            __Hitfix0_UpdateData(this, _players, _num, _time, _instanceid);
            return;
        }
        playerList = _players;
        // The countdown always restarts at 30 seconds, the same value Update divides by for the
        // slider.
        endTime = (30);
        num = _num;
        instanceid = _instanceid;
        UpdateText();
        UpdateList();
        CheckBtn();
    }
    public void OnPlayerJoin(int playerid, int state, int _num)
    {
        if (__Hitfix0_OnPlayerJoin != null)
        {
            __Hitfix0_OnPlayerJoin(this, playerid, state, _num);
            return;
        }
        // State 2 records a confirmation; any other state closes the pad.
        if (state == 2)
        {
            if (!playerList.Contains(playerid))
            {
                playerList.Add(playerid);
            }
            num = _num;
            CheckEnter();
            UpdateText();
            UpdateList();
        }
        else
        {
            GUIManager.NpcPanel.ShowPad(false);
            // If a teammate's cid matches, the countdown stops at 0 and their name is shown; the
            // pad is closed even with no match.
            foreach (var item in PadDataManager._teamData.ListTeamdata)
            { 
                if ((long)item.cid == playerid)
                {
                    endTime = 0;
                    UIToolTipManager.Instance.ShowPopTipMessage("队员"+item.name+"取消了准备", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
                    break;
                }
            }
        }
        CheckBtn();
    }
    private void CheckEnter()
    {
        if (__Hitfix0_CheckEnter != null)
        {
            __Hitfix0_CheckEnter(this);
            return;
        }
        // The entry id comes from the instance selected in Type3, not from the instanceid field.
        if (num == PadDataManager._teamData.ListTeamdata.Count)
        {
            if (PadDataManager._teamData.IsLeader)
            {
                if(GUIManager.NpcPanel.Type3.SelectedInstance!=null)
                CServicesInstance.SendEnterInstance(GUIManager.NpcPanel.Type3.SelectedInstance.INSTANCE_ID, 0);
            }
        }
    }
    void UpdateText()
    {
        if (__Hitfix0_UpdateText != null)
        {
            __Hitfix0_UpdateText(this);
            return;
        }
        confirm.text = "已确认 "+num + "/" +PadDataManager._teamData.ListTeamdata.Count;
        // The first config entry whose id matches sets the title; if none matches, the title is
        // left unchanged.
        foreach (var item in LoadConfigManager.InstanceContainer.list)
        {
            if (item.INSTANCE_ID == instanceid)
            {
                title.text = item.MIN_LEVEL+"级装备副本";
                break;
            }
        }
    }

    void CheckBtn()
    {
        if (__Hitfix0_CheckBtn != null)
        {
            __Hitfix0_CheckBtn(this);
            return;
        }
        // If the local player has confirmed, both buttons are hidden and the ready label is shown
        // in their place.
        for (int i = 0; i < playerList.Count; i++)
        {
            int item = playerList[i];
            if (item == (long)PlayerManager.characterInfo.cid)
            {
                btn_ok.gameObject.SetActive(false);
                btn_cancel.gameObject.SetActive(false);
                ready.gameObject.SetActive(true);
                return;
            }
        }
        btn_ok.gameObject.SetActive(true);
        btn_cancel.gameObject.SetActive(true);
        ready.gameObject.SetActive(false);
    }

    void UpdateList()
    {
        if (__Hitfix0_UpdateList != null)
        {
            __Hitfix0_UpdateList(this);
            return;
        }
        // Hides every head first so that slots left over from a larger team stay hidden.
        for (int i = 0; i < headlist.Count; i++)
        {
            var item = headlist[i];
            item.gameObject.SetActive(false);
        }
        if (PadDataManager._teamData.ListTeamdata != null)
        {
            for (int i = 0; i < PadDataManager._teamData.ListTeamdata.Count; i++)
            {
                team_teammate tm = PadDataManager._teamData.ListTeamdata[i];
                // Indexes by team position, so headlist must have at least as many entries as the
                // team.
                var item = headlist[i];
                item.gameObject.SetActive(true);
                item.UpdateData(tm);
            }
        }
    }

    void Update()
    {
        if (__Hitfix0_Update != null)
        {
            __Hitfix0_Update(this);
            return;
        }
        if (endTime > 0)
        {
            endTime -= Time.deltaTime;
            // Truncates toward zero, so 12.7 shows as "12秒", and 15 seconds left puts the slider
            // at 0.5.
            time.text = (int)endTime + "秒";
            slider.value = endTime / 30f;
        }
        else if (endTime < 0)
        {
            if (num == PadDataManager._teamData.ListTeamdata.Count)
            {
                CheckEnter();
            }
            else
            {
                // Resetting to 0 makes this timeout run once: a player who has not confirmed
                // declines, then the pad closes.
                endTime =0;
                if (!playerList.Contains((int)PlayerManager.characterInfo.cid))
                {
                    CServicesTeam.SendAgreeInstance(1);
                }
                GUIManager.NpcPanel.ShowPad(false);
            }
        }
    }
}
