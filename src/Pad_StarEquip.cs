using System.Collections.Generic;
using System.Linq;
using Com.Message;
using Google.Protobuf.Collections;
using UnityEngine;

/// <summary>
/// The star equipment panel (GUIManager._Pad_StarEquip): the star treasures with their sockets and
/// skills, and the star spirits inlaid in the selected spirit map. PadDataManager._starEquipData holds
/// what the server sent and calls back here after each reply.
/// </summary>
public class Pad_StarEquip : PadBase
{
    public UITexture MainBg;

    /// <summary>
    /// Index of the selected treasure among the treasures in PlayerStarId order.
    /// </summary>
    public int nowSelectStarEquipIndex;
    public UILabel StarName;
    public UILabel StarLevel;
    public UILabel StarFightPoint;
    /// <summary>
    /// Sockets of the selected treasure, by position (socket i is position i + 1).
    /// </summary>
    public List<StarAttachItem> StarAttachItemList = new List<StarAttachItem>();

    /// <summary>
    /// Skills of the selected treasure, and the one whose level-up view (fnUpLevelPanel) is open.
    /// </summary>
    public List<StarSkillItem> StarSkillList = new List<StarSkillItem>();
    public int NowSelectSkillIndex;
    public GameObject fnUpLevelPanel;
    public UILabel UpLevelName;
    public UILabel UpLevelValue;

    public GameObject StarAttackItemComposePanel;

    /// <summary>
    /// Spirit sockets of the selected spirit map, by position (socket i is position i + 1), the spirit
    /// bag, the selected spirit's level view and the slots that show a draw.
    /// </summary>
    public List<StarAttachItem> SpiritAttachItemList = new List<StarAttachItem>();
    public StarSpiritBagController SpiritBag;
    public UILabel SpiritLevel;
    public UILabel SpiritExp;
    public GameObject RewardPanel;
    public List<GuiBagItem> RewardItemList = new List<GuiBagItem>();

    /// <summary>
    /// The activate button (shown on a treasure not activated), the wear button (on an activated one not
    /// worn), the take-off button (on the worn one), and the socket whose compose view is open.
    /// </summary>
    public GameObject ActiveBtn;
    public GameObject DressBtn;
    public GameObject OffDressBtn;
    public int NowSelectAttachPos;

