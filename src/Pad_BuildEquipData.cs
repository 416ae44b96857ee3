/*
 * Keeps the client-side state for the blacksmith pad. It sorts the player's bag and equipped items
 * into candidate lists for strengthening, washing and gem inlay, works out red-dot hints from
 * table-driven material costs, and checks compose requirements. It also applies server replies for
 * strengthen, compose, Tizhen, wash, open-hole and inlay to the cached items in
 * PlayerManager.bagPacks, then refreshes GUIManager._Pad_BuildEquip when that pad is non-null.
 * OnStrengthenEquipGridInit has to run before CheckPadRed, because the red-dot counters only scan
 * the six candidate dictionaries it fills. GetNeedItemIDList fills costItemDic and replaceItemDic,
 * and initCostItemListData and CheckComposeType then read what the latest call left there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.game;
using com.game.data.bean;
using UnityEngine;
using Com.Message;
using System.Xml.Serialization;

/// <summary>
/// Overrides CheckPadRed from PadData_base; the other members are called directly by handlers and
/// the pad UI.
/// </summary>
public class Pad_BuildEquipData : PadData_base
{
    /// <summary>
    /// Declared with new, so it hides the inherited member of this name; code working through a
    /// PadData_base reference reaches that member, not this dictionary. Maps an equipment subtype
    /// to the distinct strengthen levels listed for it in the strong-pro table.
    /// </summary>
    public new Dictionary<int, List<int>> StrengProDic;
    /// <summary>
    /// The _B dictionaries are filled from BagItemPackIndexs and keep that dictionary's keys; the
    /// _E ones come from EquipmentPackIndexs. All six are rebuilt from scratch on every
    /// OnStrengthenEquipGridInit call.
    /// </summary>
    public Dictionary<int, BagItem> buildEquipItemCurrent_B;
    public Dictionary<int, BagItem> WashEquipItemCurrent_B;
    public Dictionary<int, BagItem> GemEquipItemCurrent_B;
    public Dictionary<int, BagItem> buildEquipItemCurrent_E;
    public Dictionary<int, BagItem> WashEquipItemCurrent_E;
    public Dictionary<int, BagItem> GemEquipItemCurrent_E;


    /// <summary>
    /// Keys of candidate items that currently earn a red-dot hint, one list per feature.
    /// CheckPadRed clears them at the start of each run, and any non-empty list turns the app-icon
    /// mask on.
    /// </summary>
    public List<int> NeedRedEquip = new List<int>();
    public List<int> NeedRedCompose = new List<int>();
    public List<int> NeedRedWash = new List<int>();
    public List<int> NeedRedGem = new List<int>();
    /// <summary>
    /// When false, CheckPadRed skips the strengthen and wash counts but still counts gems.
    /// </summary>
    public bool OnceCheck = true;


    /// <summary>
    /// Caches row "1" of the system-open table; CheckPadRed fetches it on its first run and reuses
    /// it afterwards.
    /// </summary>
    private T_base_systemopen temp;

    /// <summary>
    /// All dictionaries and lists are created here, so later methods can call Clear and Add on them
    /// without null checks.
    /// </summary>
    public Pad_BuildEquipData()
    {
        this.StrengProDic = new Dictionary<int, List<int>>();
        this.buildEquipItemCurrent_B = new Dictionary<int, BagItem>();
        this.WashEquipItemCurrent_B = new Dictionary<int, BagItem>();
        this.GemEquipItemCurrent_B = new Dictionary<int, BagItem>();
        this.buildEquipItemCurrent_E = new Dictionary<int, BagItem>();
        this.WashEquipItemCurrent_E = new Dictionary<int, BagItem>();
        this.GemEquipItemCurrent_E = new Dictionary<int, BagItem>();

        // Five slots, indexed 0 to 4 by HaveQuipment; each maps a PlayerBackpackID to 1 for every
        // matching copy the player owns.
        NeedItemLists = new Dictionary<int, int>[] { new Dictionary<int, int>(), new Dictionary<int, int>(), new Dictionary<int, int>(), new Dictionary<int, int>(), new Dictionary<int, int>(), };

        costItemDic = new List<IntintMapMsg>();
        replaceItemDic = new Dictionary<int, int>();
    }
    /// <summary>
    /// Rebuilds the strengthen, wash and gem candidate sets for bag and equipped items. An item can
    /// end up in several sets at once.
    /// </summary>
    public void OnStrengthenEquipGridInit()
    {
        
        // Clearing first is required because the fills below use Add, which throws on a key that
        // is already present.
        buildEquipItemCurrent_B.Clear();
        WashEquipItemCurrent_B.Clear();
        GemEquipItemCurrent_B.Clear();
        WashEquipItemCurrent_E.Clear();
        buildEquipItemCurrent_E.Clear();
        GemEquipItemCurrent_E.Clear();

        {
            foreach (var dic in PlayerManager.bagPacks.EquipmentPackIndexs)
            {
                // Only the seven listed equipment subtypes can become strengthen or wash
                // candidates; gem eligibility is decided separately below, for any subtype.
                var subType = dic.Value.ItemConfig.SUB_TYPE;
                switch ((EquipConst.EquipType)subType)
                {
                    case EquipConst.EquipType.EQUIP_SUBTYPE_WEAPON://武器
                    case EquipConst.EquipType.EQUIP_SUBTYPE_CLOTHES:
                    case EquipConst.EquipType.EQUIP_SUBTYPE_HANDGUARD:
                    case EquipConst.EquipType.EQUIP_SUBTYPE_LEGGUARD:
                    case EquipConst.EquipType.EQUIP_SUBTYPE_SHOES:
                    case EquipConst.EquipType.EQUIP_SUBTYPE_ENTOPLASTRON:
                    case EquipConst.EquipType.EQUIP_SUBTYPE_ARMOUR://甲胄
                        // Strengthen candidates must have TYPE 6000 or 6100; this test is
                        // independent of the quality test that follows.
                        if (dic.Value.ItemConfig.TYPE == 6000 || dic.Value.ItemConfig.TYPE == 6100)
                        {
                            this.buildEquipItemCurrent_E.Add(dic.Key, dic.Value);
                        }
                        // Wash needs QUALITY of 4 or more; for example, a quality-4 weapon of TYPE
                        // 6000 lands in both the strengthen and the wash sets.
                        if (dic.Value.ItemConfig.QUALITY >= 4)
                        {
                            this.WashEquipItemCurrent_E.Add(dic.Key, dic.Value);
                        }
                        break;
                }
                // A subtype counts as gem-capable when it has a row in BesetContainer, even if it
                // is none of the seven cases above.
                if (LoadConfigManager.BesetContainer.Dic.ContainsKey(subType))
                {
                    this.GemEquipItemCurrent_E.Add(dic.Key, dic.Value);
                }

            }
        }
        // Same classification for items still in the bag, written into the _B dictionaries.
        foreach (var dic in PlayerManager.bagPacks.BagItemPackIndexs)
        {
            var subType = dic.Value.ItemConfig.SUB_TYPE;
            switch ((EquipConst.EquipType)subType)
            {
                case EquipConst.EquipType.EQUIP_SUBTYPE_WEAPON://武器
                case EquipConst.EquipType.EQUIP_SUBTYPE_CLOTHES:
                case EquipConst.EquipType.EQUIP_SUBTYPE_HANDGUARD:
                case EquipConst.EquipType.EQUIP_SUBTYPE_LEGGUARD:
                case EquipConst.EquipType.EQUIP_SUBTYPE_SHOES:
                case EquipConst.EquipType.EQUIP_SUBTYPE_ENTOPLASTRON:
                case EquipConst.EquipType.EQUIP_SUBTYPE_ARMOUR://甲胄
                    if (dic.Value.ItemConfig.TYPE == 6000 || dic.Value.ItemConfig.TYPE == 6100)
                    {
                        this.buildEquipItemCurrent_B.Add(dic.Key, dic.Value);
                    }
                    if (dic.Value.ItemConfig.QUALITY >= 4)
                    {
                        this.WashEquipItemCurrent_B.Add(dic.Key, dic.Value);
                    }
                    break;
            }
            if (LoadConfigManager.BesetContainer.Dic.ContainsKey(subType))
            {
                this.GemEquipItemCurrent_B.Add(dic.Key, dic.Value);
            }
        }
        // Each set is rebuilt from a sequence ordered by SUB_TYPE ascending, then QUALITY
        // descending. For example, two same-subtype items of quality 5 and 3 are inserted with the
        // quality-5 item first.
        buildEquipItemCurrent_E = buildEquipItemCurrent_E.OrderBy(o => o.Value.ItemConfig.SUB_TYPE).ThenByDescending(o => o.Value.ItemConfig.QUALITY).ToDictionary(dic => dic.Key, dic => dic.Value);
        buildEquipItemCurrent_B = buildEquipItemCurrent_B.OrderBy(o => o.Value.ItemConfig.SUB_TYPE).ThenByDescending(o => o.Value.ItemConfig.QUALITY).ToDictionary(dic => dic.Key, dic => dic.Value);
        WashEquipItemCurrent_E = WashEquipItemCurrent_E.OrderBy(o => o.Value.ItemConfig.SUB_TYPE).ThenByDescending(o => o.Value.ItemConfig.QUALITY).ToDictionary(dic => dic.Key, dic => dic.Value);
        WashEquipItemCurrent_B = WashEquipItemCurrent_B.OrderBy(o => o.Value.ItemConfig.SUB_TYPE).ThenByDescending(o => o.Value.ItemConfig.QUALITY).ToDictionary(dic => dic.Key, dic => dic.Value);
        GemEquipItemCurrent_B = GemEquipItemCurrent_B.OrderBy(o => o.Value.ItemConfig.SUB_TYPE).ThenByDescending(o => o.Value.ItemConfig.QUALITY).ToDictionary(dic => dic.Key, dic => dic.Value);
        GemEquipItemCurrent_E = GemEquipItemCurrent_E.OrderBy(o => o.Value.ItemConfig.SUB_TYPE).ThenByDescending(o => o.Value.ItemConfig.QUALITY).ToDictionary(dic => dic.Key, dic => dic.Value);
    }
    public void OnStrengthenBtnClick()
    {
        
    }
    #region BlacksmithStrong
    /// <summary>
    /// Applies a strengthen reply: location 1 looks the id up in the bag, location 2 in the
    /// equipped items. Any other location, or an id that is not found, changes nothing.
    /// </summary>
    public void OnBlacksmithStrong(int playerBackpackId_, int location_, int strongLevel_)
    {
        
        switch (location_)
        {
            case 1://物品
                if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(playerBackpackId_))
                {
                    // The cached level is read before it is overwritten further down. For example,
                    // old 5 and reply 6 show the success effects, while old 5 and reply 5 show the
                    // failure animation.
                    var oldLevel = PlayerManager.bagPacks.BagItemPackIndexs[playerBackpackId_].StrongLevel;
                    var newLevel = strongLevel_;
                    // Only a raised level counts as success; an equal or lower level from the
                    // server takes the failure branch.
                    if (oldLevel < newLevel)
                    {
                        //取得成功
                        GameManager.audioManager.PlayUIJMTY1();
                        GUIManager.effectManager.ShowEffect("强化成功", true);
                        if (GUIManager._Pad_BuildEquip != null)
                            GUIManager._Pad_BuildEquip.ShowRefitSuccessEffect(
                                GUIManager._Pad_BuildEquip.EquipForStrengthen.transform.Find("SpriteEffect")
                                    .GetComponent<UISpriteAnimation>(), "强化成功");
                    }
                    else
                    {
                        GameManager.audioManager.PlayUIJMTY1();
                        if (GUIManager._Pad_BuildEquip != null)
                            GUIManager._Pad_BuildEquip.ShowRefitSuccessEffect(
                                GUIManager._Pad_BuildEquip.EquipForStrengthen.transform.Find("SpriteEffect")
                                    .GetComponent<UISpriteAnimation>(), "强化失败");
                    }


                    // This write must come after the comparison above; if it came first, old and
                    // new would always match and every reply would take the failure branch.
                    PlayerManager.bagPacks.BagItemPackIndexs[playerBackpackId_].StrongLevel = strongLevel_;
                    if (GUIManager._Pad_BuildEquip != null)
                        GUIManager._Pad_BuildEquip.SetStrengthenPanelByBageItem(
                            PlayerManager.bagPacks.BagItemPackIndexs[playerBackpackId_]);
                    
                }

                break;
            // Equipped-item branch; it mirrors the bag branch and additionally refreshes the
            // awakening info.
            case 2://装备
                if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(playerBackpackId_))
                {
                    var oldLevel = PlayerManager.bagPacks.EquipmentPackIndexs[playerBackpackId_].StrongLevel;
                    var newLevel = strongLevel_;
                    if (oldLevel < newLevel)
                    {
                        //取得成功
                        GameManager.audioManager.PlayUIJMTY1();
                        GUIManager.effectManager.ShowEffect("强化成功", true);
                        if (GUIManager._Pad_BuildEquip != null)
                            GUIManager._Pad_BuildEquip.ShowRefitSuccessEffect(
                                GUIManager._Pad_BuildEquip.EquipForStrengthen.transform.Find("SpriteEffect")
                                    .GetComponent<UISpriteAnimation>(), "强化成功");
                    }
                    else
                    {
                        GameManager.audioManager.PlayUIJMTY1();
                        if (GUIManager._Pad_BuildEquip != null)
                            GUIManager._Pad_BuildEquip.ShowRefitSuccessEffect(
                                GUIManager._Pad_BuildEquip.EquipForStrengthen.transform.Find("SpriteEffect")
                                    .GetComponent<UISpriteAnimation>(), "强化失败");
                    }

                    // Same ordering rule as the bag branch: compare first, store afterwards.
                    PlayerManager.bagPacks.EquipmentPackIndexs[playerBackpackId_].StrongLevel = strongLevel_;

                    if (GUIManager._Pad_BuildEquip != null)
                    {
                        GUIManager._Pad_BuildEquip.SetStrengthenPanelByBageItem(
                        PlayerManager.bagPacks.EquipmentPackIndexs[playerBackpackId_]);
                        // Awakening info is recomputed only for equipped items, never in the bag
                        // branch.
                        GUIManager._Pad_BuildEquip.ComputeAwakingInfo();//计算并显示觉醒相关信息

                    }
                        
                }

                break;
        }
    }
    #endregion
    #region GetBlacksmithStrong
    /// <summary>
    /// 获取强化信息
    /// </summary>
    public void StatisticsStrengthenInfo()
    {
        

        // Builds the dictionary only while it is empty and the table is loaded, so repeat calls
        // cost nothing. If the table is missing, a later call tries again. For example, rows
        // (subtype 1, level 5), (1, 10), (1, 5) give {1: [5, 10]}, in table order.
        if (StrengProDic.Count == 0 && LoadConfigManager.StrongProContainer != null &&
            LoadConfigManager.StrongProContainer.list != null)
        {
            foreach (var temp in LoadConfigManager.StrongProContainer.list)
            {
                // Both branches add a level only if it is not already listed; the first branch
                // also creates the list for a new subtype.
                if (!StrengProDic.ContainsKey(temp.SUBTYPE))
                {
                    StrengProDic[temp.SUBTYPE] = new List<int>();
                    if (!StrengProDic[temp.SUBTYPE].Contains(temp.STRONG_LEVEL))
                    {
                        StrengProDic[temp.SUBTYPE].Add(temp.STRONG_LEVEL);
                    }
                }
                else
                {
                    if (!StrengProDic[temp.SUBTYPE].Contains(temp.STRONG_LEVEL))
                    {
                        StrengProDic[temp.SUBTYPE].Add(temp.STRONG_LEVEL);
                    }
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// 初始化进阶装备信息
    /// </summary>
    /// <param name="subType"></param>
    /// <param name="AdLevel"></param>
    /// <param name="index"></param>
    public void InitAdvancedEquip(int subType, int AdLevel, int index)
    {
        
        // An advance level of 0 is treated as 1. The slot is active only when an equipped item of
        // this subtype exists and its strengthen level has reached AdLevel; for example, AdLevel
        // 10 with an equipped weapon at 8 shows inactive and passes 8 to the UI.
        AdLevel = (AdLevel == 0 ? 1 : AdLevel);
        var temp = subType;
        bool isActive = true;
        // Only equipped items are searched, so a matching item that is only in the bag still
        // leaves the slot inactive and passes level 0.
        var equip = GetEquipBySubType(temp);
        if (equip == null)		//没有装备
        {
            isActive = false;
        }
        else    //有装备
        {
            if (equip.StrongLevel < AdLevel)		//强化等级未满足，是灰色的
            {
                isActive = false;
            }
        }

        if (GUIManager._Pad_BuildEquip != null)
            GUIManager._Pad_BuildEquip.InitEquipAndTips(AdLevel, index, isActive, equip != null ? equip.StrongLevel : 0);
    }

    /// <summary>
    /// Returns the first equipped item whose SUB_TYPE matches, in enumeration order, or null when
    /// none does.
    /// </summary>
    private EquipmentItem GetEquipBySubType(int SubType)
    {
        
        foreach (var keyPair in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            if (keyPair.Value.ItemConfig.SUB_TYPE == SubType)
            {
                return keyPair.Value;
            }
        }

        return null;
    }

    /// <summary>
    /// Rebuilds every red-dot list from the candidate sets and returns true if any list is
    /// non-empty. AddOrRemoveRedPoion then updates the icons from the same lists.
    /// </summary>
    public override bool CheckPadRed()
    {
        

        NeedRedEquip.Clear();
        NeedRedCompose.Clear();
        NeedRedWash.Clear();
        NeedRedGem.Clear();

        // The system-open row is fetched once and kept in the field, so later changes to the table
        // are not picked up.
        if (temp == null)
        {
            temp = LoadConfigManager.systemOpenContainer.dict["1"];
        }

        // OPENVALUE holds up to four "level,mission" pairs separated by ';', one per feature in
        // the order the inline note gives; pairs beyond the fourth are ignored.
        string[] allOpenStr = temp.OPENVALUE.split(";"); //E铸;附魂;洗练;宝石
        // A missing pair skips its feature. int.Parse throws if a pair part is not numeric.
        for (int i = 0; i < 4; i++)
        {
            if (i >= allOpenStr.Length)
                continue;
            string[] openStr = allOpenStr[i].split(",");
            if (openStr == null) continue;

            // A feature is counted only if both the character level and cur_mission_id reach the
            // pair's values; for example, with the pair "40,2000" and level 35, that feature is
            // skipped.
            if (PlayerManager.characterInfo.level < int.Parse(openStr[0]) || (PlayerManager.characterInfo.cur_mission_id) < int.Parse(openStr[1]))
                continue;

            // Index 0 counts strengthen, index 2 counts wash, index 3 counts gems. Index 1 counts
            // nothing.
            switch (i)
            {
                case 0:
                    if (OnceCheck)
                    {
                        CountRedEquip(buildEquipItemCurrent_B);
                        CountRedEquip(buildEquipItemCurrent_E);
                    }
                    break;
                case 1:
                    break;
                case 2:
                    if (OnceCheck)
                    {
                        CountRedWash(WashEquipItemCurrent_B);
                        CountRedWash(WashEquipItemCurrent_E);
                    }

                    break;
                // The gem count scans only the equipped set, not the bag set.
                case 3:
                    CountRedGem(GemEquipItemCurrent_E);
                    break;
            }
        }

        bool flg = false;
        // The same test is repeated inside AddOrRemoveRedPoion; this copy only produces the return
        // value.
        if (NeedRedEquip.Count > 0 || NeedRedCompose.Count > 0 || NeedRedWash.Count > 0 || NeedRedGem.Count > 0)
        {
            flg = true;
        }

        // Called after the lists are rebuilt, so every icon reflects the current pass.
        AddOrRemoveRedPoion();

        return flg;
    }

    /// <summary>
    /// Syncs the main panel with the red-dot lists. Each of strengthen, wash and gem shows or
    /// removes its own bottom tip on every call, so a stale tip disappears as soon as its list
    /// empties.
    /// </summary>
    public void AddOrRemoveRedPoion()
    {
        

        bool flg = false;
        if (NeedRedEquip.Count > 0 || NeedRedCompose.Count > 0 || NeedRedWash.Count > 0 || NeedRedGem.Count > 0)
        {
            flg = true;
        }

        // The compose list has no bottom tip of its own; it only feeds the combined flag.
        if (NeedRedEquip.Count > 0)
        {
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Qiang);
        }
        else
        {
            GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.Qiang);
        }

        if (NeedRedWash.Count > 0)
        {
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Xi);
        }
        else
        {
            GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.Xi);
        }

        if (NeedRedGem.Count > 0)
        {
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Bao);
        }
        else
        {
            GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.Bao);
        }

        // Sets the red mask on the second app icon whenever any of the four lists has an entry.
        GUIManager.MainGUIPanel.AddRedMask(GUIManager.MainGUIPanel.APPIcon[1].transform, flg);
    }

    #region 强化石红点
    /// <summary>
    /// Marks an item when the player can pay for its next strengthen level. The cost row is looked
    /// up by the level as a string: an item at StrongLevel 4 reads row "5". The row depends only on
    /// the level, not on subtype.
    /// </summary>
    private void CountRedEquip(Dictionary<int, BagItem> buildEquipDic)
    {
        

        foreach (var key in buildEquipDic)
        {
            // The target is always one above the cached level.
            var needLevel = key.Value.StrongLevel + 1;
            T_base_strong_cost _strengthenNeedData = null;
            if (_strengthenNeedData == null)
            {
                if (LoadConfigManager.StrongCostContainer.dict.ContainsKey(needLevel.ToString()))
                {
                    _strengthenNeedData = LoadConfigManager.StrongCostContainer.dict[needLevel.ToString()];
                }
                else
                {
                    // Skips only this item when it has no cost row for its next level; the
                    // remaining items in the dictionary are still checked.
                    continue;
                }
            }

            // All materials in the row's COST_ITEM must be on hand; one short material leaves the
            // item unmarked.
            if (CheckMaterial(_strengthenNeedData.COST_ITEM))
            {
                // Guards against adding the same key twice when the set is scanned again within
                // one pass.
                if (!NeedRedEquip.Contains(key.Key))
                {
                    NeedRedEquip.Add(key.Key);
                }
            }
        }
    }
    #endregion

    #region 合成红点
    /// <summary>
    /// Runs the full compose check once per compose row with one compose, no stone and no diamonds.
    /// As a side effect it rewrites NeedItemLists on every row it checks.
    /// </summary>
    private void CountRedCompose()
    {
        
        for (int i = 0; i < LoadConfigManager.ComposeContainer.list.Count; i++)
        {
            if (initCostItemListData(1, LoadConfigManager.ComposeContainer.list[i], false, false))
            {
                NeedRedCompose.Add(LoadConfigManager.ComposeContainer.list[i].COMPOSE_ID);
            }
        }
    }
    #endregion

    #region 洗练材料判断材料红点
    /// <summary>
    /// Marks a wash candidate when some cost row with the same LEVEL and QUALITY has at least one
    /// affordable alternative. When the table or its list is absent, nothing is marked.
    /// </summary>
    private void CountRedWash(Dictionary<int, BagItem> buildEquipDic) //洗炼 红点
    {
        

        //遍历洗炼库中所有可以洗炼，并且背包中有洗练材料的装备,该装备有洗练中可以洗练的词条
        foreach (var item in buildEquipDic)
        {
            // The table check sits inside the item loop, so a missing table skips every item
            // quietly.
            if (LoadConfigManager.XilianCostContainer != null &&
                LoadConfigManager.XilianCostContainer.list != null)
            {
                foreach (var temp in LoadConfigManager.XilianCostContainer.list)
                {
                    // Rows must match both the item's LEVEL and QUALITY; several matching rows are
                    // all tried.
                    if (temp.LEVEL == item.Value.ItemConfig.LEVEL &&
                        temp.QUALITY == item.Value.ItemConfig.QUALITY)
                    {
                        // COSTITEM holds alternatives separated by '|', each in CheckMaterial's
                        // "id,num;id,num" format. For "a,1|b,2", owning either set is enough.
                        var quipAttrib = temp.COSTITEM.Split(new char[] {'|'});
                        for (int i = 0; i < quipAttrib.Length; i++)
                        {
                            // Several alternatives can succeed for one item; the Contains check
                            // below keeps the key once.
                            if (CheckMaterial(quipAttrib[i]))
                            {
                                if (!NeedRedWash.Contains(item.Key))
                                {
                                    NeedRedWash.Add(item.Key);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    #endregion

    #region 镶嵌装备镶嵌材料判断材料红点
    /// <summary>
    /// Marks an equipped item when the bag holds a gem whose subtype its inlay row accepts, and
    /// that gem either fits an inlay slot without a known item or beats the level of the
    /// same-subtype gem already inlaid.
    /// </summary>
    private void CountRedGem(Dictionary<int, BagItem> buildEquipDic)//镶嵌 红点
    {

        //遍历镶嵌库中所有可以镶嵌的装备,该装备有宝石孔并且背包中存在可以镶嵌的宝石
        foreach (var item in buildEquipDic)
        {
            // Gem eligibility is read from the item's subtype row in BesetContainer.
            var subtype = item.Value.ItemConfig.SUB_TYPE;
            if (!LoadConfigManager.BesetContainer.Dic.ContainsKey(subtype))
            {
                return;
            }

            var MyCarID = LoadConfigManager.BesetContainer.Dic[subtype];
            // Each bag item is tested against this equipment's accepted gem subtypes.
            foreach (var itemargs in PlayerManager.bagPacks.BagItemPackIndexs)
            {
                
                // GEM_SUBTYPE is a comma-separated list, compared as strings with the bag item's
                // SUB_TYPE.
                var typecheck = MyCarID.GEM_SUBTYPE.Split(',');
                if (typecheck.Contains(itemargs.Value.ItemConfig.SUB_TYPE.ToString()))
                {
                    // Slots come from the item's BesetMsg; an item with no entries never gets
                    // marked, whatever gems the bag holds.
                    for (int i = 0; i < item.Value.BesetMsg.Count; i++)
                    {
                        // A slot value that is an item id in ItemContainer is treated as an inlaid
                        // gem and compared; any other value counts as a fillable slot.
                        if (LoadConfigManager.ItemContainer.dict.ContainsKey(item.Value.BesetMsg[i].Value.ToString()))
                        {
                            var tempItem = LoadConfigManager.ItemContainer.dict[item.Value.BesetMsg[i].Value.ToString()];
                            // An upgrade needs the same gem subtype and a strictly higher LEVEL: a
                            // level-3 gem in the bag beats an inlaid level-2 one, but not another
                            // level-3.
                            if (tempItem.SUB_TYPE == itemargs.Value.ItemConfig.SUB_TYPE &&
                                itemargs.Value.ItemConfig.LEVEL > tempItem.LEVEL)
                            {
                                if (!NeedRedGem.Contains(item.Key))
                                {
                                    NeedRedGem.Add(item.Key);
                                }
                            }
                        }
                        else
                        {
                            // A slot without a known item is marked as soon as any accepted gem is
                            // in the bag.
                            if (!NeedRedGem.Contains(item.Key))
                            {
                                NeedRedGem.Add(item.Key);//item.Value.BesetMsg.Count,表示装备上镶嵌宝石的数量
                            }
                            continue;
                        }
                    }
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// 检查材料是否足够
    /// </summary>
    /// <param name="_strengMaterNeed">需要的材料id和数量(格式:id1,数量1;id2,数量2;id3,数量3)</param>
    /// <returns></returns>
    private bool CheckMaterial(string _strengMaterNeed)
    {
        // Returns true only if every "id,count" pair in the ';'-separated string is covered by the
        // bag count. For example, "1001,2;1002,1" with three of 1001 and none of 1002 returns
        // false. Malformed or empty input throws instead of returning false.
        string[] itemInfos = _strengMaterNeed.Split(new char[] { ';' });
        for (int i = 0; i < itemInfos.Length; ++i)
        {
            // Each entry must hold at least an id and a count; any further parts are ignored.
            var subInfo = itemInfos[i].Split(new char[] { ',' });
            // GetItemNum supplies the owned total for the id; stopping at the first shortfall
            // skips the remaining pairs.
            if (PlayerManager.bagPacks.GetItemNum(int.Parse(subInfo[0])) < (int.Parse(subInfo[1])))
            {
                return false;
            }
        }
        return true;
    }


    /// <summary>
    /// Compose slots filled by initCostItemListData and trimmed by RemoveNeedItem; they are public
    /// for the pad to read.
    /// </summary>
    public Dictionary<int, int>[] NeedItemLists;
    /// <summary>
    /// Ordered (id, count) pairs from the current compose row's COST_ITEM, as parsed by
    /// GetNeedItemIDList.
    /// </summary>
    List<IntintMapMsg> costItemDic;
    /// <summary>
    /// Replacement item id mapped to count, from REPLACE_COST_ITEM; a repeated id keeps its last
    /// count.
    /// </summary>
    Dictionary<int, int> replaceItemDic;

    #region 合成设计材料计算红点材料检查红点
    /// <summary>
    /// Parses the compose row's cost and replacement strings into the two fields above, replacing
    /// what the previous call left.
    /// </summary>
    public void GetNeedItemIDList(T_base_compose composeInfo)
    {
        // Both are cleared even when the row has empty strings, so stale costs from another row
        // never leak into the next check.
        costItemDic.Clear();
        replaceItemDic.Clear();

        // Entries are "id,num" pairs separated by ';', added in order; duplicate ids become
        // separate entries.
        if (!string.IsNullOrEmpty(composeInfo.COST_ITEM))
        {
            string[] all = composeInfo.COST_ITEM.Split(';');
            for (int i = 0; i < all.Length; i++)
            {
                string[] split = all[i].Split(',');

                int ___id = 0;
                int ___num = 1;
                // On the first pair that fails to parse, the method returns at once: earlier costs
                // stay and replacements are not parsed at all. For example, "10,2;x,1" leaves only
                // (10,2) and an empty replacement map.
                if (!int.TryParse(split[0], out ___id) || !int.TryParse(split[1], out ___num))
                {
                    return;
                }

                IntintMapMsg msg = new IntintMapMsg();
                msg.Key = ___id;
                msg.Value = ___num;
                costItemDic.Add(msg);
            }
        }

        // Same format as COST_ITEM, but stored in a dictionary keyed by item id.
        if (!string.IsNullOrEmpty(composeInfo.REPLACE_COST_ITEM))
        {
            var replace_lst = composeInfo.REPLACE_COST_ITEM.Split(';');
            for (int i = 0; i < replace_lst.Length; i++)
            {
                string[] split = replace_lst[i].Split(',');

                int ___id = 0;
                int ___num = 1;
                if (!int.TryParse(split[0], out ___id) || !int.TryParse(split[1], out ___num))
                {
                    return;
                }

                // The indexer overwrites, so "5,1;5,3" leaves id 5 mapped to 3.
                replaceItemDic[___id] = ___num;
            }
        }
    }

    /// <summary>
    /// 检查合成条件是否满足
    /// </summary>
    /// <param name="comNum">合成次数</param>
    /// <param name="composeInfo"></param>
    /// <returns></returns>
    public bool CheckComposeType(int comNum, T_base_compose composeInfo, bool useStone, bool useDim)
    {
        // Every requirement is multiplied by comNum; for example, MONEY 500 and three composes
        // need gold of at least 1500. Stone and diamond costs are checked only when their flags
        // are set. It reads costItemDic as left by the latest GetNeedItemIDList call.
        int _money = composeInfo.MONEY;

        // money
        if (PlayerManager.characterInfo.gold < comNum * _money)
        {
            return false;
        }

        //使用强化石 hp
        if (useStone)
        {
            // STONEINFO is "id,count"; the owned count must cover count times comNum.
            int stoneID = composeInfo.STONEINFO.Split(',')[0].ToInt();
            int stoneNum = composeInfo.STONEINFO.Split(',')[1].ToInt();
            int haveStoneNum = PlayerManager.bagPacks.GetItemNum(stoneID);
            if (haveStoneNum < stoneNum * comNum)
            {
                return false;
            }
        }
        //使用钻石购买
        if (useDim && PlayerManager.characterInfo.yb < comNum * composeInfo.DIAMOND)
        {
            return false;
        }

        // COMPOSE_TYPE 1 checks counted items, 2 mixes equipment and items, and 3 adds a page-4
        // target check. Any other type fails.
        switch (composeInfo.COMPOSE_TYPE)
        {
            // item
            case 1:
                // Each cost entry needs its count times comNum in the bag, so duplicate entries
                // for one id are each checked against the full total rather than summed.
                foreach (var item in this.costItemDic)
                {
                    var havenum = PlayerManager.bagPacks.GetItemNum(item.Key);
                    if (havenum < item.Value * comNum)
                    {
                        return false;
                    }
                }
                break;

            // quip
            case 2:
                // Equipment entries and plain items are told apart by GetItemType on the id.
                foreach (var item in this.costItemDic)
                {
                    // For equipment, one equipped copy with a matching ItemId is enough, whatever
                    // the entry's count or comNum; bag copies are not searched here.
                    if (item.Key.GetItemType() == 2) //检测装备
                    {
                        bool flag = false;
                        foreach (var quits in PlayerManager.bagPacks.EquipmentPackIndexs)
                        {
                            if (quits.Value.ItemId == item.Key)
                            {
                                flag = true;
                                break;
                            }
                        }

                        if (flag == false)
                        {
                            return false;
                        }
                    }
                    else  //检查物品
                    {
                        var havenum = PlayerManager.bagPacks.GetItemNum(item.Key);
                        if (havenum < item.Value * comNum)
                        {
                            return false;
                        }
                    }
                }
                break;

            // get item
            case 3:

                // Only page 4 has an extra target check; other pages go straight to the cost check
                // below.
                int _page = composeInfo.PAGE;
                switch (_page)
                {
                    case 4:
                        {
                            // TARGET_ITEM is "id,count". If the target is equipped, the count
                            // check is skipped.
                            int itemMa = composeInfo.TARGET_ITEM.Split(',')[0].ToInt();
                            int itemNum = composeInfo.TARGET_ITEM.Split(',')[1].ToInt();

                            // flag records whether the target id is among the equipped items.
                            bool flag = false;
                            foreach (var quits in PlayerManager.bagPacks.EquipmentPackIndexs)
                            {
                                if (quits.Value.ItemId == itemMa)
                                {
                                    flag = true;
                                    break;
                                }
                            }

                            //是物品
                            if (!flag)
                            {
                                // When the bag is empty, haveNum stays 0, so any positive required
                                // count fails.
                                int haveNum = 0;
                                foreach (var item in PlayerManager.bagPacks.BagItemPackIndexs)
                                {
                                    // GetItemNum already returns the bag total for the id, so
                                    // it is taken once rather than summed per bag entry; an
                                    // empty bag gives 0.
                                    haveNum = PlayerManager.bagPacks.GetItemNum(itemMa);
                                }

                                if (haveNum < (itemNum * comNum))
                                {
                                    return false;
                                }
                            }
                            break;
                        }
                }

                // After the target check, type 3 checks its costs the same way as type 1.
                foreach (var item in this.costItemDic)
                {
                    var havenum = PlayerManager.bagPacks.GetItemNum(item.Key);
                    if (havenum < item.Value * comNum)
                    {
                        return false;
                    }
                }

                break;

            // Unknown compose types are never satisfiable.
            default:
                return false;
        }

        return true;
    }


    /// <summary>
    /// Fills the five NeedItemLists slots for a compose row, then returns CheckComposeType's
    /// verdict. The slots are filled even when that check fails, and a costNum of 0 returns false
    /// before anything is cleared.
    /// </summary>
    public bool initCostItemListData(int costNum, T_base_compose composeInfo, bool useStone, bool useDim)
    {
        // A zero count exits early, so the slots from a previous call stay as they were.
        if (costNum == 0)
            return false;

        // startIndex selects which NeedItemLists slot the equipment matches go into. Slot 0 holds
        // the page-4 target. Replacements take slot 1, and each cost entry takes the next slot, as
        // the panel's slots do. Equipment past the fifth slot runs past the array and throws.
        int startIndex = 1;

        // All five slots are emptied first, because HaveQuipment uses Add, which throws on a
        // backpack id that is already in a slot.
        NeedItemLists[0].Clear();
        NeedItemLists[1].Clear();
        NeedItemLists[2].Clear();
        NeedItemLists[3].Clear();
        NeedItemLists[4].Clear();

        // Must precede the slot filling, since both loops below read the freshly parsed fields.
        this.GetNeedItemIDList(composeInfo);

        //1.赠送类型添加培养装备
        switch (composeInfo.PAGE)
        {
            // A page-4 row places owned copies of its target in slot 0.
            case 4:

                this.HaveQuipment(composeInfo.TARGET_ITEM.Split(',')[0].ToInt(), composeInfo.COMPOSE_TYPE, 0);
                break;
        }

        // The slot index for cost entries depends on the page and on whether any replacements
        // exist.
        if (this.replaceItemDic.Count > 0)
        {
            foreach (var item in this.replaceItemDic)
            {
                // Trace for page 4 with one replacement and costs [equip A, item B, equip C]:
                // target in slot 0, replacement in 1, A in 2, B only advances to 3, C goes into
                // slot 4.
                switch (composeInfo.PAGE)
                {
                    case 4:
                        this.HaveQuipment(item.Key, composeInfo.COMPOSE_TYPE, 1);
                        startIndex = 2;
                        break;

                    // On page 9 a replacement is placed in slot 0 only when
                    // IsMatchMyCarAndCampAndSex(2) returns false; either way, costs start at slot
                    // 1.
                    case 9:
                        if (!item.Key.IsMatchMyCarAndCampAndSex(2))
                        {
                            this.HaveQuipment(item.Key, composeInfo.COMPOSE_TYPE, 0);
                        }

                        startIndex = 1;
                        break;

                    // On other pages replacements share slot 0, and costs start at slot 1.
                    default:
                        this.HaveQuipment(item.Key, composeInfo.COMPOSE_TYPE, 0);
                        startIndex = 1;
                        break;

                }              
            }
        }
        else
        {
            // Without replacements, costs start at slot 0; on page 4 the first cost then shares
            // slot 0 with the target.
            startIndex = 0;
        }

        // Each cost entry takes one slot index in order, whether it is equipment or not.
        if (this.costItemDic.Count > 0)
        {
            foreach (var item in this.costItemDic)
            {
                // Only equipment cost entries are looked up; plain items leave their slot empty.
                if (item.Key.GetItemType() == 2) //检测装备
                {
                    this.HaveQuipment(item.Key, composeInfo.COMPOSE_TYPE, startIndex);
                }
                // Advancing for non-equipment too keeps cost entries aligned with their slot
                // positions.
                startIndex++;
            }
        }

        // Runs last, so the slots already show owned copies even when the compose can't proceed.
        if (!this.CheckComposeType(costNum, composeInfo, useStone, useDim))
            return false;

        return true;
    }

    /// <summary>
    /// Removes a backpack id from every slot it appears in, for example once that copy has been
    /// used in a compose.
    /// </summary>
    public void RemoveNeedItem(int PlayerBackpackID)
    {
        for (int i = 0; i < NeedItemLists.Length; i++)
        {
            if (NeedItemLists[i].ContainsKey(PlayerBackpackID))
                NeedItemLists[i].Remove(PlayerBackpackID);
        }
    }

    /// <summary>
    /// 扫描是否拥有本装备
    /// </summary>
    /// <param name="itemId_"></param>
    /// <param name="type_"></param>
    /// <param name="index"></param>
    private void HaveQuipment(int itemId_, int type_, int index = 1)
    {
        // COMPOSE_TYPE 1 searches the bag, 2 the equipped items, and 3 both. Any other type adds
        // nothing. Every matching copy is added with value 1.
        switch (type_)
        {
            // item
            case 1:
                // Items are matched by ItemConfig.ITEM_ID and stored under their PlayerBackpackID.
                foreach (var quits in PlayerManager.bagPacks.BagItemPackIndexs)
                {
                    if (quits.Value.ItemConfig.ITEM_ID == itemId_)
                    {
                        this.NeedItemLists[index].Add(quits.Value.PlayerBackpackID, 1);
                    }
                }
                break;

            // quip
            case 2:
                // Equipped items only; bag copies of the same id are not listed.
                foreach (var quits in PlayerManager.bagPacks.EquipmentPackIndexs)
                {
                    if (quits.Value.ItemConfig.ITEM_ID == itemId_)
                    {
                        this.NeedItemLists[index].Add(quits.Value.PlayerBackpackID, 1);
                    }
                }
                break;
            // Equipped copies are added before bag copies, so both kinds appear in the same slot.
            case 3:

                foreach (var quits in PlayerManager.bagPacks.EquipmentPackIndexs)
                {
                    if (quits.Value.ItemConfig.ITEM_ID == itemId_)
                    {
                        this.NeedItemLists[index].Add(quits.Value.PlayerBackpackID, 1);
                    }
                }

                foreach (var item in PlayerManager.bagPacks.BagItemPackIndexs)
                {
                    if (item.Value.ItemConfig.ITEM_ID == itemId_)
                    {
                        this.NeedItemLists[index].Add(item.Value.PlayerBackpackID, 1);
                    }
                }

                break;

        }

    }

    #endregion


    #region 合成
    /// <summary>
    /// Handles a compose reply: success effects and sound, then a popup with the success and fail
    /// counts, and a pad refresh if the pad is open.
    /// </summary>
    public void OnBlackSmithCompose(Com.Message.obretix_wwS_BLACKSMITH_COMPOSE  msg_)
    {
        
        // The global success effect plays once; the pad's sprite animation below plays once per
        // success.
        if (msg_.SuccessNum > 0)
        {
            GUIManager.effectManager.ShowEffect("合成成功", true);
            GameManager.audioManager.PlayUIJMTY1();


            // With SuccessNum 3, the pad animation is started three times in a row.
            for (int i = 0; i < msg_.SuccessNum; i++)
            {
                if (GUIManager._Pad_BuildEquip != null)
                    GUIManager._Pad_BuildEquip.ShowRefitSuccessEffect(GUIManager._Pad_BuildEquip.TargetItem.transform.Find("SpriteEffect").GetComponent<UISpriteAnimation>(), "合成");
                
            }
            
        }
        else
        {
            
           GUIManager.effectManager.ShowEffect("合成失败", true);
        }

        // The sound also plays when there were failures, so a mixed result plays it twice.
        if (msg_.FailNum > 0)
        {
            GameManager.audioManager.PlayUIJMTY1();
        }
        // The language entry is a format string that takes the success count and the fail count,
        // in that order.
        UIToolTipManager.Instance.ShowPopTipMessage(string.Format(SystemManager.database.GetLanguagePark("buildequip", "composemsgshow"), msg_.SuccessNum, msg_.FailNum), PopTipMsgType.SYSMSG_TYPE_MIDMSG);

        // The gem callback runs only while the pad is open; otherwise it stays pending until a
        // later reply.
        if (GUIManager._Pad_BuildEquip != null)
        {
            // Cleared after invoking, so each registered callback fires at most once.
            if (gemComposeAC != null)
            {
                gemComposeAC.Invoke();
                gemComposeAC = null;
            }

            // Re-selects the current stone-level button, so the stone list shows counts after the
            // compose.
            GUIManager._Pad_BuildEquip.OnClickStoneSynthesisItem(GUIManager._Pad_BuildEquip.StoneLevelList[GUIManager._Pad_BuildEquip.CurrentSelectIndex].CurrentBtn);
        }
    }
    /// <summary>
    /// One-shot callback run and then cleared by the next compose reply that arrives while the pad
    /// is open.
    /// </summary>
    public Action gemComposeAC;
    #endregion

    #region 提真

    public bool CloseWashTips = false;
    public bool CloseWashCompareTips = false;
    /// <summary>
    /// Stores the server's Tizhen value on the item, checking equipped items first and then the
    /// bag. Sound and the success effect play even when the id is in neither.
    /// </summary>
    public void OnTiZhenMsgReturn(Com.Message.obretix_wwS_BLACKSMITH_TIZHEN msg)
    {
        
        GameManager.audioManager.PlayUIJMTY1();
        GUIManager.effectManager.ShowEffect("合成成功", true);
        // An id present in both collections is updated only in the equipped one.
        if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(msg.PlayerBackpackID))
        {
            PlayerManager.bagPacks.EquipmentPackIndexs[msg.PlayerBackpackID].Tizhen= msg.Tizhen;
            if (GUIManager._Pad_BuildEquip != null)
                GUIManager._Pad_BuildEquip.OnClickStoneSynthesisItem(GUIManager._Pad_BuildEquip.StoneLevelList[GUIManager._Pad_BuildEquip.CurrentSelectIndex].CurrentBtn);
        }
        else if(PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(msg.PlayerBackpackID))
        {
            // After either update, the selected stone-level button is clicked again to refresh the
            // view.
            PlayerManager.bagPacks.BagItemPackIndexs[msg.PlayerBackpackID].Tizhen = msg.Tizhen;
            if (GUIManager._Pad_BuildEquip != null)
                GUIManager._Pad_BuildEquip.OnClickStoneSynthesisItem(GUIManager._Pad_BuildEquip.StoneLevelList[GUIManager._Pad_BuildEquip.CurrentSelectIndex].CurrentBtn);
        }
    }
    #endregion

    #region 洗练
    /// <summary>
    /// Replaces an item's wash preview with the server's proposed attributes; location 1 is the bag
    /// and location 2 the equipped items. The committed attributes are left untouched until
    /// confirmation.
    /// </summary>
    public void washItemRes(Com.Message.obretix_wwS_BLACK_SMITH_XILIAN msg)
    {
        
        switch (msg.Location)
        {
            case 1://物品
                
                if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(msg.PlayerBackpackID))
                {
                    // The preview is cleared before copying, so it holds exactly the server's list
                    // and nothing left from an older roll.
                    PlayerManager.bagPacks.BagItemPackIndexs[msg.PlayerBackpackID].xilianProPreMsg.Clear();
                    for (int i = 0; i < msg.XilianProPreMsg.Count; i++)
                    {
                        var newmsg = new IntintMapMsg();
                        newmsg.Key = msg.XilianProPreMsg[i].Key;
                        // IntValue is cast to int as it is copied into the local message type.
                        newmsg.Value = (int)msg.XilianProPreMsg[i].IntValue;
                        PlayerManager.bagPacks.BagItemPackIndexs[msg.PlayerBackpackID].xilianProPreMsg.Add(newmsg);
                    }

                    if(GUIManager._Pad_BuildEquip!=null)
                        GUIManager._Pad_BuildEquip.setPreViewEqupWashList(PlayerManager.bagPacks.BagItemPackIndexs[msg.PlayerBackpackID]);
                }

                break;
            case 2://装备
                if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(msg.PlayerBackpackID))
                {
                    PlayerManager.bagPacks.EquipmentPackIndexs[msg.PlayerBackpackID].xilianProPreMsg.Clear();
                    for (int i = 0; i < msg.XilianProPreMsg.Count; i++)
                    {
                        var newmsg = new IntintMapMsg();
                        newmsg.Key = msg.XilianProPreMsg[i].Key;
                        newmsg.Value = (int)msg.XilianProPreMsg[i].IntValue;
                        PlayerManager.bagPacks.EquipmentPackIndexs[msg.PlayerBackpackID].xilianProPreMsg.Add(newmsg);
                    }
                    if (GUIManager._Pad_BuildEquip != null)
                        GUIManager._Pad_BuildEquip.setPreViewEqupWashList(PlayerManager.bagPacks.EquipmentPackIndexs[msg.PlayerBackpackID]);
                }
                break;
        }
    }
    /// <summary>
    /// Confirms a wash: the committed attributes are replaced by the server's list and the preview
    /// is emptied, for the bag or the equipped items according to Location.
    /// </summary>
    public void washItemConfirmRes(Com.Message.obretix_wwS_BLACK_SMITH_CONFIRMXILIAN msg)
    {
        
        switch (msg.Location)
        {
            case 1://物品
                if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(msg.PlayerBackpackID))
                {
                    // Clearing the preview here means the pad, which is refreshed with this item,
                    // has no pending roll to show.
                    PlayerManager.bagPacks.BagItemPackIndexs[msg.PlayerBackpackID].xilianProMsg.Clear();
                    PlayerManager.bagPacks.BagItemPackIndexs[msg.PlayerBackpackID].xilianProPreMsg.Clear();
                    for (int i = 0; i < msg.XilianProMsg.Count; i++)
                    {
                        var newmsg = new IntintMapMsg();
                        newmsg.Key = msg.XilianProMsg[i].Key;
                        newmsg.Value = (int)msg.XilianProMsg[i].IntValue;
                        PlayerManager.bagPacks.BagItemPackIndexs[msg.PlayerBackpackID].xilianProMsg.Add(newmsg);
                    }
                    if (GUIManager._Pad_BuildEquip != null)
                        GUIManager._Pad_BuildEquip.setPreViewEqupWashList(PlayerManager.bagPacks.BagItemPackIndexs[msg.PlayerBackpackID]);
                }
                break;
            case 2://装备
                if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(msg.PlayerBackpackID))
                {
                    PlayerManager.bagPacks.EquipmentPackIndexs[msg.PlayerBackpackID].xilianProMsg.Clear();
                    PlayerManager.bagPacks.EquipmentPackIndexs[msg.PlayerBackpackID].xilianProPreMsg.Clear();
                    for (int i = 0; i < msg.XilianProMsg.Count; i++)
                    {
                        var newmsg = new IntintMapMsg();
                        newmsg.Key = msg.XilianProMsg[i].Key;
                        newmsg.Value = (int)msg.XilianProMsg[i].IntValue;
                        PlayerManager.bagPacks.EquipmentPackIndexs[msg.PlayerBackpackID].xilianProMsg.Add(newmsg);
                    }
                    if (GUIManager._Pad_BuildEquip != null)
                        GUIManager._Pad_BuildEquip.setPreViewEqupWashList(PlayerManager.bagPacks.EquipmentPackIndexs[msg.PlayerBackpackID]);
                }
                break;
        }
    }

    /// <summary>
    /// Returns the display name of wash attribute key and, through maxpro, its cap at this item
    /// level. The cap is MAX_PRO times the band's MAX_RATE in thousandths; for example, MAX_PRO 200
    /// in a band with MAX_RATE 750 gives 150.
    /// </summary>
    public string GetXilianSpecialName(int key, int level, out float maxpro)
    {
        int xilianProBase = 0;
        float proShowByLevel = 0;
        string xilianName = string.Empty;


        // An unknown key leaves the name empty and the base at 0, so maxpro comes out 0.
        if (LoadConfigManager.XilianShowProContainer.dic.ContainsKey(key))
        {
            xilianProBase = LoadConfigManager.XilianShowProContainer.dic[key].MAX_PRO;
            xilianName = LoadConfigManager.XilianShowProContainer.dic[key].XILIAN_NAME;
        }

        // Bands are inclusive at both ends, and the first band containing the level wins; a level
        // outside all bands gives a factor of 0.
        for (int i = 0; i < LoadConfigManager.XilianShowLevelContainer.list.Count; i++)
        {
            if (level >= LoadConfigManager.XilianShowLevelContainer.list[i].LVL_MIN && level <= LoadConfigManager.XilianShowLevelContainer.list[i].LVL_MAX)
            {
                proShowByLevel = LoadConfigManager.XilianShowLevelContainer.list[i].MAX_RATE / 1000f;
                break;
            }
        }

        maxpro = xilianProBase * proShowByLevel;
        return xilianName;
    }


    /// <summary>
    /// Maps a current value to the display band of its share of maxpro, in thousandths. For
    /// example, 90 against a cap of 150 gives 600 and picks the band with min &lt;= 600 &lt; max.
    /// </summary>
    public XilianProShow GetXilianProColor(float maxpro, int nowpro)
    {
        // If maxpro is 0 the rate becomes infinite or NaN, which fits no band with finite limits,
        // so null is returned.
        float rate = (float)nowpro / (float)maxpro * 1000;

        for (int i = 0; i < LoadConfigManager.XilianShowLevelContainer.ShowProList.Count; i++)
        {
            // The lower limit is inclusive and the upper one exclusive, so a rate equal to a
            // band's max falls into the next band.
            if (rate >= LoadConfigManager.XilianShowLevelContainer.ShowProList[i].min && rate < LoadConfigManager.XilianShowLevelContainer.ShowProList[i].max)
            {
                return LoadConfigManager.XilianShowLevelContainer.ShowProList[i];
            }
        }

        // Callers receive null when no band covers the rate.
        return null;
    }
    #endregion

    #region 开孔
    /// <summary>
    /// 铁匠开孔
    /// </summary>
    /// <param name="msg_"></param>
    public void OnBlackSmithOpenHole(Com.Message.obretix_wwS_BLACKSMITH_OPEN_HOLE msg_)
    {
        
        // Open-hole replies go through the same slot update as inlay replies; the effect is shown
        // after the data has been updated.
        GameManager.audioManager.PlayUIJMTY1();
        this.BlackSmithBesetResault(msg_.PlayerBackpackID, msg_.Location, msg_.BesetMsg);
        GUIManager.effectManager.ShowEffect("开孔成功", true);
    }

    /// <summary>
    /// 镶嵌
    /// </summary>
    /// <param name="msg_"></param>
    public void OnBlackSmithBeset(Com.Message.obretix_wwS_BLACKSMITH_BESET msg_)
    {
        
        // Inlay replies replace the whole slot list, then show the inlay-success effect.
        GameManager.audioManager.PlayUIJMTY1();
        this.BlackSmithBesetResault(msg_.PlayerBackpackID, msg_.Location, msg_.BesetMsg);
        GUIManager.effectManager.ShowEffect("镶嵌成功", true);
    }

    /// <summary>
    /// 镶嵌清除
    /// </summary>
    /// <param name="msg_"></param>
    public void OnBlackSmithBesetClear(Com.Message.obretix_wwS_BLACK_SMITH_BESET_CLEAR msg_)
    {
        
        // Clearing uses the same slot update but shows no effect.
        GameManager.audioManager.PlayUIJMTY1();
        this.BlackSmithBesetResault(msg_.PlayerBackpackID, msg_.Location, msg_.BesetMsg);
    }

    /// <summary>
    /// 开孔，镶嵌返回结果
    /// </summary>
    /// <param name="playerBackpackId_"></param>
    /// <param name="location_"></param>
    /// <param name="besetMsg_"></param>
    private void BlackSmithBesetResault(int playerBackpackId_, int location_, IList<Com.Message.obretix_wwIntIntMapMsg> besetMsg_)
    {
        // Replaces the item's whole BesetMsg with the server's list, in server order, so slot
        // positions follow the reply; location 1 is the bag and 2 the equipped items. An id not
        // found in its collection is ignored.
        switch (location_)
        {
            case 1://物品
                if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(playerBackpackId_))
                {
                    PlayerManager.bagPacks.BagItemPackIndexs[playerBackpackId_].BesetMsg.Clear();
                    foreach (Com.Message.obretix_wwIntIntMapMsg temp in besetMsg_)
                    {
                        IntintMapMsg msg = new IntintMapMsg();
                        msg.Key = temp.Key;
                        msg.Value = temp.Value;
                        PlayerManager.bagPacks.BagItemPackIndexs[playerBackpackId_].BesetMsg.Add(msg);
                    }

                    if (GUIManager._Pad_BuildEquip != null)
                        GUIManager._Pad_BuildEquip.OnInlayHoleMsgReturn(PlayerManager.bagPacks.BagItemPackIndexs[playerBackpackId_]);
                }
                break;
            case 2://装备
                if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(playerBackpackId_))
                {
                    PlayerManager.bagPacks.EquipmentPackIndexs[playerBackpackId_].BesetMsg.Clear();
                    foreach (Com.Message.obretix_wwIntIntMapMsg temp in besetMsg_)
                    {
                        IntintMapMsg msg = new IntintMapMsg();
                        msg.Key = temp.Key;
                        msg.Value = temp.Value;
                        PlayerManager.bagPacks.EquipmentPackIndexs[playerBackpackId_].BesetMsg.Add(msg);
                    }

                    if (GUIManager._Pad_BuildEquip != null)
                        GUIManager._Pad_BuildEquip.OnInlayHoleMsgReturn(PlayerManager.bagPacks.EquipmentPackIndexs[playerBackpackId_]);
                }
                break;
        }
    }
    #endregion
}
