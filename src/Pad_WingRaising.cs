/*
 * Drives a two-tab wing panel: one tab shows the current wing level's attributes, the gains to the
 * next level, the upgrade cost, the skills and a 3D model you can step through by wing type; the
 * other shows the refining level, experience, cost and old and new skill lists. The values come
 * from PadDataManager._wingRaisingData and the LoadConfigManager tables. The click handlers only
 * send requests through CServicesWing and play a sound; they do not redraw anything. The public
 * refresh methods (UpdateWingData, NowSkill, UpDateXiLianData, UpDateConfirmXiLianData) are what
 * redraw the panel. ShowPad loads both background textures, and OnDisable unloads them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using com.game.data.bean;

/// <summary>
/// 翅膀培养
/// </summary>
public class Pad_WingRaising : PadBase
{
    [Header("公用变量")]
    public UIToggle[] Toggles;
    public UITexture MainBg;
    public UITexture ModeBg;
    public GameObject WingPanle;
    public GameObject XiLianPanle;
    /// <summary>
    /// Index of the selected tab, where 0 is wing and 1 is refining. Only SetCurrentToggle writes
    /// it, and OnClickHelp reads it to pick the help text.
    /// </summary>
    private int CurrentSelectToggle;

    [Header("翅膀")]
    public UILabel WingName;
    public GuiModelBag ModeBag;
    public GameObject HelpObj;
    public UILabel Topbg_Name;
    public UILabel Topbg_Level;
    public UILabel Topbg_sss;
    public UILabel Topbg_Combat;
    public UILabel Topbg_Arrname;
    public UILabel Topbg_Arrnum;
    public UILabel Topbg_Upnum;
    public GameObject Topbg_UpObj;
    public UILabel Topbg_NeedGoldLab;
    public List<GuiBagItem> NeedItems;
    public GameObject UpLeveBtn;
    public UILabel UpLeveBtnLab;
    public GameObject HuanHuaBtn;
    public UIButton LeftBtn;
    public UIButton RightBtn;
    public UIGrid NowSkillGrid;
    /// <summary>
    /// Pool of skill item clones that CreatItem grows and reuses, so the items are not rebuilt on
    /// each refresh.
    /// </summary>
    public List<tempSkillItem> NowSkillList = new List<tempSkillItem>();
    public GameObject NeedPanel;
    public GameObject MaxLable;

    /// <summary>
    /// wingIndex is the wing type being previewed with the arrows. nowIndex is the type of the wing
    /// at the current level. _setBtnState compares the two to decide which controls show.
    /// </summary>
    private int wingIndex = 1;
    private int nowIndex = 1;
    /// <summary>
    /// Highest wing type the right arrow can reach; Awake sets it.
    /// </summary>
    private int maxIndex;
    private bool isMax;

    [Header("翅膀洗练")]
    public UILabel XiLianLevel;
    public UIProgressBar Progress;
    public UILabel ProgressLab;
    public tempSkillItem SkillItem;
    public UIGrid OldSkillGrid;
    public UIGrid NewSkillGrid;
    public UILabel MsgLab;
    public GuiBagItem XiLianNeedItem;
    public UISpriteAnimation WashEffect1;
    public UISpriteAnimation WashEffect2;
    private List<tempSkillItem> OldSkillList = new List<tempSkillItem>();
    private List<tempSkillItem> NewSkillList = new List<tempSkillItem>();

    [Header("技能点击提示")]
    public GameObject SkillTipsObj;
    public UILabel SkillTipName;
    public UILabel SkillTipDes;

    private string HelpTips=string.Empty;
    private T_base_wing tempWing;
    private T_base_wing tempNextWing;
    private string[] tempPro;
    private string[] tempNextPro;
    private string[] tempProData;
    private string[] tempNextProData;
    private string[] tempNeedItem;
    /// <summary>
    /// Style of the model last spawned by _setMode. It starts at 0, so a request for style 0 spawns
    /// nothing.
    /// </summary>
    private int oldStyle;
    /// <summary>
    /// Cached on the first drag so the component lookup is not repeated on every drag event.
    /// </summary>
    private UIDragRotation _dragRotate;

    /// <summary>
    /// 洗练
    /// </summary>
    private T_base_wing_xilian tempXiLianData;
    private bool isXiLianMax = false;


    protected override void Awake()
    {
        base.Awake();

        // Takes the WING_TYPE of the last entry in the wing list as the highest type. An empty
        // list would throw here.
        maxIndex = LoadConfigManager.wingContainer.list[LoadConfigManager.wingContainer.list.Count-1].WING_TYPE;
        MsgLab.text = SystemManager.database.GetLanguagePark("wingraising", "msgtext");
        // Dragging on the model background is forwarded to OnDragObject, which rotates the spawned
        // model.
        UIEventListener.Get(ModeBg.gameObject).onDrag += OnDragObject;
    }
    #region ShowContent 显示内容
    public override void ShowPad(bool isShow)
    {
        if (isShow)
        {
            //背景图
            LuaHelper.LoadTexture("wingbg", (obj) =>
            {
                ModeBg.mainTexture = (Texture2D)obj;
            });
            LuaHelper.LoadTexture("MainBg", (obj) =>
            {
                MainBg.mainTexture = (Texture2D)obj;
                // The base panel is shown only after MainBg has loaded, so it never appears
                // without its background.
                base.ShowPad(isShow);
                // The wing data is filled in a few frames after the panel shows, not straight away.
                DelayAction(5, UpdateWingData);
            });

            // Runs at once, before either load callback, so the wing tab is already selected when
            // the panel appears.
            SetCurrentToggle(0);
        }
        else
        {
            base.ShowPad(isShow);
        }
    }

    public void SetCurrentToggle(int toggle)
    {
        CurrentSelectToggle = toggle;
        // Each toggle is set, and only the one at the chosen index ends up on.
        for (int i = 0; i < Toggles.Length; ++i)
            Toggles[i].Set(i == CurrentSelectToggle);
    }

    //关闭面板
    public void OnClosePanle()
    {
        GameManager.audioManager.PlayUIJMTY1();
        ShowPad(false);
    }

    protected override void OnDisable()
    {
        base.OnDisable();

        // Releases the two textures that ShowPad loaded by the same names.
        LuaHelper.UnloadObject("MainBg", false);
        LuaHelper.UnloadObject("wingbg", false);
    }
    #endregion

    #region RedPoint

    public override void CheckRedPoint(int index = -1)
    {
        base.CheckRedPoint(index);
    }

    //判断“翅膀洗练”里面是否显示
    public void SetXiLianToggleState(bool isShow)
    {
        // Toggles[1] is the refining tab. UpdateWingData hides it while the level is below 21.
        Toggles[1].gameObject.SetActive(isShow);
    }

    #endregion

    #region 点击事件
    public void OnToggleValueChanged()
    {
        // A toggle turning off also fires this handler, so only a toggle turning on in group 110
        // is handled. The tab is identified by its GameObject name, and the click sound plays in
        // every case.
        if (UIToggle.current.value && UIToggle.current.group == 110)
        {
            if (UIToggle.current.name == "wingTog")
            {
                UpdateWingData();
                NowSkill();
                WingPanle.SetActive(true);
                XiLianPanle.SetActive(false);
                Toggles.SetLabelColor();
            }
            else if (UIToggle.current.name == "xilianTog")
            {
                UpDateXiLianData();
                UpDateConfirmXiLianData();
                WingPanle.SetActive(false);
                XiLianPanle.SetActive(true);
                Toggles.SetLabelColor();
            }
        }
        GameManager.audioManager.PlayUIJMTY1();
    }

    public void OnClickHelp()
    {
        // If the index is neither 0 nor 1, HelpTips keeps whatever text it had before.
        if (CurrentSelectToggle == 0)
        {
            HelpTips = SystemManager.database.GetLanguagePark("wingraising", "wingtips1");
        }
        else if (CurrentSelectToggle==1)
        {
            HelpTips = SystemManager.database.GetLanguagePark("wingraising", "wingtips2");
        }
        UIToolTipManager.Instance.ShowHelpTip(HelpTips);
    }
    #endregion
    #region 翅膀部分
    /// <summary>
    /// 更新全部
    /// </summary>
    public void UpdateWingData()
    {
        int i = 0;
        //是否能洗练
        SetXiLianToggleState(PadDataManager._wingRaisingData.CurrnLevel >= 21);

        //是否满级
        if (PadDataManager._wingRaisingData.CurrnLevel == LoadConfigManager.wingContainer.dict.Count)
        {
            isMax = true;
        }

        // If the level is missing, tempWing keeps its previous value.
        if (LoadConfigManager.wingContainer.dict.ContainsKey(PadDataManager._wingRaisingData.CurrnLevel))
        {
            tempWing = LoadConfigManager.wingContainer.dict[PadDataManager._wingRaisingData.CurrnLevel];
        }

        if (!isMax)
        {
            // Below max, the next level must exist in the dict, or the indexer throws.
            tempNextWing = LoadConfigManager.wingContainer.dict[PadDataManager._wingRaisingData.CurrnLevel + 1];
        }
        else
        {
            // At max, the next level is the current one, so every displayed gain works out to
            // zero.
            tempNextWing = tempWing;
        }
       
        tempPro = tempWing.PRO.split(";");
        tempNextPro = tempNextWing.PRO.split(";");
        if (tempPro == null) return;

        int mode = 0;
        // Resets the preview to the owned wing type, so the arrows start from the wing the player
        // has.
        nowIndex = tempWing.WING_TYPE;
        mode = tempWing.STYLE;
        wingIndex = nowIndex;

        _setBtnState();
        _setMode(mode);
       
        if (tempNextWing != null)
        {
            // The button reads "进阶" when the next level belongs to a different wing type,
            // otherwise "培养". At max both levels are the same, so it reads "培养".
            if (tempNextWing.WING_TYPE != nowIndex)
            {
                UpLeveBtnLab.text = "进阶";
            }
            else
            {
                UpLeveBtnLab.text = "培养";
            }
        }

       
        StringBuilder sbName = new StringBuilder(); StringBuilder sbValue = new StringBuilder(); StringBuilder sbNext = new StringBuilder();
        int T_Combat = 0;

        // Each PRO entry is "attributeId,value". tempNextPro is read with the same index, so both
        // levels must list the same attributes in the same order. For a rate attribute, 125 now
        // and 150 next shows 12.5% and a gain of 2.5%; for a plain one, 300 and 350 shows 300 and
        // 50.
        for (i = 0; i < tempPro.Length; i++)
        {
            tempProData = tempPro[i].split(",");
            tempNextProData = tempNextPro[i].split(",");
            var tempFighterProperty = LoadConfigManager.FighterPropertyContainer.dict[tempProData[0]];

            if (tempFighterProperty.IS_RATE==0)
            {
                sbValue.Append(tempProData[1]);
                sbNext.Append(tempNextProData[1].ToInt() - tempProData[1].ToInt());
            }
            else
            {
                sbValue.Append((Math.Round(tempProData[1].ToInt() * 0.1, 1)).ToString()); sbValue.Append("%");
                sbNext.Append((Math.Round(tempNextProData[1].ToInt() * 0.1, 1) - Math.Round(tempProData[1].ToInt() * 0.1, 1)).ToString()); sbNext.Append("%");

            }
            sbName.Append(tempFighterProperty.NAME);
         
            //最后一个不加“\n"
            if (i != tempPro.Length - 1)
            {
                sbName.Append("\n");
                sbValue.Append("\n");
                sbNext.Append("\n");
            }

            // Combat power adds, for each attribute, BATTLE_RATE times the raw value, truncated to
            // an int. For example, "0.5" times 125 is 62.5, which adds 62.
            T_Combat += (int)(float.Parse(tempFighterProperty.BATTLE_RATE) * tempProData[1].ToInt());
        }
       
        _setNeedItem();

        Topbg_Arrname.text = sbName.ToString();
        Topbg_Arrnum.text = sbValue.ToString();
        Topbg_Upnum.text = sbNext.ToString();
        Topbg_Name.text = tempWing.NAME;
        Topbg_NeedGoldLab.text = string.Format("{0}{1}", SystemManager.database.GetLanguagePark("wingraising", "needgold"),
            tempWing.COST_MONEY);
        Topbg_Combat.text = string.Format("{0}{1}", SystemManager.database.GetLanguagePark("wingraising", "combat"), T_Combat);
    }

    /// <summary>
    /// Hides every cost slot, then fills one slot per COST_ITEM entry ("itemId,count") with the
    /// owned and required amounts. More entries than NeedItems slots would index past the list.
    /// </summary>
    private void _setNeedItem()
    {
        tempNeedItem = tempWing.COST_ITEM.split(";");

        string[] tempData = null;

        for (int i = 0; i < NeedItems.Count; i++)
        {
            NeedItems[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < tempNeedItem.Length; i++)
        {
            tempData = tempNeedItem[i].split(",");
            var tempNum = PlayerManager.bagPacks.GetItemCount(int.Parse(tempData[0]));
            NeedItems[i].SetValue(int.Parse(tempData[0]));
            NeedItems[i].SetItemNum(tempNum,tempData[1].ToInt());
            NeedItems[i].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 技能显示
    /// </summary>
    public void NowSkill()
    {
        //当前使用的翅膀的技能
        CreatItem(PadDataManager._wingRaisingData.NowSkillId.Count, NowSkillGrid, SkillItem, NowSkillList);
        // CreatItem first makes sure at least this many active items exist, so indexing
        // NowSkillList here is in range.
        for (int i = 0; i < PadDataManager._wingRaisingData.NowSkillId.Count; i++)
        {
            NowSkillList[i].SetValue(PadDataManager._wingRaisingData.NowSkillId[i]);
        }
    }



    /// <summary>
    /// 进阶与培养、鍜冶
    /// </summary>
    public void OnClickUpLevel()
    {
        // Only sends the upgrade request; the panel changes only when a refresh method runs.
        CServicesWing.SendWingUplevelData();
        GameManager.audioManager.PlayUIJMTY1();
    }

    /// <summary>
    /// 翅膀幻化
    /// </summary>
    public void OnClickPutOn()
    {
        // If the previewed type is the one currently worn, 0 is sent instead. This matches the
        // "取消幻化" label that SetHuanHuaBtnState shows in that case.
        int index = wingIndex;
        if (PadDataManager._wingRaisingData.CurrnWingType== wingIndex)
        {
            index = 0;
        }
        CServicesWing.SendWingWearData(index);
        
        GameManager.audioManager.PlayUIJMTY1();
    }

    /// <summary>
    /// 左边按钮
    /// </summary>
    public void OnClickLeft()
    {
        // Stepping the preview changes only the model, the arrows and the panels. The attribute
        // text still describes the current level.
        if (wingIndex>1)
        {
            wingIndex--;
            _setMode(LoadConfigManager.wingContainer.modeStyle[wingIndex]);
            _setBtnState();
            GameManager.audioManager.PlayUIJMTY1();
        }
    }

    /// <summary>
    /// 右边按钮
    /// </summary>
    public void OnClickRight()
    {
        if (wingIndex<maxIndex)
        {
            wingIndex++;
            _setMode(LoadConfigManager.wingContainer.modeStyle[wingIndex]);
            _setBtnState();
            GameManager.audioManager.PlayUIJMTY1();
        }
    }

    private void _setMode(int style)
    {
        // The model is respawned only when the style changes, which avoids rebuilding it on
        // repeated clicks at the same style.
        if(oldStyle!= style)
        {
            ModeBag.SpawnNuiModel(ModeBag.transform, 50, 150, 20, null, 0, 0, style, true);
            oldStyle = style;
        }
    }


    private void OnDragObject(GameObject go, Vector2 deltaPos)
    {
        if (_dragRotate == null)
        {
            // Uses the UIDragRotation on the model's first child, or adds one if the child has
            // none. The result is cached in _dragRotate.
            _dragRotate = ModeBag.transform.GetChild(0).GetComponent<UIDragRotation>();
            if (_dragRotate == null)
            {
                _dragRotate = ModeBag.transform.GetChild(0).gameObject.AddComponent<UIDragRotation>();
            }
        }

        if (_dragRotate != null)
        {
            _dragRotate.OnDragObject(deltaPos);
        }
    }

    private void AddModeToPanel()
    {
        ModeBag.SpawnNuiModel(ModeBag.transform, 50, 150, 20, null, 0, 0, 0, true);
    }

    private void _setBtnState()
    {
        // The left arrow is disabled at type 1 and the right arrow at maxIndex; both are enabled
        // in between.
        if(wingIndex == 1)
        {
            LeftBtn.isEnabled = false;
            RightBtn.isEnabled = true;
        }
        else if(wingIndex == maxIndex)
        {
            RightBtn.isEnabled = false;
            LeftBtn.isEnabled = true;
        }
        else
        {
            LeftBtn.isEnabled = true;
            RightBtn.isEnabled = true;
        }

        // When previewing a type below the owned one, or when at max, the cost and upgrade
        // controls are hidden and the max label shows. At the owned type both upgrade and wear
        // show. Above it, the wear button is hidden because that wing is not yet owned.
        if (nowIndex>wingIndex|| isMax)
        {
            NeedPanel.SetActive(false);
            UpLeveBtn.SetActive(false);
            Topbg_UpObj.SetActive(false);
            HuanHuaBtn.SetActive(true);
            MaxLable.SetActive(true);
        }
        else if (nowIndex == wingIndex)
        {
            HuanHuaBtn.SetActive(true);
            UpLeveBtn.SetActive(true);
            NeedPanel.SetActive(true);
            Topbg_UpObj.SetActive(true);
            MaxLable.SetActive(false);
        }
        else
        {
            MaxLable.SetActive(false);
            HuanHuaBtn.SetActive(false);
            UpLeveBtn.SetActive(true);
            Topbg_UpObj.SetActive(true);
            NeedPanel.SetActive(true);
        }

        //设置幻化按钮状态
        SetHuanHuaBtnState();

        // The title text key is built from the previewed type, for example "step_3".
        WingName.text = SystemManager.database.GetLanguagePark("wingraising","step_"+wingIndex);
    }

    /// <summary>
    /// 设置幻化按钮状态
    /// </summary>
    public void SetHuanHuaBtnState()
    {
        // The label is the button's second child. It offers to cancel when the previewed type is
        // the worn one.
        if (PadDataManager._wingRaisingData.CurrnWingType == wingIndex)
        {
            HuanHuaBtn.transform.GetChild(1).GetComponent<UILabel>().text = "取消幻化";
        }
        else
        {

            HuanHuaBtn.transform.GetChild(1).GetComponent<UILabel>().text = "幻化";
        }
    }
    #endregion
    #region 翅膀洗练

    /// <summary>
    /// 洗练
    /// </summary>
    public void OnClickXiLian()
    {
        CServicesWing.SendWingXilianData();
    }

    /// <summary>
    /// 替换技能
    /// </summary>
    public void OnClickChangeSkill()
    {
        CServicesWing.SendWingConfirmXiLianData();
    }

    /// <summary>
    /// 更新洗练信息
    /// </summary>
    public void UpDateXiLianData()
    {
        // Reset on each call so that a drop in level clears the max state.
        isXiLianMax = false;

        // The refining level is max when it equals the number of refining config entries.
        if (PadDataManager._wingRaisingData.XiLianLevel == LoadConfigManager.wingXiLianContainer.list.Count)
        {
            isXiLianMax = true;
        }

        tempXiLianData = LoadConfigManager.wingXiLianContainer.dict[PadDataManager._wingRaisingData.XiLianLevel];
        
        XiLianLevel.text = string.Format("洗练等级：{0}级", PadDataManager._wingRaisingData.XiLianLevel);
        // The bar shows the fraction of this level's EXP. For example, 40 of 100 gives 0.4.
        Progress.value = (float)PadDataManager._wingRaisingData.XiLianExp/ (float)tempXiLianData.EXP;

        // The finished text shows only at the max level with full experience. Otherwise the label
        // reads, for example, "40 / 100".
        if (isXiLianMax && PadDataManager._wingRaisingData.XiLianExp == tempXiLianData.EXP)
        {
            ProgressLab.text = SystemManager.database.GetLanguagePark("textmsg", "text43");
        }
        else
        {
            ProgressLab.text = PadDataManager._wingRaisingData.XiLianExp + " / " + tempXiLianData.EXP;
        }
        
        // Unlike the wing cost, the refining cost is a single "itemId,count" pair.
        string[] tempData = tempXiLianData.COST_ITEM.split(",");
        var tempNum = PlayerManager.bagPacks.GetItemCount(int.Parse(tempData[0]));
        XiLianNeedItem.SetValue(int.Parse(tempData[0]));
        XiLianNeedItem.SetItemNum(tempNum, tempData[1].ToInt());

        CreatItem(PadDataManager._wingRaisingData.SkillId.Count, NewSkillGrid, SkillItem, NewSkillList);
        for (int i = 0; i < PadDataManager._wingRaisingData.SkillId.Count; i++)
        {
            NewSkillList[i].SetValue(PadDataManager._wingRaisingData.SkillId[i]);
        }
    }

    /// <summary>
    /// 确定洗练
    /// </summary>
    public void UpDateConfirmXiLianData()
    {
        // SkillId fills the new-skill grid and NowSkillId fills the old-skill grid, so both result
        // sets can be compared side by side.
        CreatItem(PadDataManager._wingRaisingData.SkillId.Count, NewSkillGrid, SkillItem, NewSkillList);
        for (int i = 0; i < PadDataManager._wingRaisingData.SkillId.Count; i++)
        {
            NewSkillList[i].SetValue(PadDataManager._wingRaisingData.SkillId[i]);
        }

        CreatItem(PadDataManager._wingRaisingData.NowSkillId.Count, OldSkillGrid, SkillItem, OldSkillList);
        for (int i = 0; i < PadDataManager._wingRaisingData.NowSkillId.Count; i++)
        {
            OldSkillList[i].SetValue(PadDataManager._wingRaisingData.NowSkillId[i]);
        }
    }

    //传入数量，grid，物体,临时集合
    private void CreatItem(int count, UIGrid grid, tempSkillItem obj, List<tempSkillItem> skilllist)
    {
        // Grows the pool by cloning obj under the grid until it holds count items and never
        // destroys any. Items beyond count are deactivated. For example, with 5 pooled and count
        // 3, none are cloned, 0 to 2 are shown and 3 to 4 are hidden.
        List<tempSkillItem> temp_ClassList = skilllist;

        if (count > temp_ClassList.Count)
        {
            int tempCount = temp_ClassList.Count;

            for (int a = 0; a < count - tempCount; a++)
            {
                tempSkillItem clone = UnityEngine.Object.Instantiate(obj);
                clone.transform.parent = grid.transform;
                clone.transform.localScale = Vector3.one;
                clone.transform.localPosition = Vector3.zero;
                temp_ClassList.Add(clone);
            }
        }

        var enumer = temp_ClassList.GetEnumerator();
        int temp_Num = 0;
        while (enumer.MoveNext())
        {

            var temp_Go = enumer.Current.gameObject;

            if (temp_Num < count)
                NGUITools.SetActive(temp_Go, true);
            else
                NGUITools.SetActive(temp_Go, false);

            // Each item is renamed with its two-digit pool index, so the third item is "02".
            temp_Go.name = temp_Num.ToString("d2");
            temp_Num++;
        }
        enumer.Dispose();
        // Asks the grid to lay out its children again on its next update, after the active set has
        // changed.
        grid.repositionNow = true;
    }

    /// <summary>
    /// 显示动画
    /// </summary>
    public void ShowEffect(int index)
    {
        UISpriteAnimation Effect = null ;
        // Index 1 selects WashEffect1 and index 2 selects WashEffect2.
        if (index==1)
        {
            Effect = WashEffect1;
        }
        else if (index == 2)
        {
            Effect = WashEffect2;
        }

        Effect.gameObject.SetActive(true);
        // The animation is rewound before playing so that repeated calls restart it, and
        // OnceDoneAction hides it after a single run.
        Effect.ResetToBeginning();
        Effect.OnceDoneAction = () =>
        {
            Effect.gameObject.SetActive(false);
        };
        Effect.Play();
    }

    /// <summary>
    /// 显示技能提示
    /// </summary>
    /// <param name="isShow"></param>
    /// <param name="skillName"></param>
    /// <param name="skillDes"></param>
    public void ShowSkillTips(bool isShow,string skillName="",string skillDes="")
    {
        // The name and description are written even when hiding, so closing with the defaults also
        // clears the old text.
        SkillTipsObj.SetActive(isShow);
        SkillTipName.text = skillName;
        SkillTipDes.text = skillDes;


    }
    /// <summary>
    /// 点击该Obj关闭提示面板
    /// </summary>
    public void OnClickCloseSkillTips()
    {
        ShowSkillTips(false, string.Empty, string.Empty);

    }
    #endregion
}
