using System;
using System.Collections.Generic;
using Com.Message;
using com.game.data.bean;

/// <summary>
/// The fashions the player owns (every fashion except the mech suits, TYPE 5, which
/// Pad_MechanicalArmorData keeps), from the fashion list reply and its syncs.
/// </summary>
public class Pad_FashionShowData : PadData_base
{
    public allPlayerFashionData Fashiondata = new allPlayerFashionData();

    /// <summary>
    /// Red-dot refresh queued for the next list or sync reply, run once by its handler.
    /// </summary>
    public Action CheckRedAction;

    public void SendFashionGetList()
    {
        CServicesFashion.SendFashionGetList();
    }

    /// <summary>
    /// Full list: rebuilt from the reply. Fashions missing from the fashion table are skipped.
    /// </summary>
    public void FreshFasionData(IList<obretix_wwPlayerFashionMsg> list_)
    {
        Fashiondata.Clear();
        for (int i = 0; i < list_.Count; i++)
        {
            AddOrUpdate(list_[i]);
        }
    }

    /// <summary>
    /// Sync: the listed fashions are added or updated.
    /// </summary>
    public void SynPlayerFashionMsgReturn(obretix_wwS_SYN_PLAYER_FASHION msg)
    {
        for (int i = 0; i < msg.FashionList.Count; i++)
        {
            if (msg.FashionList[i] != null)
            {
                AddOrUpdate(msg.FashionList[i]);
            }
        }
        if (GUIManager._Pad_FashionShow != null)
        {
            GUIManager._Pad_FashionShow.ShowFashionAttributesInfo();
        }
    }

    /// <summary>
    /// The listed fashions (PlayerFashionID) are gone: broken down or expired.
    /// </summary>
    public void OnFashionDueMsgReturn(obretix_wwS_FASHION_DUE msg)
    {
        for (int i = 0; i < msg.PlayerFashionID.Count; i++)
        {
            playerFashionMsg data = Fashiondata.PFashion.Find(o => o.PlayerFashionID == msg.PlayerFashionID[i]);
            if (data != null)
            {
                Fashiondata.PFashion.Remove(data);
                Fashiondata.PFashionDic.Remove(data.FashionID);
            }
        }
        if (GUIManager._Pad_FashionShow != null)
        {
            GUIManager._Pad_FashionShow.ShowFashionAttributesInfo();
        }
    }

    private void AddOrUpdate(obretix_wwPlayerFashionMsg item)
    {
        T_base_fashion config;
        if (!LoadConfigManager.FashionContainer.dict.TryGetValue(item.FashionID, out config) || config.TYPE == 5)
        {
            return;
        }
        playerFashionMsg data;
        if (!Fashiondata.PFashionDic.TryGetValue(item.FashionID, out data))
        {
            data = new playerFashionMsg();
            Fashiondata.PFashionDic[item.FashionID] = data;
            Fashiondata.PFashion.Add(data);
        }
        data.PlayerFashionID = item.PlayerFashionID;
        data.FashionID = item.FashionID;
        data.Level = item.Level;
        data.State = item.State;
        data.AvoidTime = item.AvoidTime;
        data.Type = config.TYPE;
    }

    /// <summary>
    /// True when a fashion the player does not own can be activated now: for the player's career
    /// and sex (0: any), level reached, and the gold and items of COST_ITEM ("id,num;...") held.
    /// </summary>
    public override bool CheckPadRed()
    {
        foreach (T_base_fashion config in LoadConfigManager.FashionContainer.list)
        {
            if (config.TYPE == 5 || Fashiondata.PFashionDic.ContainsKey(config.ID)
                || (config.CAREER != 0 && config.CAREER != PlayerManager.characterInfo.carr)
                || (config.SEX != 0 && config.SEX != PlayerManager.characterInfo.sex)
                || config.LEVEL > PlayerManager.characterInfo.level || config.COST_MONEY > PlayerManager.characterInfo.gold)
            {
                continue;
            }
            bool enough = true;
            if (!string.IsNullOrEmpty(config.COST_ITEM))
            {
                string[] items = config.COST_ITEM.Split(';');
                for (int i = 0; i < items.Length && enough; i++)
                {
                    string[] pair = items[i].Split(',');
                    enough = pair.Length > 1 && PlayerManager.bagPacks.GetItemNum(pair[0].ToInt()) >= pair[1].ToInt();
                }
            }
            if (enough)
            {
                return true;
            }
        }
        return false;
    }
}
