/*
 * Holds the player's system settings (auto-combat, auto-pickup, audio, display filters) and the
 * automatic potion logic that acts on them. InitSystemSet drives startup: InitData merges config
 * defaults with values stored in PlayerPrefs into the SystemSet string map and parses them into
 * the typed public fields. It then pushes audio and display settings to the game managers and
 * builds the potion list. SetData and SetSystemSet write PlayerPrefs and the map but do not touch
 * the typed fields, which only InitData re-parses. isPickItem answers pickup queries from those
 * fields, and AutoUsePotion throttles itself and either drinks the best bag potion or buys a stack
 * from the shop.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using com.game.data.bean;
using com.game;

/// <summary>
///  系统设置数据
/// </summary>
public class Pad_SystemSetData : PadData_base
{
    /// <summary>
    /// String values keyed by setting name. They are seeded from the config table's defaults and
    /// overlaid by any non-empty PlayerPrefs value in InitData; the typed fields below are parsed
    /// from this map.
    /// </summary>
    public Dictionary<string, string>  SystemSet;
    public bool AutoHp;
    public bool AutoBuyAll;
    /// <summary>
    /// Fraction of max HP below which AutoUsePotion drinks: 0.5 with max_hp 1000 triggers once hp
    /// is under 500.
    /// </summary>
    public float AutoHpValue;
    public bool AutoBuyHp;
    public int AutoBuyHpValue;
    public int AutoBuyHpCnt;
    public bool AutoBuff;
    public bool AutoRespawn;
    public bool AutoRepair;
    public bool AutoPickAll;
    public bool AutoPickAllEqp;
    public bool AutoPickEqpRed;
    public bool AutoPickEqpPurple;
    public bool AutoPickEqpYellow;
    public bool AutoPickEqpBlue;
    public bool AutoPickStone;
    public bool AutoPickDebris;
    public bool AutoPickMater;
    public bool AutoPickGold;
    public bool AutoPickDrugs;
    public bool AutoPickOther;
    public bool AutoReauto;
    public int AutoMap;
    public bool AutoUseAngerySkill;
    public bool AutoUseCloakSkill;
    /// <summary>
    /// Minimum item LEVEL for equipment and eggs to be auto-picked in isPickItem.
    /// </summary>
    public int AutoPickEqpLvl;
    public bool Music;
    public bool Sound;
    public float MusicValue;
    public float SoundValue;
    public bool NormalView;
    public int HideOther;
    public int HideOtherCamp;
    public int HideOtherClan;
    public int HideEffect;
    public int HideRidePet;
    public int HideTitle;
    public int HideMonst;
    public int HideSkill;
    public int HideDamage;
    public bool HideSummoner;
    public bool HideNPC;
    public bool HideSkillEffects;
    public bool RegularView;
    public bool PowerSavingMode;
    public bool ClickGroundMove;
    public bool Vibration;
    public bool Invitetoguild;
    public bool AutoTeamFollow;
    public int ShowPlayerNum;
    public int AutoPickEquipLevel;
    /// <summary>
    /// Server-time ticks of the last red potion sent by UsePotion; AutoUsePotion measures spanRed
    /// from it.
    /// </summary>
    public long lastUseRed;
    public bool AutoUsePartnerSkill;
    private bool hasInit;
    /// <summary>
    /// Every config item whose TYPE is drug, built once by PotionListInit. getShopPotionId
    /// enumerates it, so it must be built before that call.
    /// </summary>
    public List<T_base_item> PotionList;
    /// <summary>
    /// Server-time ticks of the last time AutoUsePotion passed its throttle.
    /// </summary>
    private long lastUsePotion;
    private long spanRed;
    private long spanBlue;
    /// <summary>
    /// Compared against whole elapsed seconds in AutoUsePotion; with the 0.5 default, this means at
    /// least one full second between attempts.
    /// </summary>
    public float LimitTime;

    public Pad_SystemSetData()
    {
        SystemSet = new Dictionary<string, string>();
        // Defaults applied before InitData. InitData later overwrites Invitetoguild in every case,
        // but overwrites ShowPlayerNum only when the config has that key.
        Invitetoguild = true;
        ShowPlayerNum = 5;
        LimitTime = 0.5f;    //默认危险时间 0.5秒
    }
    /// <summary>
    /// 读取持久化数据
    /// </summary>
    public void InitData()
    {
        // For each configured setting, the config VALUE is the default and a non-empty stored
        // PlayerPrefs value wins. A missing stored value is written back, so the default is
        // persisted.
        foreach (T_base_system_set set in LoadConfigManager.SystemSetContainer.dict.Values)
        {
            string s = set.NAME; 
            string  value= PlayerPrefs.GetString(s);
            // The ContainsKey guard keeps repeated InitData calls from throwing on Add. If the
            // stored value is empty, an existing map entry keeps its current value while
            // PlayerPrefs is reset to the config VALUE.
            if (!SystemSet.ContainsKey(set.NAME))
            {
                SystemSet.Add(set.NAME, set.VALUE);
            }

            if (!value.IsNullOrEmpty())
            {
                SystemSet[set.NAME] = value;
            }
            else
            {
                PlayerPrefs.SetString(set.NAME, set.VALUE);
            }
        }

        // The indexer throws KeyNotFoundException for any key the config table lacks, so every
        // name read here must exist there. A failed TryParse sets the field to false or 0, not to
        // its previous value.
        bool.TryParse(SystemSet["autoHp"], out AutoHp);
        bool.TryParse(SystemSet["autoBuyAll"], out AutoBuyAll);
        float.TryParse(SystemSet["autoHpValue"], out AutoHpValue);
        bool.TryParse(SystemSet["autoBuyHp"], out AutoBuyHp);
        int.TryParse(SystemSet["autoBuyHpValue"], out AutoBuyHpValue);
        int.TryParse(SystemSet["autoBuyHpCnt"], out AutoBuyHpCnt);
        // ShowPlayerNum is the only key read as optional; without it the constructor default of 5
        // stays.
        if (SystemSet.ContainsKey("ShowPlayerNum"))
        {
            int.TryParse(SystemSet["ShowPlayerNum"], out ShowPlayerNum);
        }
        bool.TryParse(SystemSet["regularView"], out RegularView);
        bool.TryParse(SystemSet["powerSavingMode"], out PowerSavingMode);
        bool.TryParse(SystemSet["hideSummoner"], out HideSummoner);
        bool.TryParse(SystemSet["hideNPC"], out HideNPC);
        bool.TryParse(SystemSet["hideSkillEffects"], out HideSkillEffects);
        bool.TryParse(SystemSet["clickGroundMove"], out ClickGroundMove);
        bool.TryParse(SystemSet["vibration"], out Vibration);
        bool.TryParse(SystemSet["invitetoguild"], out Invitetoguild);

        bool.TryParse(SystemSet["autoTeamFollow"], out AutoTeamFollow);
        bool.TryParse(SystemSet["autoBuff"], out AutoBuff);
        bool.TryParse(SystemSet["autoRespawn"], out AutoRespawn);
        bool.TryParse(SystemSet["autoRepair"], out AutoRepair);
        bool.TryParse(SystemSet["autoPickAll"], out AutoPickAll);
        bool.TryParse(SystemSet["autoPickAllEqp"], out AutoPickAllEqp);
        bool.TryParse(SystemSet["autoPickEqpRed"], out AutoPickEqpRed);
        bool.TryParse(SystemSet["autoPickEqpPurple"], out AutoPickEqpPurple);
        bool.TryParse(SystemSet["autoPickEqpYellow"], out AutoPickEqpYellow);
        bool.TryParse(SystemSet["autoPickEqpBlue"], out AutoPickEqpBlue);
        bool.TryParse(SystemSet["autoUsePartnerSkill"], out AutoUsePartnerSkill);
        bool.TryParse(SystemSet["autoPickStone"], out AutoPickStone);
        bool.TryParse(SystemSet["autoPickDebris"], out AutoPickDebris);
        bool.TryParse(SystemSet["autoPickMater"], out AutoPickMater);
        bool.TryParse(SystemSet["autoPickGold"], out AutoPickGold);
        bool.TryParse(SystemSet["autoPickDrugs"], out AutoPickDrugs);
        bool.TryParse(SystemSet["autoPickOther"], out AutoPickOther);
        bool.TryParse(SystemSet["autoReauto"], out AutoReauto);
        int.TryParse(SystemSet["autoMap"], out AutoMap);
        bool.TryParse(SystemSet["autoUseAngerySkill"], out AutoUseAngerySkill);
        bool.TryParse( SystemSet["autoUseCloakSkill"], out AutoUseCloakSkill);
        int.TryParse(SystemSet["autoPickEqpLvl"], out AutoPickEqpLvl);

        bool.TryParse(SystemSet["music"], out Music);
        bool.TryParse(SystemSet["sound"], out Sound);
        float.TryParse(SystemSet["musicValue"], out MusicValue);
        float.TryParse(SystemSet["soundValue"], out SoundValue);

        bool.TryParse(SystemSet["normalView"], out NormalView);
        int.TryParse(SystemSet["hideOther"], out HideOther);
        int.TryParse(SystemSet["hideOtherCamp"], out HideOtherCamp);
        int.TryParse(SystemSet["hideOtherClan"], out HideOtherClan);
        int.TryParse(SystemSet["hideEffect"], out HideEffect);
        int.TryParse(SystemSet["hideRidePet"], out HideRidePet);
        int.TryParse(SystemSet["hideTitle"], out HideTitle);
        int.TryParse(SystemSet["hideMonst"], out HideMonst);
        int.TryParse(SystemSet["hideSkill"], out HideSkill);
        int.TryParse(SystemSet["hideDamage"], out HideDamage);
    }
    /// 初始化系统设置
    public void InitSystemSet(bool force, bool needSetShowSetting = true)
    {
        // InitData must run first so that SoundControl receives freshly parsed audio values.
        InitData();
        SoundControl(Music, Sound, MusicValue, SoundValue, -1);
        //背景设置启动
        if (needSetShowSetting)
        {
            ShowSetting(false);
        }
        // Initialises the potion list on the instance held by PadDataManager._systemSetData, which
        // is not necessarily this one.
        PadDataManager._systemSetData.PotionListInit(); //  自动回血药品列表初始化
    }

    /// 环境音效控制
    private void SoundControl(bool musicFlag, bool soundFlag, float musicV, float soundV, int type)
    {

        // Maps the on/off flags to the audio manager's stop flags inverted: music true means
        // BlMusicStop false.
        if (musicFlag)
        {
            GameManager.audioManager.BlMusicStop = false;
        }
        else
        {
            GameManager.audioManager.BlMusicStop = true;
        }

        if (soundFlag)
        {
            GameManager.audioManager.BlSoundStop = false;
        }
        else
        {
            GameManager.audioManager.BlSoundStop = true;
        }

        // Volumes are applied even when the channel is stopped.
        GameManager.audioManager.MusicVolume = musicV;
        GameManager.audioManager.SoundVolume = soundV;
    }

    /// <summary>
    /// 背景设置
    /// </summary>
    /// <param name="needLockCam"></param>
    public void ShowSetting(bool needLockCam)
    {
        // Reads raw PlayerPrefs through GetData, not SystemSet. A missing or empty ShowLevel
        // applies level 2 and stores it, so later runs take the else branch.
        if ((GetData("ShowLevel") as string).IsNullOrEmpty())
        {
            GameManager.settingController.UpdateSettingInfo(2);
            SetData("ShowLevel", "2", null);
        }
        else
        {
            GameManager.settingController.UpdateSettingInfo(GetData("ShowLevel").ToInt());
        }

        if ((GetData("ShowPlayerNum") as string).IsNullOrEmpty())
        {
            // The default of 25 is applied and saved. If the settings panel exists, its slider is
            // set to 0.5 and its label to 25 to match.
            GameManager.settingController.OnMaxSettingShowChange(25);
            SetData("ShowPlayerNum", "25", null);
            if (GUIManager._Pad_SystemSet != null)
            {
                GUIManager._Pad_SystemSet.showPlayerNum.value = 0.5f;
                GUIManager._Pad_SystemSet.showPlayerLabel.text = "25";
            }
        }
        else
        {
            GameManager.settingController.OnMaxSettingShowChange(GetData("ShowPlayerNum").ToInt());
        }

        //锁视野
        if (RegularView && needLockCam)
        {
            // The camera is locked only when RegularView was parsed true and the caller asked for
            // it; InitSystemSet passes false.
            GameManager.settingController.LockCamera();
        }
    }

    /// <summary>
    /// 设置持久性数据
    /// </summary>
    public void SetData(string name, string val, Action<string> fun = null)
    {
        // Always writes PlayerPrefs, but updates SystemSet only for names already in it, unlike
        // SetSystemSet, which adds new names. Typed fields are not re-parsed. The optional
        // callback receives the name afterwards.
        PlayerPrefs.SetString(name, val);
        if (SystemSet.ContainsKey(name))
        {
            SystemSet[name] = val;
        }
        if (fun != null) fun(name);
    }
    public string GetData(string name)
    {
        // Returns null for both a missing and an empty stored value, since PlayerPrefs.GetString
        // yields an empty string for a missing key.
        string string_ = PlayerPrefs.GetString(name);
        if (!string_.IsNullOrEmpty())
        {
            return string_;
        }
        return null;
    }

    /// <summary>
    /// 设置系统数据
    /// </summary>
    /// <param name="name"></param>
    /// <param name="value"></param>
    public void SetSystemSet(string name, string value)
    {
        // Inserts or replaces the map entry, then persists it, so a name unknown to the config
        // table still becomes visible to later SetData calls.
        if (SystemSet.ContainsKey(name))
        {
            SystemSet[name] = value;
        }
        else
        {
            SystemSet.Add(name, value);
        }
        PlayerPrefs.SetString(name, value);
    }

    /// <summary>
    /// 设置当前cache_data // 用于只刷新 加pet 类型的场景
    /// </summary>
    public void set_cache_data(string name, string val, Action<string> fun = null)
    {

    }
    /// <summary>
    /// 拿到当前cache_data // 用于只刷新 加pet 类型的场景
    /// </summary>
    public string get_cache_data(string name)
    {
        // Same lookup as GetData: null when nothing non-empty is stored.
        string string_ = PlayerPrefs.GetString(name);
        if (!string_.IsNullOrEmpty())
        {
            return string_;
        }
        return null;
    }


    /// <summary>
    /// 判断是不是可以自动拾取道具
    /// </summary>
    public bool isPickItem(string ItemId_)
    {
        // Checks run in order and the first match returns true, so AutoPickAll accepts every id,
        // including ones absent from the item config.
        if (AutoPickAll)
        {
            return true;
        }
        T_base_item t_item = null;

        // Id "0" is accepted only with AutoPickOther; any other id not found in the item config
        // falls through to false.
        if (ItemId_ == "0" && AutoPickOther)
        {
            return true;
        }

        if (LoadConfigManager.ItemContainer.dict.TryGetValue(ItemId_, out t_item))
        {
            // These item types are picked whenever the item is known, regardless of the other
            // pickup toggles.
            switch (t_item.TYPE)
            {
                case (int)ItemType.gold:
                case (int)ItemType.diamond:
                case (int)ItemType.gold_bind:
                case (int)ItemType.diamond_bind:
                case (int)ItemType.energy:
                case (int)ItemType.experience:
                case (int)ItemType.equiproom_grid:
                case (int)ItemType.drug:
                case (int)ItemType.life_soul:
                case (int)ItemType.honour:
                case (int)ItemType.delegate_note:
                    return true;
                default:
                    break;
            }

            if (AutoPickStone && t_item.TYPE == (int)ItemType.nature_jewel)
            {
                return true;
            }

            // Equipment and eggs must reach AutoPickEqpLvl. Once that is met, AutoPickAllEqp takes
            // both, while the per-quality toggles apply to equipment only, so eggs need
            // AutoPickAllEqp.
            if ((t_item.TYPE == (int)ItemType.equip || t_item.TYPE == (int)ItemType.egg) && t_item.LEVEL >= AutoPickEqpLvl)
            {
                if (AutoPickAllEqp)
                {
                    return true;
                }
                if (t_item.TYPE == (int)ItemType.equip)
                {
                    switch (t_item.QUALITY)
                    {
                        case (int)COLORTYPE.COLORTYPE_BLUE:
                            if (AutoPickEqpBlue)
                            {
                                return true;
                            }
                            break;
                        case (int)COLORTYPE.COLORTYPE_YELLOE:
                            if (AutoPickEqpYellow)
                            {
                                return true;
                            }
                            break;
                        case (int)COLORTYPE.COLORTYPE_PURPLE:
                            if (AutoPickEqpPurple)
                            {
                                return true;
                            }
                            break;
                        case (int)COLORTYPE.COLORTYPE_RED:
                            if (AutoPickEqpRed)
                            {
                                return true;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            // Materials require AutoPickMater and one of the two material subtypes.
            if (AutoPickMater && t_item.TYPE == (int)ItemType.materail)
            {
                if (t_item.SUB_TYPE == (int)ItemSubType.materail || t_item.SUB_TYPE == (int)ItemSubType.material_mir)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 判断 自动喝什么药
    /// </summary>
    public void AutoUsePotion()
    {

        // Nothing to do until the bag index is loaded.
        if (PlayerManager.bagPacks.BagItemPackIndexs == null)
        {
            return;
        }
        // Throttle: ticks divided by TicksPerSecond is an integer count of whole seconds, so 0.9 s
        // gives 0 and fails 0 > 0.5, while 1.2 s gives 1 and passes. The timestamp is updated
        // before the death and AutoHp checks, so those early returns still consume the slot.
        if ((APP.Instance.timer.GetServerTime().Ticks - lastUsePotion) / TimeSpan.TicksPerSecond > LimitTime)
        {
            lastUsePotion = APP.Instance.timer.GetServerTime().Ticks;
        }
        else
        {
            return;
        }
        if (PlayController.Instance.ObState == ObjectState.Death)
        {
            return;
        }

        if (!AutoHp)
        {
            return;
        }

        int bagpotionid = 0;

        // Triggers when hp is below the AutoHpValue share of max_hp, e.g. 0.5 × 1000 = 500 > 400.
        if (AutoHp && AutoHpValue * PlayerManager.characterInfo.max_hp > PlayerManager.characterInfo.hp)
        {
            // A separate whole-second gap since the last red potion actually sent by UsePotion.
            // lastUseRed starts at 0, so the first check passes.
            spanRed = (APP.Instance.timer.GetServerTime().Ticks - lastUseRed) / TimeSpan.TicksPerSecond;
            if (spanRed >= LimitTime)
            {
                // Type 1 is the normal blood potion. With none usable in the bag, the best shop
                // potion is bought in a stack of 99 if gold covers it; otherwise the found bag
                // slot is used.
                bagpotionid = getBagPotionId(1);
                if(bagpotionid == 0)
                    {
                    int goodredmeds = getShopPotionId(1);
                    if (CheckMoney(1, goodredmeds, 99))
                    {
                        BuyItemFromBackPackShop(getShopPotionId(1), 99, 1);
                    }
                }
                else
                {
                    UsePotion(bagpotionid, 1);
                }
               
               
            }
        }

    }

    /// <summary>
    /// Finds the first exchange-shop row with matching TYPE and SHOP_ID and checks gold against
    /// NEED_NUM × num; e.g. NEED_NUM 20 and num 99 need 1980 gold. If no row matches, it returns
    /// false.
    /// </summary>
    public bool CheckMoney(int Ptype, int ShopId, int num)
    {
        for (int i = 0; i < LoadConfigManager.ExchangeShopContainer.list.Count; i++)
        {
            if (LoadConfigManager.ExchangeShopContainer.list[i].TYPE == Ptype
                && LoadConfigManager.ExchangeShopContainer.list[i].SHOP_ID == ShopId)
            {
                if (PlayerManager.characterInfo.gold < LoadConfigManager.ExchangeShopContainer.list[i].NEED_NUM * num)
                {
                    return false;
                }
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the backpack slot id (PlayerBackpackID), not the item id, of a usable potion. Ptype
    /// 1 selects normal blood potions and 2 magic ones, and only items whose LEVEL the player has
    /// reached count. 0 means none was found.
    /// </summary>
    public int getBagPotionId(int Ptype)
    {
        int id = 0, bestItemId = 0;
        foreach (KeyValuePair<int, BagItem> kv in PlayerManager.bagPacks.BagItemPackIndexs)
        {
            if (kv.Value.ItemConfig.SUB_TYPE == (int)ItemSubType.drug_bloodRedemption //普通血瓶
                && Ptype == 1
                && PlayerManager.characterInfo.level >= kv.Value.ItemConfig.LEVEL)
            {
                // Keeps the backpack slot id of the match with the highest ITEM_ID, the same
                // ranking getShopPotionId uses.
                if (id == 0 || bestItemId < kv.Value.ItemConfig.ITEM_ID)
                {
                    id = kv.Value.PlayerBackpackID;
                    bestItemId = kv.Value.ItemConfig.ITEM_ID;
                }
            }
            if (kv.Value.ItemConfig.SUB_TYPE == (int)ItemSubType.drug_magicBloodRedemption  //魔血瓶
              && Ptype == 2
              && PlayerManager.characterInfo.level >= kv.Value.ItemConfig.LEVEL)
            {
                if (id == 0 || bestItemId < kv.Value.ItemConfig.ITEM_ID)
                {
                    id = kv.Value.PlayerBackpackID;
                    bestItemId = kv.Value.ItemConfig.ITEM_ID;
                }
            }
        }
        return id;
    }

    /// <summary>
    /// Works in two steps: it picks the highest ITEM_ID in PotionList that matches Ptype and the
    /// player's level, then finds the Shop_Money2Item exchange row that yields it. Returns that
    /// row's SHOP_ID, or 0 when either step finds nothing.
    /// </summary>
    public int getShopPotionId(int Ptype)
    {
        int id = 0, shopid=0;
        foreach (T_base_item item in PotionList)
        {
            if (item.SUB_TYPE == (int)ItemSubType.drug_bloodRedemption //普通血瓶
                && Ptype == 1
                && PlayerManager.characterInfo.level >= item.LEVEL)
            {
                if (id == 0)
                    id = item.ITEM_ID;
                else
                    if (id < item.ITEM_ID)
                    id = item.ITEM_ID;
            }
            if (item.SUB_TYPE == (int)ItemSubType.drug_magicBloodRedemption  //魔血瓶
                && Ptype == 2
                && PlayerManager.characterInfo.level >= item.LEVEL)
            {
                if (id == 0)
                    id = item.ITEM_ID;
                else
                    if (id < item.ITEM_ID)
                    id = item.ITEM_ID;
            }
        }

        foreach(var data in LoadConfigManager.ExchangeShopContainer.list)
        {
            if (data.TYPE == (int)Gamelogic.ShopType.Shop_Money2Item)
            {
                // GET_ITEM_INFO is split on commas and field 1 is read as the item id. int.Parse
                // throws on a non-numeric field, and the index throws if there is no comma. If
                // several rows match, the last one wins.
                int itemid = int.Parse(data.GET_ITEM_INFO.Split(',')[1]);
                if (id == itemid)
                {
                    shopid = data.SHOP_ID;
                }
            }
        }

        return shopid;
    }

    /// <summary>
    /// 购买商城物品
    /// </summary>
    public void BuyItemFromBackPackShop(int id_, int num_, int moneyType_)
    {
        //VIP 买血瓶
        if (id_ == 101)
        {
            // Shop id 101 is routed to the VIP purchase request, which takes only the count.
            CServicesVip.SendVipBuy(num_);
        }
        else if (id_ != 0)
        {
            // Any other non-zero id is sent as a shop exchange; 0, which getShopPotionId returns
            // when nothing matches, sends nothing.
            CServicesShop.SendShopExchange(id_, num_);
        }
    }


    /// <summary>
    /// 回血药品优先级表 初始化
    /// </summary>
    public void PotionListInit()
    {
        // Built only once; later calls keep the existing list even if the item config changes.
        if (PotionList == null)
        {
            PotionList = new List<T_base_item>();
            foreach (T_base_item item in LoadConfigManager.ItemContainer.list)
            {
                if (item.TYPE == (int)ItemType.drug)
                    PotionList.Add(item);
            }
        }
    }

    private void UsePotion(int PotionId, int type)
    {
        if (type == 1)
        {
            // Only type 1 stamps lastUseRed, which the red-potion gap in AutoUsePotion depends on;
            // type 2 sends the same request without a timestamp.
            CServicesBackPack.SendUseBackPackItem(PotionId, 1, 0, 1);
            lastUseRed = APP.Instance.timer.GetServerTime().Ticks;  // 记录红药时间
        }
        if (type == 2)
        {
            CServicesBackPack.SendUseBackPackItem(PotionId, 1, 0, 1);
        }
    }

    /// <summary>
    /// 自动使用怒技能
    /// </summary>
    public bool AutoUseFenNuSkill(bool canUse_)
    {
        // Fires the angry skill only when the setting is on, the caller allows it and the AI is
        // running.
        if (AutoUseAngerySkill && canUse_)
        {
            if (PlayController.Instance.components.aiMgr.running)
            {
                int skillId = PlayController.Instance.components.skillmgr.GetAngrySkillID();

                PlayController.Instance.components.skillmgr.UseSkill(skillId, (int)ManualOrBase.manual, false, false, Vector2.zero);
            }
        }

        // The return value ignores canUse_: it is true whenever the setting is on and the AI runs,
        // even if no skill was used.
        return AutoUseAngerySkill && PlayController.Instance.components.aiMgr.running;
    }
}
