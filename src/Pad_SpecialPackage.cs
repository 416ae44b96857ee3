/*
 * Shows a panel of five discount packages. On enable it refreshes the shared time and claim data.
 * A toggle in group 444 picks the package, and UpdateData fills the panel from the show-config row
 * that matches that index and the player's career and sex. OnClickBuy opens a purchase dialog
 * priced from the shop config, and OnClickBuyGift sends a request whose id is 101 plus the index.
 * Disabling the panel unloads its textures and destroys the object, so each opening needs a fresh
 * instance.
 */
using UnityEngine;
using com.game.data.bean;
using System.Linq;
using System;

public class Pad_SpecialPackage : PadBase
{
    public UIToggle[] Toggles;
    public int CurrentToggleIndex;

    public GuiModelBag ModelPanel;
    public TextureManager texmanager;
    public GameObject BuyPanel;
    public GuiBagItem BuyPanelItem;
    public int CurBuyItemID;
    public UILabel BuyItemName;
    public UILabel TotalDiamond;
    public UILabel TotalBuyNum;

    public UITexture[] Tex;
    public GameObject Mask;

    public GameObject ReceiveBtn;
    public GameObject HaveReceiveBtn;
    public UILabel LeftTime;

    public GuiBagItem ShowItem;
    public GameObject ShowArea;
    public GameObject ShowArea2;

    public UIGrid RewardGrid;
    public UIGrid RewardGrid2;
    public GuiBagItem TempBagItem;

    public GameObject Box;

    public UITexture Title;

    protected override void OnEnable()
    {
        base.OnEnable();
        PadDataManager._specialpackageData.InitTehuiData();
    }

    public void LoadAllTexture(System.Action done = null)
    {
        LuaHelper.LoadTexture("SpecialTitle", (t) => { Title.mainTexture = t; });
        LuaHelper.LoadTexture("tehui1", (t) => { Tex[0].mainTexture = t; });
        LuaHelper.LoadTexture("tehui2", (t) => { Tex[1].mainTexture = t; });
        LuaHelper.LoadTexture("tehui3", (t) => { Tex[2].mainTexture = t; });
        LuaHelper.LoadTexture("tehui4", (t) => { Tex[3].mainTexture = t; });
        // tehui5 fills slot 5 and roleBg fills slot 4, so Tex must hold at least six entries.
        LuaHelper.LoadTexture("tehui5", (t) => { Tex[5].mainTexture = t; });
        // done is called only from the roleBg callback, and the other loads may still be pending
        // when it runs.
        LuaHelper.LoadTexture("roleBg", (t) => { Tex[4].mainTexture = t; if (done != null) done(); });
    }

    public void UnloadAllTexture()
    {
        LuaHelper.UnloadObject("tehui1",false);
        LuaHelper.UnloadObject("tehui2", false);
        LuaHelper.UnloadObject("tehui3", false);
        LuaHelper.UnloadObject("tehui4", false);
        LuaHelper.UnloadObject("tehui5", false);
        LuaHelper.UnloadObject("roleBg", false);
    }
    protected override void OnDisable()
    {
        base.OnDisable();      
        UnloadAllTexture();
        // The panel destroys itself whenever it is disabled.
        Destroy(gameObject);
    }

    public void OnToggleValueChange()
    {
        // Only a toggle that turns on is handled, so the off event from the previous toggle is
        // ignored. A name that matches no package keeps the old index but still refreshes the
        // panel.
        if (UIToggle.current.value && UIToggle.current.group == 444)
        {
            if (UIToggle.current.name == "Package1")
            {
                CurrentToggleIndex = 0;
            }
            else if (UIToggle.current.name == "Package2")
            {
                CurrentToggleIndex = 1;
            }
            else if (UIToggle.current.name == "Package3")
            {
                CurrentToggleIndex = 2;
            }
            else if (UIToggle.current.name == "Package4")
            {
                CurrentToggleIndex = 3;
            }
            else if (UIToggle.current.name == "Package5")
            {
                CurrentToggleIndex = 4;
            }
            UpdateData(CurrentToggleIndex);
        }
    }

