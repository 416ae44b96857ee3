/*
 * Drives the first-charge panel, which has two pages: a first-reward page and a cumulative-charge
 * page of tiered rewards. On enable, InitTotalData shows the paid diamond total. It then either
 * fills the first page through InitFirstData or, once the first reward is claimed, only sends a
 * server request. InitNextData fills the second page from the tier list and claimed-id list in
 * PadDataManager._firstchargeData. Each ';'-separated reward entry there is a ','-separated field
 * list handed to ClanData.GetBagItem. Disabling unloads the two named textures and destroys the
 * panel object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.game.data.bean;
using UnityEngine;
using XLua;

[Hotfix]
public class Pad_FirstCharge : PadBase
{
    public UITexture MainBg;
    public UITexture Women;
    public UIGrid AwardGrid;
    public GameObject tempbagitem;
    public GameObject ShowItem;
    public GuiBagItem ShowBagItem;
    public GameObject First;
    public GameObject Next;
    public GameObject ChargeButton;
    public GameObject ReceiveButton;
    public FirstChargeItem[] ChargeItem;
    public UILabel CurDiamond;//当前已经充值钻石数
    public UILabel LeftDiamond;//还剩多少钻石
    public UILabel[] MoneyType;

    protected override void OnEnable()
    {
        base.OnEnable();

        // Reset before filling, so it stays "0" when InitNextData finds no slot in the NotReceive
        // state.
        LeftDiamond.text = "0";
        InitTotalData();
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        LuaHelper.UnloadObject("FirstChargeBg", false);
        LuaHelper.UnloadObject("FirstChargePic", false);
        // The panel object does not survive being hidden; the textures are unloaded by name before
        // it goes.
        Destroy(gameObject);
    }

    /// <summary>
    /// 点击去充值按钮
    /// </summary>
    public void OnClickChargeButton()
    {
        var linkfun = "openui_charge";
        UrlTrigger.Linkfun(linkfun);
    }

    /// <summary>
    /// 点击领取累充奖励按钮
    /// </summary>
    public void OnClickReceiveButton()
    {
        CServicesVip.SendReceiveFirstPay();
    }

    /// <summary>
    /// 关闭面板
    /// </summary>
    public void OnClickCloseBtn()
    {
        ShowPad(false);
    }

    public override void CheckRedPoint(int index = -1)
    {
        base.CheckRedPoint(index);
    }

    /// <summary>
    /// 初始首充界面
    /// </summary>
    public void InitFirstData()
    {
        First.SetActive(true);
        Next.SetActive(false);

        // Any paid diamonds swap the charge button for the claim button; zero keeps the charge
        // button.
        if (PlayerManager.characterInfo.totalPayDiamond > 0)
        {
            ChargeButton.SetActive(false);
            ReceiveButton.SetActive(true);
        }
        else
        {
            ChargeButton.SetActive(true);
            ReceiveButton.SetActive(false);
        }

        if (PadDataManager._firstchargeData.showitemreward.Length > 0)
        {
            string[] itemreward = PadDataManager._firstchargeData.showitemreward;
            // Entry 0 is the featured item and entries from 1 on fill the grid, so a one-entry
            // array leaves the grid empty.
            string[] strs = itemreward[0].Split(',');
            ShowBagItem.SetValue(ClanData.GetBagItem(strs), false);
            ShowBagItem.gameObject.FindChildByName("qual").SetActive(false);
            ShowBagItem.gameObject.FindChildByName("lock").SetActive(false);
            ShowBagItem.gameObject.FindChildByName("SpriteBg").SetActive(false);

            // An empty grid gets one cloned tempbagitem per entry; a filled grid has its existing
            // children updated in place instead of adding more.
            if (AwardGrid.transform.childCount == 0)
            {
                for (int i = 1; i < itemreward.Length; i++)
                {
                    string[] tempstrs = itemreward[i].Split(',');
                    GameObject go = GameObject.Instantiate(tempbagitem);
                    go.transform.SetParent(AwardGrid.transform, false);
                    GuiBagItem temp = go.GetComponent<GuiBagItem>();
                    temp.SetValue(ClanData.GetBagItem(tempstrs), false);
                }
            }
            else
            {
                for (int i = 1; i < itemreward.Length; i++)
                {
                    string[] tempstrs = itemreward[i].Split(',');
                    // Child i - 1 holds entry i, as the build loop above made them, so this
                    // assumes the grid already has itemreward.Length - 1 children.
                    var telet = AwardGrid.transform.GetChild(i - 1).gameObject;
                    var temp = telet.GetComponent<GuiBagItem>();
                    temp.SetValue(ClanData.GetBagItem(tempstrs), false);
                }
            }
        }
        AwardGrid.Reposition();
    }

    /// <summary>
    /// 初始连续不断充值界面
    /// </summary>
    public void InitNextData()
    {
        First.SetActive(false);
        Next.SetActive(true);
        List<T_base_open_activity> allData = PadDataManager._firstchargeData.ChargeReward;
        List<int> receivedchargereward = PadDataManager._firstchargeData.ReceivedChargeReward;
        // Both lists keep the config order of ChargeReward and split it by whether REWARD_ID is in
        // the claimed list.
        List<T_base_open_activity> unReceiveData = allData.Where(o => !receivedchargereward.Contains(o.REWARD_ID)).ToList();
        List<T_base_open_activity> diclaimedData = allData.Where(o => receivedchargereward.Contains(o.REWARD_ID)).ToList();

        // Unclaimed tiers fill the slots first; with fewer unclaimed tiers than slots, the tail
        // slots show the last claimed tiers as received.
        if (unReceiveData.Count >= ChargeItem.Length)
        {
            for (int i = 0; i < ChargeItem.Length; i++)
            {
                ChargeItem[i].SetInfo(unReceiveData[i], FirstChargeItem.State.None);
            }
        }
        else
        {
            for (int i = 0; i < unReceiveData.Count; i++)
            {
                ChargeItem[i].SetInfo(unReceiveData[i], FirstChargeItem.State.None);
            }
            // Example with 4 slots, 2 unclaimed and 5 claimed: j = 2 and k = 3, and i runs 4 then
            // 3, so slot 3 gets claimed[4] and slot 2 gets claimed[3].
            int j = ChargeItem.Length - unReceiveData.Count;
            int k = ChargeItem.Length - 1;
            for (int i = diclaimedData.Count - 1; i >= diclaimedData.Count - j; i--)
            {
                ChargeItem[k].SetInfo(diclaimedData[i], FirstChargeItem.State.HaveReceived);
                k--;
            }
        }

        //显示领取最低档位奖励所需的钻石。
        for (int i = 0; i < ChargeItem.Length; i++)
        {
            // Only the first slot in the NotReceive state sets the label, then the loop stops.
            if (ChargeItem[i].state == FirstChargeItem.State.NotReceive)
            {
                // Example: REQUIRE_VALUE 300 with 120 paid gives 180; with 500 paid the result
                // -200 is clamped to 0.
                int stilllinqu = ChargeItem[i].activity.REQUIRE_VALUE.ToInt() - PlayerManager.characterInfo.totalPayDiamond;
                if (stilllinqu < 0)
                {
                    stilllinqu = 0;
                }
                LeftDiamond.text = stilllinqu.ToString();
                break;
            }
        }
    }

    /// <summary>
    /// 初始化总界面
    /// </summary>
    public void InitTotalData()
    {
        CurDiamond.text = PlayerManager.characterInfo.totalPayDiamond.ToString();
        // This method does not call InitNextData itself; the claimed branch only sends the
        // rebate-hall request.
        if (!PlayerManager.characterInfo.HaveReceiveChargeReward)
        {
            InitFirstData();
        }
        else
        {
            CservicesRebateHall.SendRebateHallOpenSumPayInfo();
        }

        // One localized money-type string is written to every MoneyType label.
        var temp = SystemManager.database.GetLanguagePark("money", "moneytype");
        for (var i = 0; i < MoneyType.Length; i++)
        {
            MoneyType[i].text = temp;
        }
    }
}
