/*
 * Holds game values read from the general config table: task ids that block map transfer, a
 * fixed-size weapon list, a grave model id, sound names and two buff id lists. Construct the
 * object first so its collections exist, then call InitialGeneralGameConst to fill them from
 * LoadConfigManager.generalContainer. A key missing from the table leaves the earlier value in
 * place. SetPlayerInfoRefersConst is a separate call that builds a per-character key and needs
 * PlayerManager.characterInfo to be loaded first. The getters hand out the stored list and array
 * objects themselves.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameConst
{
    public List<int> TransferMainTask
    {
        get { return transferMainTask; }
    }

    public int[] Shieldingweapons
    {
        get { return shieldingweapons; }
    }

    public int BossGraveModelID
    {
        get { return bossGraveModelID; }
    }
    /// <summary>
    /// 0-boss音; 1-男角色走路音; 2-女角色走路音; 3-男角色跑步音; 4-女角色跑步音; 5-男角色跳跃音效; 6-女角色跳跃音效
    /// </summary>
    public string[] CharCreateSounds
    {
        get { return charCreateSounds; }
    }

    public List<int> YinranBuffIDs
    {
        get { return yinranBuffIDs; }
    }

    public List<int> ShouhuBuffIDs
    {
        get { return shouhuBuffIDs; }
    }

    public string ManRunSound
    {
        get { return manRunSound; }
    }
    public string WomanRunSound
    {
        get { return womanRunSound; }
    }

    public string SelectAutoPlayerPrefKey
    {
        get { return selectedAutoPlayerPrefKey; }
    }

    /// <summary>
    /// Allocates every collection up front, so the collection getters never return null before
    /// config loads. shieldingweapons is fixed at 3 slots and charCreateSounds at 6, and config
    /// loading never resizes either one.
    /// </summary>
    public GameConst()
    {
        transferMainTask = new List<int>();
        shieldingweapons = new int[3];
        charCreateSounds = new string[6];
        yinranBuffIDs = new List<int>();
        shouhuBuffIDs = new List<int>();

    }


    /// 传送任务列表 进度在此列表中不能继续传送
    private List<int> transferMainTask;

    /// 圣坛系统屏蔽武器列表
    private int[] shieldingweapons;
    private int bossGraveModelID;
    /// <summary>
    /// 0-boss音; 1-男角色走路音; 2-女角色走路音; 3-男角色跑步音; 4-女角色跑步音; 5-男角色跳跃音效; 6-女角色跳跃音效
    /// </summary>
    private string[] charCreateSounds;

    /// 隐身或完全隐身状态下，允许进行的角色Buff类型列表
    private List<int> yinranBuffIDs;
    /// 血肉屏障CD持保护状态下，允许进行的角色Buff类型列表
    private List<int> shouhuBuffIDs;
    private string manRunSound;
    private string womanRunSound;

    // 自动战斗时选择的自动技能和自动技能轮存储的key
    private string selectedAutoPlayerPrefKey;

    public void SetPlayerInfoRefersConst()
    {
        // Builds the key from the character's cid; for example, cid 1234 gives "AutoSkill_1234",
        // so each character keeps its own stored choice. The key is stored in a field, so it must
        // be rebuilt after the character changes.
        selectedAutoPlayerPrefKey = string.Format("AutoSkill_{0}", PlayerManager.characterInfo.cid);
    }

    public void InitialGeneralGameConst()
    {
        // 地图传送任务
        if (LoadConfigManager.generalContainer.dict.ContainsKey("transmis"))
        {
            // The list is cleared before it is refilled, so a second call replaces the ids instead
            // of appending duplicates. Entries that fail to parse are skipped, so "5,x,7" yields
            // [5, 7].
            transferMainTask.Clear();
            string[] tempstrs = GetSplitedStr(LoadConfigManager.generalContainer.dict["transmis"].VALUE);
            for (int i = 0; tempstrs != null && i < tempstrs.Length; i++)
            {
                int taksID = 0;
                if (int.TryParse(tempstrs[i], out taksID))
                {
                    transferMainTask.Add(taksID);
                }
            }
        }


        // 圣坛系统屏蔽武器列表
        if (LoadConfigManager.generalContainer.dict.ContainsKey("shieldingweapons"))
        {
            string[] tempstrs = GetSplitedStr(LoadConfigManager.generalContainer.dict["shieldingweapons"].VALUE);
            // This array is not cleared. The loop stops at the shorter of the parsed entries and
            // the 3 slots, so "4,5,6,7" stores 4, 5 and 6 and drops 7. With "4,x", slot 0 gets 4,
            // while slot 1 (unparsable) and slot 2 (no entry) keep their previous values, which
            // start at 0.
            for (int i = 0; tempstrs != null && i < tempstrs.Length && i < shieldingweapons.Length; i++)
            {
                int shieldingweapon = 0;
                if (int.TryParse(tempstrs[i], out shieldingweapon))
                {
                    shieldingweapons[i] = shieldingweapon;
                }
            }
        }


        // 墓碑怪物ID
        if (LoadConfigManager.generalContainer.dict.ContainsKey("BossGraveModleID"))
        {
            // If parsing fails, TryParse writes 0 into bossGraveModelID, overwriting any earlier
            // value.
            int.TryParse(LoadConfigManager.generalContainer.dict["BossGraveModleID"].VALUE, out bossGraveModelID);
        }
        // 角色创建音乐
        if (LoadConfigManager.generalContainer.dict.ContainsKey("charCreateSounds"))
        {
            string[] tempValues = GetSplitedStr(LoadConfigManager.generalContainer.dict["charCreateSounds"].VALUE);
            // Names are copied only when there are exactly 6 entries. Any other count logs an
            // error and leaves the old names untouched; for example, 5 entries change nothing.
            if (tempValues != null && tempValues.Length == 6)
            {
                for (int i = 0; i < tempValues.Length; i++)
                {
                    charCreateSounds[i] = tempValues[i];
                }
            } 
            else
            {
                Debug.LogError("charCreateSounds 配置错误");
            }
        }

        // 隐身状态下，允许释放的技能BuffType列表
        if (LoadConfigManager.generalContainer.dict.ContainsKey("yinranBuffIDs"))
        {
            // Uses the same clear-then-parse pattern as the transfer tasks. Duplicate ids in the
            // config are kept as repeated entries.
            yinranBuffIDs.Clear();
            string[] tempstrs = GetSplitedStr(LoadConfigManager.generalContainer.dict["yinranBuffIDs"].VALUE);
            for (int i = 0; tempstrs != null && i < tempstrs.Length; i++)
            {
                int yinranBuffID = 0;
                if (int.TryParse(tempstrs[i], out yinranBuffID))
                {
                    yinranBuffIDs.Add(yinranBuffID);
                }
            }
        }

        // 血肉屏障后，允许释放的技能BuffType列表
        if (LoadConfigManager.generalContainer.dict.ContainsKey("shouhuBuffIDs"))
        {
            shouhuBuffIDs.Clear();
            string[] tempstrs = GetSplitedStr(LoadConfigManager.generalContainer.dict["shouhuBuffIDs"].VALUE);
            for (int i = 0; tempstrs != null && i < tempstrs.Length; i++)
            {
                int shouhuBuffID = 0;
                if (int.TryParse(tempstrs[i], out shouhuBuffID))
                {
                    shouhuBuffIDs.Add(shouhuBuffID);
                }
            }
        }

        if (LoadConfigManager.generalContainer.dict.ContainsKey("manRunSound"))
        {
            // The value is taken as stored, with no parsing or check.
            manRunSound = LoadConfigManager.generalContainer.dict["manRunSound"].VALUE;
        }

        if (LoadConfigManager.generalContainer.dict.ContainsKey("womanRunSound"))
        {
            womanRunSound = LoadConfigManager.generalContainer.dict["womanRunSound"].VALUE;
        }

    }


    public string[] GetSplitedStr(string value)
    {
        string[] list = null;
        if (!string.IsNullOrEmpty(value))
        {
            // A null or empty value returns null without calling split, which is why every caller
            // tests the result for null before looping.
            list = value.split(",");
        }
        return list;
    }

}
