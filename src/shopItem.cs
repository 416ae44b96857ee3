/*
 * Renders one shop cell and prepares the purchase record handed to the shop panel. SetInfo stores
 * the ShopItmsInfo and the index. SetDate then looks up the item config, picks the currency from
 * bndyb, and shows the limit counter, corner badge, coloured name and price. It copies these into
 * a single TempShop owned by the cell. OpenShopitem completes that TempShop with purchase defaults
 * and passes it to GUIManager.PadShop, with the remaining count lefCnt as the purchase maximum.
 */
using UnityEngine;
using com.game.data.bean;
using com.game;
using System;

public class shopItem : MonoBehaviour
{

    private ShopItmsInfo _data;
    private int _mktp;

    public int tpid;
    public UILabel itemName;
    public UISprite effect;
    public UILabel costmoney;
    public UISprite moneytype;
    public GuiBagItem item;
    public UILabel leftcnt;
    private TempShop _tempShop;
    public GameObject selected;
    private int Index;
    private int lefCnt;
    public shopItem()
    {
        // _mktp stays 1 and lefCnt stays -1 until SetDate runs.
        _mktp = 1;
        _tempShop = new TempShop();
        lefCnt = -1;
    }

    private void SetDate(bool isCheckLimit = false)
    {
        tpid = (int)_data.tpid;
        lefCnt = -1;

        _tempShop.tpid = (uint)tpid;
        _tempShop.BASE_SHOP = _data.BASE_SHOP;

        // An unknown tpid only logs an error and leaves the cell's previous text in place.
        if (LoadConfigManager.ItemContainer.dict.ContainsKey(tpid.ToString()))
        {
            T_base_item baseitem = LoadConfigManager.ItemContainer.dict[tpid.ToString()];


            // The icon is set before the null check, so a null config entry still shows the icon
            // but nothing else.
            item.SetValue(tpid);

            if (baseitem == null)
            {
                return;
            }

            // bndyb decides both the market type (14 or 15) and which price field is read below,
            // so the two branches must stay in step.
            if (_data.bndyb > 0)
            {
                _mktp = 14;
                _tempShop.mktp = (uint)_mktp;
                _tempShop._moneySpritename = "金币";

            }
            else
            {
                _mktp = 15;
                _tempShop.mktp = (uint)_mktp;
                _tempShop._moneySpritename = "钻石";

            }

            if (isCheckLimit)
            {
                // A daily limit wins over a weekly one; with neither, both limits are zeroed and
                // the counter is hidden.
                if (_data.daycanbuy > 0)
                {
                    _tempShop.dayCanBuy = (int)_data.daycanbuy;
                    refreshDayCanBuyText((int)_data.daycanbuy);
                }
                else if (_data.weekcanbuy > 0)
                {
                    _tempShop.weekCanBuy = (int)_data.weekcanbuy;
                    refreshDayCanBuyText((int)_data.weekcanbuy);
                }
                else
                {
                    _tempShop.dayCanBuy = 0;
                    _tempShop.weekCanBuy = 0;
                    leftcnt.gameObject.SetActive(false);
                }
            }
            else
            {
                leftcnt.gameObject.SetActive(false);
            }


            if (_data.showeff > 0)
            {
                showeffect((int)_data.showeff);
            }
            else
            {
                effect.gameObject.SetActive(false);
            }

            string costmoneystr = string.Empty;
            string namecolor = "ffffff";

            // The quality colour string replaces the default and is prefixed to the name.
            namecolor = UIUtility.GetItemColorbyQual(baseitem.QUALITY);

            _tempShop.itemname = namecolor + baseitem.NAME;

            if (_data.bndyb > 0)
            {
                _tempShop._costmoney = (int)_data.BIND_DIAMOND;
            }
            else
            {
                _tempShop._costmoney = (int)_data.DIAMOND;
            }



            if (PlayerManager.characterInfo.isSuperVip)  // 超级VIP享受商城折扣
            {
                // VALUE is applied in tenths: a value of 8 turns a price of 125 into 125*8*0.1 =
                // 100, with the int cast truncating any fraction. Only the label is discounted;
                // _costmoney keeps the full price.
                float discount = LoadConfigManager.CommonConstantContainer.dict["16"].VALUE;
                costmoney.text = ((int)(_tempShop._costmoney * discount * 0.1f)).ToString();
            }
            else
            {
                costmoney.text = _tempShop._costmoney.ToString();
            }
            itemName.text = _tempShop.itemname;
            moneytype.spriteName = _tempShop._moneySpritename;
        }
        else
        {
            Debug.LogError(System.String.Format("setData出现错误,物品表不包括{0}", tpid));
        }
    }

