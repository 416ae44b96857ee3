using System;
using System.Collections.Generic;
using Com.Message;
using UnityEngine;

/// <summary>
/// The guild delivery panel: the 8 delivery slots of the player shown (own or another member's),
/// the right-hand panel to submit the selected slot, and the complete-all button. A submit first
/// refreshes the guild info; SGetGuildInfoHandler then runs the pending SendFreightMsgAC or
/// SubmitAllAC once.
/// </summary>
public class Pad_GuildFreight : PadBase
{
    public UIButton CompleteAllBtn;
    public GameObject RightPanel;
    public List<GuildFreightItem> FreightItems = new List<GuildFreightItem>();

    public Action SendFreightMsgAC;
    public Action SubmitAllAC;

    private bool isMine;
    private GuildFreightItem selectItem;

    /// <summary>
    /// Opened before any list came: asks for the player's own list instead (InitGuildFreightInfo,
    /// only while the event is open); its reply opens the panel again.
    /// </summary>
    public override void ShowPad(bool isShow)
    {
        if (isShow && PadDataManager._guildFreightData.obretix_wwGuildCarrySelectItemMsgList == null)
        {
            GUIManager._Pad_GuildFreight = null;
            Destroy(gameObject);
            PadDataManager._guildFreightData.InitGuildFreightInfo(0);
            return;
        }
        base.ShowPad(isShow);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        RightPanel.SetActive(false);
        PadDataManager._guildFreightData.InitPanelShow();
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        SendFreightMsgAC = null;
        SubmitAllAC = null;
    }

    /// <summary>
    /// Fills the slots from the server's list; isMine is the own view, where unfinished slots can
    /// be submitted, otherwise only slots asking for help (state 1) can be.
    /// </summary>
    public void ReflashFreightItemList(bool mine, List<obretix_wwGuildCarrySelectItemMsg> list)
    {
        isMine = mine;
        for (int i = 0; i < FreightItems.Count; i++)
        {
            GuildFreightItem item = FreightItems[i];
            bool used = i < list.Count;
            item.FreightItem.gameObject.SetActive(used);
            if (!used)
            {
                continue;
            }
            obretix_wwGuildCarrySelectItemMsg msg = list[i];
            item.Item = new List<int>(msg.Item);
            item.ItemID = item.Item.Count > 0 ? item.Item[0] : 0;
            item.ItemNum = item.Item.Count > 1 ? item.Item[1] : 1;
            item.HaveNum = PlayerManager.bagPacks.GetItemNum(item.ItemID);
            item.PlayerBackpackID = PlayerManager.bagPacks.GetPlayerBackPackId(item.ItemID);
            item.State = msg.State;
            item.AwardID = msg.AwardID;
            item.index = msg.Idx;
            item.FreightItem.SetValue(item.ItemID);
            item.FreightItem.SetItemNum(item.HaveNum, item.ItemNum);
            item.CompleteMask.SetActive(item.State == 2);
            item.StateText.text = item.State == 2 ? "已完成" : item.State == 1 ? "求助中" : string.Empty;
            item.FreightItemBtn.isEnabled = item.State != 2 && (mine || item.State == 1);
        }
        CompleteAllBtn.isEnabled = mine && PadDataManager._guildFreightData.CheckAllComplete();
    }

    public void OnClickFreightItem()
    {
        selectItem = FreightItems.Find(i => i.FreightItemBtn == UIButton.current);
        RightPanel.SetActive(true);
    }

    /// <summary>
    /// Submits the selected slot once the guild info has been refreshed.
    /// </summary>
    public void OnClickSubmitBtn()
    {
        if (selectItem == null)
        {
            return;
        }
        SendFreightMsgAC = SendSubmitMsg;
        CServicesGuild.SendGuildGetInfo();
    }

    public void OnClickWantHelpBtn()
    {
        if (selectItem != null)
        {
            CServicesGuild.SendWaitHelp(selectItem.index);
        }
    }

    public void OnClickCompleteAllBtn()
    {
        SubmitAllAC = CServicesGuild.SendSubmitAll;
        CServicesGuild.SendGuildGetInfo();
    }

    /// <summary>
    /// Sends the selected slot, for the player shown (0 for one's own slots).
    /// </summary>
    public void SendSubmitMsg()
    {
        if (selectItem == null)
        {
            return;
        }
        int toPlayer = isMine ? 0 : PadDataManager._guildFreightData.NowShowPlayer;
        CServicesGuild.SendSubmitOne(selectItem.index, toPlayer, selectItem.PlayerBackpackID);
    }

    public void Close()
    {
        ShowPad(false);
    }
}
