using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The mech armour panel (GUIManager._Pad_MechanicalArmor): the armour suits and their steps, and the
/// refit categories on the left with the selected one's level. PadDataManager._mechanicalArmorData keeps
/// the suits and refits and calls back here after the fashion and refit replies.
/// </summary>
public class Pad_MechanicalArmor : PadBase
{
    /// <summary>
    /// An armour with its equipment, as the model builders of the hotfix bridge take it.
    /// </summary>
    public struct StAmorAndEquipment
    {
    }

    public UITexture TextureBG;

    /// <summary>
    /// Red dots of the two tabs: suits that can step up, refits that can level up.
    /// </summary>
    public GameObject ArmorTab;
    public GameObject RefitTab;

    /// <summary>
    /// The worn armour's name and the suits owned (fashion id and level).
    /// </summary>
    public UILabel WearArmorName;
    public UILabel FashionAttributes;

    /// <summary>
    /// The armour tab shows the series ArmorSubType (t_base_fashion TYPE 5 rows of that SUB_TYPE): its
    /// current step's name and state; its buttons activate the step (the next one once it is owned)
    /// and send the owned step to fight.
    /// </summary>
    public int ArmorSubType = 1;
    public UILabel ArmorName;
    public UILabel ArmorState;

    /// <summary>
    /// Set by a refit reply; the next category shown plays the level-up.
    /// </summary>
    public bool IsUplevel;
    public int NowSelectRefitArmorIndex;
    public List<RefitArmorIndex> RefitArmorLeftList = new List<RefitArmorIndex>();
    public UILabel RefitLevel;
    public UILabel RefitFightPoint;
    public UILabel RefitResult;

    public override void CheckRedPoint(int index = -1)
    {
        AddRedMask(ArmorTab.transform, PadDataManager._mechanicalArmorData.RedArmorList.Count > 0);
        AddRedMask(RefitTab.transform, PadDataManager._mechanicalArmorData.RedList.Count > 0);
    }

    /// <summary>
    /// A suit changed (activated, stepped up, put on): the worn suit, the suits and red dots are redrawn.
    /// </summary>
    public void OnUpStepMsgReturn()
    {
        com.game.data.bean.T_base_fashion armor;
        LoadConfigManager.FashionContainer.dict.TryGetValue(PadDataManager._mechanicalArmorData.GetFightArmor(), out armor);
        WearArmorName.text = armor == null ? string.Empty : armor.NAME;
        ShowFashionAttributesInfo();
        ShowArmor();
        CheckRedPoint(-1);
    }

    /// <summary>
    /// Opening asks for the fashion list: its reply (FreshArmorData) redraws the suits; and for the
    /// refit levels: its reply (MsRefitGetInfoListMsgReturn) redraws the selected refit.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        PadDataManager._mechanicalArmorData.InitMechanicalArmorInfo();
        ShowArmor();
        CServicesFashion.SendFashionGetList();
        CServicesMsRefit.SendGetMsRefitInfoList();
    }

    private void ShowArmor()
    {
        int index;
        com.game.data.bean.T_base_fashion armor = PadDataManager._mechanicalArmorData.GetNowStepArmorInfo(ArmorSubType, out index);
        playerFashionMsg owned = null;
        if (armor != null)
        {
            PadDataManager._mechanicalArmorData.Armordata.PFashionDic.TryGetValue(armor.ID, out owned);
        }
        ArmorName.text = armor == null ? string.Empty : armor.NAME;
        ArmorState.text = armor == null ? string.Empty : owned == null ? "未激活" : owned.State == 1 ? "出战中" : "已激活";
    }

    /// <summary>
    /// Activates the series' current step, or its next step once the current one is owned; the list
    /// asked for after it redraws the suits.
    /// </summary>
    public void OnClickArmorActivate()
    {
        int index;
        Pad_MechanicalArmorData data = PadDataManager._mechanicalArmorData;
        com.game.data.bean.T_base_fashion armor = data.GetNowStepArmorInfo(ArmorSubType, out index);
        if (armor != null && data.CheckHasActive(armor.ID))
        {
            armor = data.GetNextStepArmorInfo(ArmorSubType, out index);
        }
        if (armor == null)
        {
            return;
        }
        CServicesFashion.SendFashionActivate(armor.ID);
        CServicesFashion.SendFashionGetList();
    }

    /// <summary>
    /// Sends the series' owned step to fight (worn, state 1); its sync asks for the list
    /// (IsSetFightState), whose reply redraws the suits.
    /// </summary>
    public void OnClickArmorFight()
    {
        int index;
        com.game.data.bean.T_base_fashion armor = PadDataManager._mechanicalArmorData.GetNowStepArmorInfo(ArmorSubType, out index);
        playerFashionMsg owned;
        if (armor != null && PadDataManager._mechanicalArmorData.Armordata.PFashionDic.TryGetValue(armor.ID, out owned))
        {
            PadDataManager._mechanicalArmorData.IsSetFightState = true;
            CServicesFashion.SendFashionDressUndress(owned.PlayerFashionID, 1);
        }
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }

    /// <summary>
    /// Lists the owned suits' names with their attributes (t_base_fashion PRO, "生命:+20").
    /// </summary>
    public void ShowFashionAttributesInfo()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        allPlayerFashionData data = PadDataManager._mechanicalArmorData.Armordata;
        if (data != null)
        {
            foreach (KeyValuePair<int, playerFashionMsg> pair in data.PFashionDic)
            {
                com.game.data.bean.T_base_fashion armor;
                if (LoadConfigManager.FashionContainer.dict.TryGetValue(pair.Key, out armor))
                {
                    sb.Append(armor.NAME).Append(' ').Append(armor.PRO.GetProperty()).Append('\n');
                }
            }
        }
        FashionAttributes.text = sb.ToString();
    }

    /// <summary>
    /// The refit result ("改装成功"/"改装失败").
    /// </summary>
    public void ShowRefitSuccessEffect(string text)
    {
        RefitResult.text = text;
        RefitResult.gameObject.SetActive(true);
    }

    /// <summary>
    /// Selects the refit category whose left button is go and shows its level and the refits' power.
    /// </summary>
    public void RefitOnClickCate(GameObject go)
    {
        for (int i = 0; i < RefitArmorLeftList.Count; i++)
        {
            if (RefitArmorLeftList[i].LeftStepBtn.gameObject == go)
            {
                NowSelectRefitArmorIndex = i;
                break;
            }
        }
        NowRefitData data;
        PadDataManager._mechanicalArmorData.RefitDataDic.TryGetValue(NowSelectRefitArmorIndex, out data);
        RefitLevel.text = (data == null ? 0 : data.level).ToString();
        RefitFightPoint.text = PadDataManager._mechanicalArmorData.ComputeRefitFightPoint().ToString();
        IsUplevel = false;
    }

    /// <summary>
    /// Refits the selected category one level up.
    /// </summary>
    public void OnClickRefit()
    {
        CServicesMsRefit.SendMsRefitUpgrade(RefitArmorLeftList[NowSelectRefitArmorIndex].typeID);
    }
}