    public void UpdateData(int index)
    {
        //贴图
        texmanager.LoadTextureNow("tehuides" + index);
        // LeftTime was computed by InitTehuiData when the panel was enabled and is not recomputed
        // here.
        LeftTime.text = string.Format("{0}天{1}时{2}分", PadDataManager._specialpackageData.LeftTime.Day, PadDataManager._specialpackageData.LeftTime.Hour, PadDataManager._specialpackageData.LeftTime.Min);

        if (PadDataManager._specialpackageData.HaveReceiveIndex.Contains(index))
        {
            ReceiveBtn.SetActive(false);
            HaveReceiveBtn.SetActive(true);
        }
        else
        {
            ReceiveBtn.SetActive(true);
            HaveReceiveBtn.SetActive(false);
        }

        //T_base_tehui_show
        int carr = PlayerManager.characterInfo.carr;
        int sex = (int)PlayerManager.characterInfo.sex;
        // Config types are 1-based, so index 0 maps to TSHOW_TYPE 1. Rows with TH_SEX 2 match
        // either sex, and the first match wins; if no row matches, indexing [0] throws.
        int type = index + 1;
        T_base_tehui_show thisData = LoadConfigManager.TehuiShowContainer.list.Where(o => o.TSHOW_TYPE == type && o.TH_CAREER == carr && (o.TH_SEX == sex || o.TH_SEX == 2)).ToList()[0];
        int TSHOW_STYLE = thisData.TSHOW_STYLE;
        int SHOP_ID = thisData.SHOP_ID;
        CurBuyItemID = SHOP_ID;


        // A reward string containing '|' splits into two parts. The first part is a
        // comma-separated single item shown in ShowItem, and the second goes into RewardGrid.
        // Without '|', the whole string goes into RewardGrid2.
        string[] sArr = thisData.TSHOW_REWARD.Split('|');
        if (sArr.Length > 1)
        {
            string[] fashionData = sArr[0].Split(',');
            BagItem fashionItem = ClanData.GetBagItem(fashionData);
            ShowItem.SetValue(fashionItem, false);
            UtilityTools.AddRewardToGrid(TempBagItem, sArr[1], RewardGrid);
            ShowArea.SetActive(true);
            ShowArea2.SetActive(false);
        }
        else
        {
            UtilityTools.AddRewardToGrid(TempBagItem, thisData.TSHOW_REWARD, RewardGrid2);
            ShowArea.SetActive(false);
            ShowArea2.SetActive(true);
        }

        //model or pic
        if (thisData.STYLE_TYPE == 1)
        {
            // STYLE_TYPE 1 spawns a model, using TSHOW_STYLE as the key into the model-show
            // dictionary; any other style shows Box instead.
            Box.SetActive(false);
            ModelPanel.gameObject.SetActive(true);
            T_base_modelshow modelData = LoadConfigManager.ModelShowContainer.dic[thisData.TSHOW_STYLE];
            ModelPanel.SpawnNuiModel(ModelPanel.transform, thisData.TSHOW_STYLE, modelData.UISCALE, modelData.BOSS_ROT, null, modelData.BOSS_HEIGHT, modelData.BOSS_WITDH, 0, false);
        }
        else 
        {
            Box.SetActive(true);
            ModelPanel.gameObject.SetActive(false);
        }
    }
    public void OnClickReceiveBtn()
    {
    }
    public void OnClickCloseBtn()
    {
        ShowPad(false);
    }

    public void OnClickCloseBuyPanel(GameObject go)
    {
        BuyPanel.SetActive(false);
    }

    public void OnClickBuy()
    {
        if (CurBuyItemID != 0)
        {
            // The shop dictionary is keyed by the id as a string.
            T_base_shop thisShop = LoadConfigManager.ShopContainer.dict[CurBuyItemID.ToString()];
            BuyPanelItem.SetValue(thisShop.ITEM_ID.ToInt());
            BuyItemName.text = BuyPanelItem.bagItem.ItemConfig.NAME;
            // The quantity is parsed from the label's text and multiplied by the unit price, so a
            // price of 30 with quantity 2 shows 60.
            int num = TotalBuyNum.text.ToInt();
            TotalDiamond.text = ((thisShop.DIAMOND * num)).ToString();
            BuyPanel.SetActive(true);
        }
    }

    public void OnClickBuyGift()
    {
        // Toggle indices 0 to 4 map to package ids 101 to 105.
        CServicesWelfareHall.SendDiscountPackageBuy(101 + CurrentToggleIndex);
    }

    protected override void Start()
    {
        // Clicking the mask closes the purchase dialog.
        UIEventListener.Get(Mask).onClick = OnClickCloseBuyPanel;
    }

    public void SetCurrentToggleIndex(int index)
    {
        CurrentToggleIndex = index;
        // Only the toggle at the given index is switched on; every other toggle is switched off.
        for (int i = 0; i < Toggles.Length; i++)
            Toggles[i].Set(i == CurrentToggleIndex ? true : false);
    }

    void Update()
    {
    }


}
