using UnityEngine;

/// <summary>
/// The local player's own data (PlayerManager.characterInfo): who it is and its battle values.
/// </summary>
public class RoleInfo : BaseAttrInfo
{
    public string fighterId;
    public string name;
    /// <summary>
    /// Career, 1 to 4.
    /// </summary>
    public int carr;
    /// <summary>
    /// 0 male, 1 female.
    /// </summary>
    public uint sex;
    public uint camp;
    public uint level;
    /// <summary>
    /// MP (内力) and anger (怒气, a full bar is 1000).
    /// </summary>
    public int mp;
    public int agry;
    public int map_id;
    /// <summary>
    /// World position on the current map.
    /// </summary>
    public Vector3 pos;

    /// <summary>
    /// Player id (cid) as the server numbers players; playerid is the same id as the login reply
    /// gives it.
    /// </summary>
    public uint cid;
    public int playerid;

    /// <summary>
    /// Career transfer (转职) level.
    /// </summary>
    public int carrlvl;

    /// <summary>
    /// The level as an int, for comparisons with config levels.
    /// </summary>
    public int level_
    {
        get { return (int)level; }
    }

    /// <summary>
    /// The server's world level.
    /// </summary>
    public uint worldlvl;

    /// <summary>
    /// Copper coins (gold), diamonds (yb) and bound diamonds (bndyb).
    /// </summary>
    public int gold;
    public int yb;
    public int bndyb;

    /// <summary>
    /// Skill experience (历练) and skill reset points (技能洗点值).
    /// </summary>
    public int skexp;
    public int qexp;

    /// <summary>
    /// Military merit (武勋) and beast taming (驯兽) values with their current row ids; noblv is
    /// the level of the merit row.
    /// </summary>
    public int wuxun;
    public int wuxunId;
    public uint noblv;
    public int xunshou;
    public int xunshouId;

    /// <summary>
    /// Guild id (none when not above 0) and the guild diamonds given today.
    /// </summary>
    public int clanid;
    public int cur_clanayb;

    /// <summary>
    /// Battle power.
    /// </summary>
    public int combpt;

    /// <summary>
    /// Id of the current main task.
    /// </summary>
    public int cur_mission_id;

    /// <summary>
    /// PK mode, 0 peace.
    /// </summary>
    public uint pk_state;

    /// <summary>
    /// VIP end (server milliseconds) and the VIP daily flags; the super VIP (monthly card) end in
    /// server seconds and its daily diamond flag (not 0 once claimed today).
    /// </summary>
    public long vipEndTime;
    public int vipFlag;
    public int vipfigs;
    public int superVipEndTime;
    public int superVipFlag;
    public bool isVip
    {
        get { return vipEndTime > APP.Instance.timer.GetServerMilliseconds(); }
    }

    /// <summary>
    /// VIP level as reported to the platform: 1 while VIP, else 0.
    /// </summary>
    public int vip
    {
        get { return isVip ? 1 : 0; }
    }

    public bool isSuperVip
    {
        get { return superVipEndTime > APP.Instance.timer.GetServerSeconds(); }
    }

    /// <summary>
    /// Whether today's monthly card diamonds have been claimed.
    /// </summary>
    public bool haveReceive()
    {
        return superVipFlag != 0;
    }

    /// <summary>
    /// Diamonds paid in total and today; meirileichong is the daily flags as the login gave them.
    /// </summary>
    public int totalPayDiamond;
    public int TodayPayDiamond;
    public int meirileichong;

    /// <summary>
    /// Online seconds today (at login), offline minutes summed for the offline reward, the same
    /// sum at login, role creation time (server seconds) and days since the server opened.
    /// </summary>
    public int setOnlineTime;
    public int offlinetime;
    public int exitTime;
    public int CreateRoleTime;
    public int OpenServiceDays;

    /// <summary>
    /// Today's counts: daily tasks by kind, underground palace kills, 潇泽, 缴费, 传功 time, camp
    /// mining, camp bounties, escort submissions, forging and revivals.
    /// </summary>
    public int dailyExpTask;
    public int dailyLiLianTask;
    public int dailyCampWarTask;
    public int dailyWabaoTask;
    public int DigongKillCount;
    public int XiaoZe;
    public int JiaoFei;
    public int ChuanGongTime;
    public int CampCaiji;
    public int CampXuanShang;
    public int CarraySubmit;
    public int ForgeNum;
    public int RevivalTime;

    /// <summary>
    /// Extension flags, warehouse size and the menu authority value.
    /// </summary>
    public int ExtFlag;
    public int StorageSize;
    public int MenuAuthorityValue;

    /// <summary>
    /// Battle kind the player left last (login's exitBattleType).
    /// </summary>
    public int ExitBattleType;

    /// <summary>
    /// Battle kind of the map entered last.
    /// </summary>
    public BattleType PlayerBattleType;

    /// <summary>
    /// Player shop: 0 while not opened, and its name.
    /// </summary>
    public int OpenPlayerShopState;
    public string PlayerShopName;

    /// <summary>
    /// Guild exp transfer (传功): 1 once accepted, and the action played meanwhile.
    /// </summary>
    public int AcceptExpState;
    public int ActionState;

    /// <summary>
    /// 1 when the login finds the player riding its mount.
    /// </summary>
    public int mountState;

