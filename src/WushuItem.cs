/*
 * Shows one guild skill entry and holds the values a detail view needs. SetInfo reads the skill
 * row and builds the current and next bonus text through GetFightProperty. It takes cost and
 * required player level from the next level's row when one exists, and otherwise from the current
 * row. LevelUp only raises the shown level; LvlUp sends the upgrade request for this skill type.
 */
using UnityEngine;
using System;
using com.game.data.bean;

//籍之武书
public class WushuItem : MonoBehaviour
{

    public UISprite Icon;
    public UILabel Name;
    public UILabel Level;
    public GameObject Mask;
    [HideInInspector]
    public int Type = 1;

    [HideInInspector]
    public T_base_guild_skill NextItem;
    [HideInInspector]
    public int CurrentLevel = 1;
    [HideInInspector]
    public int MaxLevel = 2;
    [HideInInspector]
    public string CurPercent;
    [HideInInspector]
    public string NextPercent;
    [HideInInspector]
    public int CostItemID;
    [HideInInspector]
    public int CostItemNum;
    [HideInInspector]
    public int PlayerLevel;
    [HideInInspector]
    public int SkillLEVEL;
    [HideInInspector]
    public string ProDes = string.Empty;

    void Start()
    {

    }

    public void SetInfo(T_base_guild_skill gs)
    {
        Type = gs.TYPE;
        Icon.atlas = GUIManager.Instance.GetPreloadedAtlas("AllIcon_Atlas");
        Icon.spriteName = gs.ICON;
        Name.text = gs.NAME;
        CurrentLevel = gs.SKILL_LEVEL;
        MaxLevel = gs.MAX_LEVEL;
        Level.text = CurrentLevel + "/" + MaxLevel;
        // PRO holds a property key and a value separated by a comma. The key selects the fighter
        // property and the value is formatted for display.
        CurPercent = GetFightProperty(gs.PRO.split(",")[0], gs.PRO.split(",")[1].ToInt());
        NextItem = null;
        NextPercent = null;
        if (MaxLevel > CurrentLevel)
        {
            // The next row's key is the type followed by the next level; for example, type 2 at
            // level 3 looks up "24".
            NextItem = LoadConfigManager.GuildSkillContainer.dict[Type.ToString() + (CurrentLevel + 1).ToString()];
            NextPercent = GetFightProperty(NextItem.PRO.split(",")[0], NextItem.PRO.split(",")[1].ToInt());
        }
        ProDes = gs.PRO_DES;
        // At max level there is no next row, so cost and level come from the current row.
        if (NextItem == null)
        {
            CostItemID = gs.COST_ITEM.Split(',')[0].ToInt();
            CostItemNum = gs.COST_ITEM.Split(',')[1].ToInt();
            PlayerLevel = gs.LEVEL;
        }
        else
        {
            CostItemID = NextItem.COST_ITEM.Split(',')[0].ToInt();
            CostItemNum = NextItem.COST_ITEM.Split(',')[1].ToInt();
            PlayerLevel = NextItem.LEVEL;
        }
    }
    public void LevelUp()
    {
        // Only the label changes here. NextItem, the costs and the percent texts stay as they were
        // until SetInfo runs again.
        CurrentLevel++;
        Level.text = CurrentLevel + "/" + MaxLevel;
    }
    public void LvlUp()
    {
        CServicesGuild.SendGuildSkillUplevel(Type);
    }


    public string GetFightProperty(string key, int value)
    {
        string percent = string.Empty;
        // Keys missing from the property table give an empty string. Rate properties are stored in
        // tenths of a percent, so 155 becomes "15.5%"; other properties print the plain number.
        if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(key))
        {
            T_base_fighter_property fp = LoadConfigManager.FighterPropertyContainer.dict[key];
            if (fp.IS_RATE == 1)
            {
                percent = (value / 10.0f) + "%";
            }
            else
            {
                percent = value + "";
            }
        }

        return percent;
    }

}
