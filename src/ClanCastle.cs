/*
 * Shows the guild's building tiles and wealth, and works out whether a building can be upgraded.
 * UpdateData puts guild wealth in the money label. It then hands each (type, level) pair from the
 * guild build info to the tile at the same index, ignoring pairs beyond the tile array, and calls
 * InitBuildData. InitBuildData gives each tile its next-level config row, or its highest row once
 * it is at the top. canUpgrade is then read from the tiles' grey buttons.
 */
using UnityEngine;
using System.Linq.Expressions;
using com.game.data.bean;

public class ClanCastle : MonoBehaviour
{

    public castle_tile[] castles;

    public UILabel money;

    public int buildLevel = 0;

    public bool canUpgrade = false;

    /// <summary>
    /// Highest LEVEL among build config rows of every type, cached by GetMaxLevel; 0 means not yet
    /// found.
    /// </summary>
    int _maxLevel = 0;

    void InitBuildData()
    {
        GetMaxLevel();
        // Each tile scans the whole config list. A row of the tile's type one level above it goes
        // to UpdateData, and the highest row of that type is kept as a fallback. For a type-2 tile
        // at level 3 with rows up to 5, the level-4 row is used. At level 5 there is no level-6
        // row, so MaxLevel gets the level-5 row, or null if the type has no rows.
        for (int i = 0; i < castles.Length; i++)
        {
            castle_tile tile = castles[i];
            bool change = true;
            T_base_guild_jianzhu maxdata = null;
            int maxlevel = 0;
            for (int j = 0; j < LoadConfigManager.GuildBuildContainer.list.Count; j++)
            {
                T_base_guild_jianzhu data = LoadConfigManager.GuildBuildContainer.list[j];
                if (data.LEVEL == tile._level + 1 && data.TYPE == tile._type)
                {
                    tile.UpdateData(data);
                    change = false;
                }
                if (data.LEVEL > maxlevel && data.TYPE == tile._type)
                {
                    maxlevel = data.LEVEL;
                    maxdata = data;
                }
            }
            if (change)
            {
                tile.MaxLevel(maxdata);
            }
        }
        // The flag passed to SetBtnGray stays true only when every tile shares element 0's level,
        // that level is below _maxLevel, and, if the player has a guild, element 0's MIN_MONEY
        // does not exceed guild wealth; element 0 is indexed unconditionally, so castles must not
        // be empty.
        bool allEqual = true;
        for (int i = 1; i < castles.Length; i++)
        {
            castle_tile tile = castles[i];
            if (tile._level != castles[0]._level)
            {
                allEqual = false;
                break;
            }
        }
        if (castles[0]._level == _maxLevel)
        {
            allEqual = false;
        }
        if (GameDataManager.clanData.myGuild != null && castles[0].data.MIN_MONEY > GameDataManager.clanData.myGuild.GuildWealth)
        {
            allEqual = false;
        }
        castles[0].SetBtnGray(allEqual);
    }

    void GetMaxLevel()
    {
        // With an empty config list the value stays 0 and the scan repeats on each call.
        if (_maxLevel == 0)
        {
            for (int j = 0; j < LoadConfigManager.GuildBuildContainer.list.Count; j++)
            {
                T_base_guild_jianzhu data = LoadConfigManager.GuildBuildContainer.list[j];
                if (data.LEVEL > _maxLevel)
                {
                    _maxLevel = data.LEVEL;
                }
            }
        }
    }

    // Use this for initialization
    void Start()
    {
        if (GameDataManager.clanData.myGuild != null)
        {
            money.text = GameDataManager.clanData.myGuild.GuildWealth.ToString();
        }
    }

    public void UpdateData()
    {
        canUpgrade = false;
        if (GameDataManager.clanData.myGuild != null)
        {
            money.text = GameDataManager.clanData.myGuild.GuildWealth.ToString();
        }
        var info = GameDataManager.clanData.getBuildInfo();
        if (info != null)
        {
            for (int i = 0; i < info.Count; i++)
            {
                if (i < castles.Length)
                {
                    if(i == 0)
                    {
                        buildLevel = info[i].Value;
                    }
                    castle_tile tile = castles[i];
                    tile.SetTypeAndLevel(info[i].Key, info[i].Value);
                }
            }
            InitBuildData();
            // Read after InitBuildData, which sets the buttons' grey state for these levels.
            for (int i = 0; i < info.Count && i < castles.Length; i++)
            {
                if (!castles[i].btn_bg.isGray())
                {
                    canUpgrade = true;
                }
            }
        }
    }
}