    /// <summary>
    /// Takes the player's properties from the login data.
    /// </summary>
    public void SetValues(Com.Message.obretix_wwPlayerPropertyMsg msg)
    {
        cid = (uint)msg.PlayerID;
        name = msg.Name;
        sex = (uint)msg.Gender;
        carr = msg.Career;
        map_id = msg.MapID;
        camp = (uint)msg.Camp;
        fighterId = msg.FighterID;
        gold = msg.Money;
        level = (uint)msg.Level;
        skexp = msg.Lilian;
        wuxun = msg.Wuxun;
        xunshou = msg.Xunshou;
        xunshouId = msg.XunshouID;
        wuxunId = msg.WuxunID;
        carrlvl = msg.ZzLevel;
        clanid = msg.GuildID;
        bndyb = msg.BindDiamond;
        OpenPlayerShopState = msg.TradeMarketOpen;
        PlayerShopName = msg.TradeMarketName;
        // Shelf cells are 4 plus the bought number, as the buy reply sets them.
        PadDataManager._playerShopData.MyShelfItemNum = 4 + msg.TradeMarketGridNum;
        // The spirit map chosen, whose sockets the star panel draws.
        PadDataManager._starEquipData.NowSelectStarSpiritMapID = msg.XingLingType;
        mountState = msg.MountState;
    }

    /// <summary>
    /// Takes HP, MP and battle power from the login's fighter properties.
    /// </summary>
    public void SetFighterPropertyMsg(Com.Message.obretix_wwPlayerFighterPropertyMsg msg)
    {
        hp = msg.Hp;
        max_hp = msg.MaxHp;
        mp = msg.Mp;
        combpt = msg.BattleValue;
    }

    /// <summary>
    /// The career transfer level the server confirmed.
    /// </summary>
    public void OnTransferLevel(int zzLevel)
    {
        carrlvl = zzLevel;
    }

    public void OnSetHunliValue(int value)
    {
    }

    /// <summary>
    /// Bit <paramref name="position"/> (0 the lowest) of a flag word the server sent, 0 or 1.
    /// </summary>
    public int GetValueByPosition(int value, int position)
    {
        return (value >> position) & 1;
    }

    /// <summary>
    /// Whether the first-charge reward has been claimed: bit 0 of ExtFlag.
    /// </summary>
    public bool HaveReceiveChargeReward
    {
        get { return GetValueByPosition(ExtFlag, 0) == 1; }
    }

    /// <summary>
    /// Experience gained (a task reward, a kill): the main screen refreshes.
    /// </summary>
    public void OnExpChange(long value)
    {
        RefreshMainValues();
    }

    /// <summary>
    /// Money gained or spent, by kind: 1 copper coins (gold), 2 diamonds (yb), 3 bound diamonds
    /// (bndyb).
    /// </summary>
    public void OnMoneyChange(int kind, int value)
    {
        switch (kind)
        {
            case 1:
                gold += value;
                break;
            case 2:
                yb += value;
                break;
            case 3:
                bndyb += value;
                break;
        }
        RefreshMainValues();
    }

    /// <summary>
    /// A new level: the menus it opens show, and the main screen's role info follows.
    /// </summary>
    public void SetPlayerLevel(int lv)
    {
        level = (uint)lv;
        SetMenuAuthority();
        if (GUIManager.MainGUIPanel != null)
        {
            GUIManager.MainGUIPanel.SetCharacterInfo();
        }
    }

    /// <summary>
    /// The main screen's menu icons follow the player's level and main task.
    /// </summary>
    public void SetMenuAuthority()
    {
        if (GUIManager.MainGUIPanel != null)
        {
            GUIManager.MainGUIPanel.CheckLevelOrMission();
        }
    }

    /// <summary>
    /// Storage size and the extension flags from the login data.
    /// </summary>
    public void SetStorageInfo(int storageSize, int flag)
    {
        StorageSize = storageSize;
        ExtFlag = flag;
    }

    /// <summary>
    /// Battle values the server changed, as key/value pairs (FighterPropertyKey).
    /// </summary>
    public void UpDataFighterProperty(Com.Message.obretix_wwS_SYN_FIGHTER_PROPERTY msg)
    {
        foreach (Com.Message.obretix_wwIntIntMapMsg pair in msg.MapMsg)
        {
            switch ((FighterPropertyKey)pair.Key)
            {
                case FighterPropertyKey.HP:
                    hp = pair.Value;
                    break;
                case FighterPropertyKey.MAX_HP:
                    max_hp = pair.Value;
                    break;
                case FighterPropertyKey.MP:
                    mp = pair.Value;
                    break;
                case FighterPropertyKey.BATTLE_VALUE:
                    combpt = pair.Value;
                    break;
            }
        }
        RefreshMainValues();
    }

    private void RefreshMainValues()
    {
        if (GUIManager.MainGUIPanel != null)
        {
            GUIManager.MainGUIPanel.UpdateRoleValue();
        }
        // The title bar's money follows every change, not only when it opens.
        if (GUIManager.Instance != null && GUIManager.Instance.titleShow != null)
        {
            GUIManager.Instance.titleShow.UpdateMoney();
        }
    }
}

/// <summary>
/// Keys of the fighter property sync (S_SYN_FIGHTER_PROPERTY). The numbers are this build's (the
/// server stand-in uses the same).
/// </summary>
public enum FighterPropertyKey
{
    HP = 1,
    MAX_HP = 2,
    MP = 3,
    BATTLE_VALUE = 4,
}
