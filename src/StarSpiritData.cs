/*
 * Holds one spirit totem owned by the player, built from a network message item, and reads its
 * current, next-level and max-level property strings from the upgrade table. The message
 * constructor copies the fields, derives inlay state and sub-type, then calls GetUpLevelData.
 */
using Com.Message;
using System;

public class StarSpiritData
{

    public int playerStarSpiritID;
    //灵图腾道具ID
    public int ItemID;
    //位置
    public int Pos;
    //是否已镶嵌
    public bool isInlay;
    //等级
    public int Level;
    //当前经验
    public int Exp;
    //主类型
    public int Type;
    //子类型
    public int SubType;
    public bool isOnCompose;
    //满级状态
    public bool MaxLevel;
    //升级所需经验
    public int LevelUpNeedExp;
    //当前等级属性
    public string currentpro = string.Empty;
    //下一级属性
    public string nextlevelpro = string.Empty;
    //满级属性
    public string maxlevelpro = string.Empty;
    public StarSpiritData()
    {
    }
    public StarSpiritData(obretix_wwXingLingItem data)
    {
        playerStarSpiritID = data.obretix_wwXingLingItemID;
        ItemID = data.ItemID;
        Pos = data.Pos;
        Level = data.Level;
        Exp = data.CurExp;
        Type = data.Type;
        // Any Location of 1 or more counts as inlaid.
        isInlay = data.Location >= 1;
        if (LoadConfigManager.ItemContainer.dict.ContainsKey(ItemID.ToString()))
        {
            SubType = LoadConfigManager.ItemContainer.dict[ItemID.ToString()].SUB_TYPE;
        }
        GetUpLevelData();
        
    }
    //解析当前属性变化跟下次升级的属性变化
    public void GetUpLevelData()
    {
        // Upgrade rows are keyed 'ItemID_Level', so item 3001 at level 4 reads '3001_4' and its
        // next level '3001_5'; a missing key leaves the matching field as it was.
        string upleveldatakey = ItemID + "_" + Level;
        if (LoadConfigManager.StarSpiritUpLevelContainer.dic.ContainsKey(upleveldatakey))
        {
            currentpro = LoadConfigManager.StarSpiritUpLevelContainer.dic[upleveldatakey].PRO;
            LevelUpNeedExp =LoadConfigManager.StarSpiritUpLevelContainer.dic[upleveldatakey].EXP.ToInt();
        }
        string nextlevelupleveldatakey = ItemID + "_" + (Level + 1);
        if (LoadConfigManager.StarSpiritUpLevelContainer.dic.ContainsKey(nextlevelupleveldatakey))
        {
            nextlevelpro = LoadConfigManager.StarSpiritUpLevelContainer.dic[nextlevelupleveldatakey].PRO;
        }
        // The max level is the item's QUALITY times ten, so quality 5 reads '3001_50'; 60 is used
        // only when the item is not in ItemContainer.
        int maxlevel = 60;
        if (LoadConfigManager.ItemContainer.dict.ContainsKey(ItemID.ToString()))
        {
            maxlevel = LoadConfigManager.ItemContainer.dict[ItemID.ToString()].QUALITY*10;
        }

        string finallevelupleveldatakey = ItemID + "_" + maxlevel;
        if (LoadConfigManager.StarSpiritUpLevelContainer.dic.ContainsKey(finallevelupleveldatakey))
        {
            maxlevelpro = LoadConfigManager.StarSpiritUpLevelContainer.dic[finallevelupleveldatakey].PRO;
        }
    }
}