    public void setSelectedShow(bool o)
    {
        selected.SetActive(o);
    }

    public int getIndex()
    {
        return Index;
    }

    public void SetInfo(ShopItmsInfo data, int idx = 0,bool isCheckLimit_ =false)
    {
        Index = idx;
        _data = data;
        // A null entry keeps the new Index but leaves the display untouched.
        if (_data == null)
        {
            return;
        }
        SetDate(isCheckLimit_);

    }
    private void showeffect(int eff = 0)  // 角标图片
    {
        if (this.effect != null)
        {

            this.effect.gameObject.SetActive(true);
            // Values 2 and 1 select the two badge sprites; any other positive value hides the
            // badge.
            if (eff == 2)
            {
                effect.spriteName = "角标-热销";
            }
            else if (eff == 1)
            {
                effect.spriteName = "角标-推荐";
            }
            else
            {
                this.effect.gameObject.SetActive(false);
            }

        }
    }

    private void refreshDayCanBuyText(int num)
    {
        string resTex = SystemManager.database.GetLanguagePark("shop", "dayCanBuy");
        int leftNum = GameDataManager.playerFunData.GetItemLeftCanBuyCnt(tpid, _mktp);
        // The returned count is subtracted from the limit, and -1 means no record, so the full
        // limit remains. Example: a limit of 5 and a returned 2 give lefCnt 3.
        if (leftNum != -1)//销售数量 -购买数量 = 剩余数量  
        {
            lefCnt = num - leftNum;
            resTex = DebugTrace.Printf(resTex, lefCnt.ToString());
        }
        else
        {
            lefCnt = num;
            resTex = DebugTrace.Printf(resTex, num.ToString());
        }


        leftcnt.text = resTex;
        leftcnt.gameObject.SetActive(true);
        // A cell with nothing left shows a grey icon.
        if (lefCnt == 0)
        {
            item.SetIconSpriteGray(true);
        }
    }
    public void OpenShopitem()
    {
        _tempShop.buyType = "shop";
        _tempShop.npcid = 0;
        _tempShop.usegold = false;
        _tempShop.gift_cid = -1;
        _tempShop.cnt = 1;
        // max is -1 when the item has no purchase limit or the limit check was off, because
        // SetDate resets lefCnt to -1.
        _tempShop.max = lefCnt;
        _tempShop.index = Index;

        // The panel receives this cell's own TempShop instance, so later SetInfo calls change the
        // object it holds.
        GUIManager.PadShop.setPriceAndDescShow(true, _tempShop);
        GameManager.audioManager.PlayUIJMTY1();
    }
}


/// <summary>
/// Data record for one pending purchase, filled by shopItem.SetDate and OpenShopitem and passed to
/// the shop panel.
/// </summary>
public class TempShop
{
    public uint tpid;
    public uint npcid;
    public bool usegold;
    public int gift_cid;
    public uint cnt;
    public uint mktp;
    public Action buyCallback;
    public Action closeCallback;
    public int max;
    public uint num;
    public int index;
    public T_base_shop BASE_SHOP;

    public int weekCanBuy;
    public int dayCanBuy;

    public string _leftcnttxt;
    public int _costmoney;
    public string _moneySpritename;
    public string itemname;
    public string explain;

    public string buyType;
}