    /// <summary>
    /// Opening shows the treasures held (the server sends the owned ones after the login, before the
    /// holder adds the ones not activated: a later full list would drop those) and asks for the spirits.
    /// </summary>
    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            InitStarEquipPanel(nowSelectStarEquipIndex);
            CServicesStarEquip.SendGetStarSpirit();
        }
        else
        {
            LuaHelper.UnloadObject("MainBg", false);
        }
    }

    public void OnClickActiveBtn()
    {
        StarEquipData data = SelectedStarEquip();
        if (data != null && !data.IsActive)
        {
            CServicesStarEquip.SendActiveStarEquip(data.StarId);
        }
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }

    public void OnClickDressBtn()
    {
        StarEquipData data = SelectedStarEquip();
        if (data != null && data.IsActive)
        {
            CServicesStarEquip.SendDressStarEquip(data.PlayerStarId);
        }
    }

    public void OnClickOffDressBtn()
    {
        StarEquipData data = SelectedStarEquip();
        if (data != null && data.IsOnDress)
        {
            CServicesStarEquip.SendOffDressStarEquip(data.PlayerStarId);
        }
    }

    /// <summary>
    /// Steps the selected treasure up once its sockets hold items of its step (StarEquipData.CheckCanUpStep).
    /// </summary>
    public void OnClickUpStepBtn()
    {
        StarEquipData data = SelectedStarEquip();
        if (data != null && data.IsActive && data.CheckCanUpStep())
        {
            CServicesStarEquip.SendUpStepStarEquip(data.PlayerStarId);
        }
    }

    /// <summary>
    /// Levels the selected treasure up on one of its exp item (EXP_ITEM) from the bag.
    /// </summary>
    public void OnClickUpLevelConfirm()
    {
        StarEquipData data = SelectedStarEquip();
        if (data == null || !data.IsActive || data.StarEquipConfig == null)
        {
            return;
        }
        int bagId = PlayerManager.bagPacks.GetPlayerBackPackId(data.StarEquipConfig.EXP_ITEM.ToInt());
        if (bagId != 0)
        {
            CServicesStarEquip.SendUpLevelStarEquip(data.PlayerStarId, bagId);
        }
    }

    /// <summary>
    /// An empty socket takes the first bag item of its kind (the socket's SubType) up to the treasure's
    /// step; a filled one opens its compose view.
    /// </summary>
    public void OnClickAttachItem(int pos)
    {
        StarEquipData data = SelectedStarEquip();
        if (data == null || !data.IsActive || pos < 1 || pos > StarAttachItemList.Count)
        {
            return;
        }
        int itemId;
        if (data.StarAttachItemDic.TryGetValue(pos, out itemId) && itemId != 0)
        {
            NowSelectAttachPos = pos;
            StarAttackItemComposePanel.SetActive(true);
            return;
        }
        PadDataManager._starEquipData.InitCanInlayStarItems(StarAttachItemList[pos - 1].SubType, data.StarStepNum);
        if (PadDataManager._starEquipData.CanInlayStarItems.Count > 0)
        {
            CServicesStarEquip.SendInlayStarEquip(data.PlayerStarId, pos, PadDataManager._starEquipData.CanInlayStarItems[0]);
        }
    }

    /// <summary>
    /// Composes the item in the open socket into the next one (t_base_compose: the row whose cost is that
    /// item), with the bag's items of the cost.
    /// </summary>
    public void OnClickComposeBtn()
    {
        StarEquipData data = SelectedStarEquip();
        int itemId;
        if (data == null || !data.StarAttachItemDic.TryGetValue(NowSelectAttachPos, out itemId))
        {
            return;
        }
        foreach (com.game.data.bean.T_base_compose compose in LoadConfigManager.ComposeContainer.list)
        {
            string[] cost = compose.COST_ITEM.Split(',');
            if (cost[0].ToInt() == itemId)
            {
                PadDataManager._starEquipData.InitCanComposeStarItems(new List<int> { itemId });
                if (PadDataManager._starEquipData.CanInlayStarItems.Count >= cost[1].ToInt())
                {
                    CServicesStarEquip.SendComposeStarEquipItem(data.PlayerStarId, compose.TARGET_ITEM.Split(',')[0].ToInt(), NowSelectAttachPos, PadDataManager._starEquipData.CanInlayStarItems.Take(cost[1].ToInt()).ToList());
                }
                return;
            }
        }
    }

    /// <summary>
    /// Clears the socket whose compose view is open.
    /// </summary>
    public void OnClickClearBtn()
    {
        StarEquipData data = SelectedStarEquip();
        int itemId;
        if (data != null && data.StarAttachItemDic.TryGetValue(NowSelectAttachPos, out itemId) && itemId != 0)
        {
            CServicesStarEquip.SendInlayStarEquipClear(data.PlayerStarId, NowSelectAttachPos);
        }
    }

    /// <summary>
    /// Selects the spirit map of that type (the server confirms the choice).
    /// </summary>
    public void OnClickSpiritMap(int type)
    {
        PadDataManager._starEquipData.AddSpiritData(type);
        CServicesStarEquip.SendChangeStarSpirit(type);
    }

    public void OnClickDrawSpirit()
    {
        CServicesStarEquip.SendDrawStarSpirit(1);
    }

    /// <summary>
    /// An empty spirit socket of the selected map takes the first free spirit the map accepts; a filled one
    /// gives its spirit back.
    /// </summary>
    public void OnClickSpiritAttach(int pos)
    {
        Pad_StarEquipData star = PadDataManager._starEquipData;
        StarSpiritMapData map;
        if (!star._dicAllStarSpiritMapData.TryGetValue(star.NowSelectStarSpiritMapID, out map))
        {
            return;
        }
        if (map.SpiritAttachItemList.ContainsKey(pos))
        {
            CServicesStarEquip.SendOffInlayStarSpirit(map.SpiritAttachItemList[pos]);
            return;
        }
        star.InitCanInlayStarSpiritItems(star.NowSelectStarSpiritMapID);
        if (star.CanInlayStarItems.Count > 0)
        {
            CServicesStarEquip.SendInlayStarSpirit(star.CanInlayStarItems[0], pos);
        }
    }

    /// <summary>
    /// Feeds the first free spirit (neither set nor chosen to compose) to the spirit in that socket of the
    /// selected map.
    /// </summary>
    public void OnClickSpiritUpLevel(int pos)
    {
        Pad_StarEquipData star = PadDataManager._starEquipData;
        StarSpiritMapData map;
        if (!star._dicAllStarSpiritMapData.TryGetValue(star.NowSelectStarSpiritMapID, out map) || !map.SpiritAttachItemList.ContainsKey(pos))
        {
            return;
        }
        star.InitCanComposeSpiritItems();
        if (star.CanInlayStarItems.Count > 0)
        {
            CServicesStarEquip.SendUpLevelStarSpirit(map.SpiritAttachItemList[pos], star.CanInlayStarItems.Take(1).ToList());
        }
    }

    private StarEquipData SelectedStarEquip()
    {
        List<int> ids = PadDataManager._starEquipData._dicAllStarEquipData.Keys.OrderBy(k => k).ToList();
        if (nowSelectStarEquipIndex < 0 || nowSelectStarEquipIndex >= ids.Count)
        {
            return null;
        }
        return PadDataManager._starEquipData._dicAllStarEquipData[ids[nowSelectStarEquipIndex]];
    }

    /// <summary>
    /// Selects treasure index and shows its name, level, power, sockets and skills.
    /// </summary>
    public void InitStarEquipPanel(int index)
    {
        nowSelectStarEquipIndex = index;
        StarEquipData data = SelectedStarEquip();
        if (data == null)
        {
            return;
        }
        PadDataManager._starEquipData.NowSelectStarEquipPlayerStarId = data.PlayerStarId;
        ActiveBtn.SetActive(!data.IsActive);
        DressBtn.SetActive(data.IsActive && !data.IsOnDress);
        OffDressBtn.SetActive(data.IsOnDress);
        StarName.text = data.StarName;
        StarLevel.text = data.StarLevel.ToString();
        StarFightPoint.text = data.StarFightPoint.ToString();
        for (int i = 0; i < StarAttachItemList.Count; i++)
        {
            int itemId;
            data.StarAttachItemDic.TryGetValue(i + 1, out itemId);
            ShowAttach(StarAttachItemList[i], i + 1, itemId, 0);
        }
        InitAttachSkillPanel();
    }

    public void OnInlayStarEquipMsgReturn(int playerstarequipID, int spPos, int itemid)
    {
        if (playerstarequipID == PadDataManager._starEquipData.NowSelectStarEquipPlayerStarId && spPos >= 1 && spPos <= StarAttachItemList.Count)
        {
            ShowAttach(StarAttachItemList[spPos - 1], spPos, itemid, 0);
        }
        StarEquipData data = SelectedStarEquip();
        if (data != null)
        {
            StarFightPoint.text = data.StarFightPoint.ToString();
        }
    }

    public void OnInlayStarEquipClearMsgReturn(int playerstarequipID, int spPos, int itemid)
    {
        OnInlayStarEquipMsgReturn(playerstarequipID, spPos, itemid);
        StarAttackItemComposePanel.SetActive(false);
    }

    /// <summary>
    /// Shows the selected treasure's current skills (base skill -> skill and level); slots past them
    /// are locked.
    /// </summary>
    public void InitAttachSkillPanel()
    {
        StarEquipData data = SelectedStarEquip();
        List<KeyValuePair<int, StarSkill>> skills = data == null ? new List<KeyValuePair<int, StarSkill>>() : data._dicNowStarSkillID.ToList();
        for (int i = 0; i < StarSkillList.Count; i++)
        {
            StarSkillItem item = StarSkillList[i];
            bool has = i < skills.Count;
            item.Lock.SetActive(!has);
            item.PlayerStarId = data == null ? 0 : data.PlayerStarId;
            item.StarBaseSkillID = has ? skills[i].Key : 0;
            item.StarSkillID = has ? skills[i].Value.ID : 0;
            item.StarSkillLevel = has ? skills[i].Value.LV : 0;
            item.SkillLevel.text = has ? item.StarSkillLevel.ToString() : string.Empty;
            item.StarSkillItemBtn.gameObject.name = i.ToString();
        }
    }

    /// <summary>
    /// Opens the level-up view on the selected treasure: its level and exp toward the next level.
    /// </summary>
    public void OnUpLevelBtnClick()
    {
        StarEquipData data = SelectedStarEquip();
        if (data == null)
        {
            return;
        }
        fnUpLevelPanel.SetActive(true);
        UpLevelName.text = data.StarName;
        UpLevelValue.text = data.StarLevel + " (" + data.StarExp + "/" + data.StarLevelUpNeedExp + ")";
    }

    /// <summary>
    /// Opens the level-up view on the skill whose button is go (named after its index).
    /// </summary>
    public void OnClickUpLevelSkill(GameObject go)
    {
        NowSelectSkillIndex = go.name.ToInt();
        if (NowSelectSkillIndex < 0 || NowSelectSkillIndex >= StarSkillList.Count)
        {
            return;
        }
        StarSkillItem item = StarSkillList[NowSelectSkillIndex];
        fnUpLevelPanel.SetActive(true);
        UpLevelName.text = item.StarSkillID.ToString();
        UpLevelValue.text = item.StarSkillLevel.ToString();
    }

    /// <summary>
    /// Asks for a level-up of the skill whose button is go (named after its index); the reply reopens its
    /// level-up view when that is open.
    /// </summary>
    public void OnClickPlusSkill(GameObject go)
    {
        int index = go.name.ToInt();
        if (index < 0 || index >= StarSkillList.Count || StarSkillList[index].StarSkillID == 0)
        {
            return;
        }
        NowSelectSkillIndex = index;
        CServicesStarEquip.SendStarEquipUpgradeSkill(StarSkillList[index].PlayerStarId, StarSkillList[index].StarSkillID);
    }

    public void OnInlayStarSpiritMsgReturn(int starSpiritId, int pos, int itemId)
    {
        if (pos >= 1 && pos <= SpiritAttachItemList.Count)
        {
            ShowAttach(SpiritAttachItemList[pos - 1], pos, itemId, itemId == 0 ? 0 : starSpiritId);
        }
        if (itemId != 0)
        {
            ShowSpiritCostlist(starSpiritId);
        }
        if (SpiritBag != null)
        {
            SpiritBag.InitBagItemList();
        }
    }

    public void OnInlayStarSpiritClearMsgReturn(int starSpiritId, int pos, int itemId)
    {
        OnInlayStarSpiritMsgReturn(starSpiritId, pos, itemId);
    }

    /// <summary>
    /// Draws the selected spirit map's sockets from the spirits held (on the spirit list and the map choice).
    /// </summary>
    public void ShowSpiritMap()
    {
        Pad_StarEquipData star = PadDataManager._starEquipData;
        StarSpiritMapData map;
        star._dicAllStarSpiritMapData.TryGetValue(star.NowSelectStarSpiritMapID, out map);
        for (int pos = 1; pos <= SpiritAttachItemList.Count; pos++)
        {
            int id = 0;
            bool set = map != null && map.SpiritAttachItemList.TryGetValue(pos, out id);
            OnInlayStarSpiritMsgReturn(id, pos, set ? star._dicAllStarSpiritData[id].ItemID : 0);
        }
    }

    /// <summary>
    /// Shows a spirit's level and exp after it was fed or set in a socket.
    /// </summary>
    public void ShowSpiritCostlist(int starSpiritId)
    {
        StarSpiritData spirit;
        if (!PadDataManager._starEquipData._dicAllStarSpiritData.TryGetValue(starSpiritId, out spirit))
        {
            return;
        }
        SpiritLevel.text = spirit.Level.ToString();
        SpiritExp.text = spirit.MaxLevel ? spirit.Exp.ToString() : spirit.Exp + "/" + spirit.LevelUpNeedExp;
        if (SpiritBag != null)
        {
            SpiritBag.InitBagItemList();
        }
    }

    /// <summary>
    /// Shows the spirits a draw gave.
    /// </summary>
    public void ShowRewardPanel(RepeatedField<obretix_wwXingLingItem> list)
    {
        RewardPanel.SetActive(true);
        for (int i = 0; i < RewardItemList.Count; i++)
        {
            RewardItemList[i].SetActive(i < list.Count);
            if (i < list.Count)
            {
                RewardItemList[i].SetValue(list[i].ItemID);
            }
        }
        if (SpiritBag != null)
        {
            SpiritBag.InitBagItemList();
        }
    }

    private void ShowAttach(StarAttachItem item, int pos, int itemId, int uniqueKey)
    {
        item.pos = pos;
        item.value = itemId;
        item.uniqueKey = uniqueKey;
        com.game.data.bean.T_base_item config;
        if (itemId != 0 && LoadConfigManager.ItemContainer.dict.TryGetValue(itemId.ToString(), out config))
        {
            GUIManager.Instance._LoadTexture(config.ICON, item.icon);
        }
        else
        {
            item.icon.spriteName = string.Empty;
        }
    }
}
