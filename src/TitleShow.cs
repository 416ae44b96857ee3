/*
 * Keeps the currency bar shown on panels: ShowTitle counts show and hide requests to decide
 * whether the right background stays visible, and refreshes the yb, bndyb and gold labels from
 * PlayerManager.characterInfo. The click handlers open the shop pad or a purchase dialog built by
 * AddSweepItem, setting PadBase.needCallBack first.
 */
using UnityEngine;
using com.game.data.bean;

public class TitleShow : MonoBehaviour
{
    //钻石
    public UILabel YbLabel;
    //绑定钻石
    public UILabel BndYbLabel;
    //金币
    public UILabel GoldLabel;

    //左背景
    public GameObject LeftBg;
    //右背景
    public GameObject RightBg;
    private int ShowCount = 0;

    /// <summary>
    /// 显示Title信息
    /// </summary>
    /// <param name="isShow"></param>
    public void ShowTitle(bool isShow, bool isShowLeftBg)
    {
        if (isShow)
        {
            // Requests are counted: two shows and one hide leave ShowCount at 1 and RightBg
            // visible, and extra hides stop at 0.
            ShowCount++;
        }
        else
        {
            ShowCount--;
        }

        ShowCount = ShowCount < 0 ? 0 : ShowCount;

        RightBg.SetActive(ShowCount > 0);

        if (LeftBg != null)
        {
            LeftBg.SetActive(isShowLeftBg);
        }

        UpdateMoney();
    }

    void Awake()
    {
    }

    void OnEnable()
    {
        UpdateMoney();
    }

    public void UpdateMoney()
    {
        // Skipped while inactive; OnEnable refreshes the labels once the bar is shown again.
        if (gameObject.activeSelf)
        {
            //钻石
            YbLabel.text = PlayerManager.characterInfo.yb.ToString();
            //绑定钻石
            BndYbLabel.text = PlayerManager.characterInfo.bndyb.ToString();
            //金币数量
            if (PlayerManager.characterInfo.gold >= 10000)
            {
                //以万为单位
                GoldLabel.text = (PlayerManager.characterInfo.gold/10000).ToString()+"万";
            }
            else
            {
                // Amounts from 10000 up take the branch above and are shown divided by 10000 with
                // the 万 suffix.
                GoldLabel.text = PlayerManager.characterInfo.gold.ToString();
            }
        }
    }

    /// <summary>
    /// 点击增加钻石
    /// </summary>
    public void OnCLickAddDiamond()
    {
        PadBase.needCallBack = true;
        GUIManager.PadShop.ShowPad(true, 3);
        GUIManager.PadShop.SetTitleToggle(0);
    }

    /// <summary>
    /// 点击增加金币
    /// </summary>
    public void OnCLickAddGold()
    {
        PadBase.needCallBack = true;
        AddSweepItem(111213, 133, 14, 5);
    }

    /// <summary>
    /// 点击增加银
    /// </summary>
    public void OnCLickAddSilver()
    {
        PadBase.needCallBack = true;
        AddSweepItem(111301, 134, 1, 5);
    }

    /// <summary>
    /// 跳转进入积分商店面板
    /// </summary> 
    public void OnClickIntegralMall()
    {
        if (GUIManager.PadIntegralMall != null)
        {
            // Clears the shared PadBase return state, so the integral mall opens with no pending
            // return callback.
            PadBase.needCallBack = false;
            PadBase.cachePb = null;
            PadBase.callback = null;

            GUIManager.PadIntegralMall.SetCurrentToggle(2);
            GUIManager.PadIntegralMall.ShowPad(true);
        }
    }

    /// <summary>
    /// 功能暂未开放提示
    /// </summary>
    public void NotOpen()
    {
        UIToolTipManager.Instance.ShowPopTipMessage("对不起，此功能本次测试暂不开放！", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
    }

    public void AddSweepItem(int itemID , int ShopID, int moneytype ,int Max = 5,System.Action buycallback = null)
    {
        // An item id of 0 opens nothing.
        if (itemID == 0)
        {
            return;
        }

        TempShop shop = new TempShop();
        shop.buyType = "items";
        shop.tpid = (uint)itemID;
        shop.npcid = 0;
        shop.mktp = (uint)moneytype;
        shop.gift_cid = -1;
        shop.cnt = 1;
        shop.max = Max;
        shop.usegold = true;
        // A missing shop entry logs the id and aborts before the dialog opens.
        if (LoadConfigManager.ShopContainer.dict.ContainsKey(ShopID.ToString()))
        {
            shop.BASE_SHOP = LoadConfigManager.ShopContainer.dict[ShopID.ToString()];
        }
        else { Debug.LogError(ShopID.ToString()); return; }



        shop.buyCallback = BuyAc;
        // A caller-supplied callback takes precedence over the static BuyAc, which OnDisable
        // resets to null.
        if (buycallback != null)
        {
            shop.buyCallback = buycallback;
        }
        UIToolTipManager.Instance.ShowShopSecondPad(true, shop);
        GameManager.audioManager.PlayUIJMTY1();
    }

    public static System.Action BuyAc = null;

    public void buyItemCallback()
    {

    }

    void OnDisable()
    {
        BuyAc = null;
    }
}
