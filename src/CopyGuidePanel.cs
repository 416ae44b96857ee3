using System.Collections.Generic;
using System.Linq;
using Com.Message;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// The guide shown inside an instance or a timed activity. It holds one guide view per kind
/// (instance and ZLDT tips, tower, martial contest, guild battle, camp war, boss hunt, practice
/// ground, experience copy, treasure boxes, trial floors); the enter handlers show the matching
/// view and the sync handlers pass their news on to it. _endTm is the end of the current one in
/// server seconds.
/// </summary>
public class CopyGuidePanel : PadBase
{
    public GS_battleTips battleTips;
    public GS_Tower towerGuide;
    public BattleGuide battleGuide;
    public ClanWarGuide clanWarGuide;
    public FightGuide fightGuide;
    public PointGuide pointGuide;
    public PracticeGuide practiceGuide;
    public ExperienceGuide experienceGuide;

    public GameObject qzbgGuide;
    public UILabel QzbgBoxNumLabel;
    public UILabel QzbgMoneyLabel;
    public UILabel QzbgExpLabel;
    public UILabel QzbgWuxunLabel;

    public GameObject hldzGuide;
    public UILabel HldzFloorLabel;

    public GameObject TipObj;
    public UILabel TipTimeLabel;

    public long _endTm;

    /// <summary>
    /// The ZLDT bosses' revive times (server time, 0 alive) by fighter id.
    /// </summary>
    public Dictionary<string, long> BossRevialTime = new Dictionary<string, long>();

    /// <summary>
    /// The treasure boxes on the map and their revive times (0 closed and ready) by fighter id.
    /// </summary>
    public Dictionary<string, long> QzbgBoxes = new Dictionary<string, long>();

    private int qzbgMoney;
    private int qzbgExp;
    private int qzbgWuxun;
    private float tipEndTime;

    public static void SendQuitMap()
    {
        CServicesMap.SendQuitMap();
    }

    /// <summary>
    /// Fills the item slots under parent with the rewards (each "id,num;..." text), cloning the
    /// first slot when more are needed and hiding the slots left over.
    /// </summary>
    public static void SetCopyGuildAward(Transform parent, string[] awards)
    {
        List<ItemInfoData> items = new List<ItemInfoData>();
        foreach (string award in awards)
        {
            List<ItemInfoData> list = string.IsNullOrEmpty(award) ? null : LoadConfigManager.getFullItems(award);
            if (list != null)
            {
                items.AddRange(list);
            }
        }
        if (parent.childCount == 0)
        {
            return;
        }
        for (int i = parent.childCount; i < items.Count; i++)
        {
            GameObject go = Instantiate(parent.GetChild(0).gameObject);
            go.transform.SetParent(parent, false);
        }
        for (int i = 0; i < parent.childCount; i++)
        {
            GameObject child = parent.GetChild(i).gameObject;
            child.SetActive(i < items.Count);
            if (i < items.Count)
            {
                GuiBagItem item = child.GetComponent<GuiBagItem>();
                item.SetValue(items[i].Id);
                item.SetItemNum(items[i].Num);
            }
        }
        UIGrid grid = parent.GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.Reposition();
        }
    }

    private void Update()
    {
        if (TipObj != null && TipObj.activeSelf && tipEndTime > 0f)
        {
            int left = System.Math.Max(0, (int)(tipEndTime - Time.time + 0.999f));
            TipTimeLabel.text = left.ToString();
        }
    }

    /// <summary>
    /// Shows or hides the tip at (x, y); seconds above 0 show a countdown beside it.
    /// </summary>
    public void ShowTips(bool isShow, int x, int y, int seconds)
    {
        TipObj.SetActive(isShow);
        if (!isShow)
        {
            return;
        }
        TipObj.transform.localPosition = new Vector3(x, y, 0);
        tipEndTime = seconds > 0 ? Time.time + seconds : 0f;
        TipTimeLabel.gameObject.SetActive(seconds > 0);
        TipTimeLabel.text = seconds.ToString();
    }

    // Shows one guide view and hides the others.
    private void ShowGuide(Component guide)
    {
        ShowGuide(guide.gameObject);
    }

    private void ShowGuide(GameObject guide)
    {
        GameObject[] all = new GameObject[]
        {
            battleTips.gameObject, towerGuide.gameObject, battleGuide.gameObject, clanWarGuide.gameObject,
            fightGuide.gameObject, pointGuide.gameObject, practiceGuide.gameObject, experienceGuide.gameObject,
            qzbgGuide, hldzGuide
        };
        foreach (GameObject go in all)
        {
            go.SetActive(go == guide);
        }
        ShowPad(true);
    }

    // An activity ended: its view goes and the countdown stops.
    private void ActOver(GameObject guide)
    {
        guide.SetActive(false);
        _endTm = 0;
        ShowPad(false);
    }

    // The reward text of the daily activity held on the player's current map.
    private static string GetActivityAward()
    {
        foreach (T_base_daily_activity node in LoadConfigManager.DailyActivityContainer.list)
        {
            if (node.MAP_ID == PlayerManager.characterInfo.map_id)
            {
                return node.REWARD_INFO;
            }
        }
        return string.Empty;
    }

    #region instance and ZLDT
    public void OnEnterInstance(obretix_wwS_ENTER_INSTANCE msg)
    {
        T_base_instance info;
        if (!LoadConfigManager.InstanceContainer.dict.TryGetValue(msg.InstanceID.ToString(), out info))
        {
            return;
        }
        ShowGuide(battleTips);
        battleTips.OpenSingelPanel(info, msg.MaxSeq, msg.MonsSeq, msg.StartTime);
    }

    public void OnSynInsMonsReq(int monsSeq)
    {
        battleTips.UpdateKillCount(monsSeq);
    }

    public void SetSingleInstanceData(int endTime)
    {
        ShowGuide(battleTips);
        BossRevialTime.Clear();
        _endTm = endTime;
        battleTips.OpenSingelPanel(endTime);
    }

    public void RefreshKillNum(int killNum)
    {
        battleTips.UpdateKillCount(killNum);
    }

    public void RefreshBossState(string fighterID, long revialTime)
    {
        BossRevialTime[fighterID] = revialTime;
    }

    public void RefreshEndtime(int zldtID, int endTime)
    {
        _endTm = endTime;
        battleTips.OpenSingelPanel(endTime);
    }

    public void OnEnterExperienceCopy()
    {
        ShowGuide(experienceGuide);
    }
    #endregion

    #region tower (JCT)
    public void OnEnterJct(int jctID, int endTime)
    {
        _endTm = endTime;
        GUIManager.CopyEndPanel.JctId = jctID;
        ShowGuide(towerGuide);
        towerGuide.OnEnterTower(jctID, endTime);
    }
    #endregion

    #region martial contest (WLXZ)
    /// <summary>
    /// When the martial contest was entered (server milliseconds): its end panel's time counts from it.
    /// </summary>
    private long _wlxzEntry;

    public void OnEnterWlxz(obretix_wwS_ENTER_WLXZ msg)
    {
        _endTm = msg.EndTime / 1000;
        _wlxzEntry = APP.Instance.timer.GetServerMilliseconds();
        ShowGuide(battleGuide);
        battleGuide.InitData(msg, GetActivityAward());
    }

    public void OnSynWlxzStep(int step, long nextTime)
    {
        battleGuide.OnSynWlxzStep(step, nextTime);
    }

    public void OnSynMapPlayerNum(int playerNum)
    {
        battleGuide.OnSynMapPlayerNum(playerNum);
    }

    /// <summary>
    /// Result 1 is a win: the end panel shows the time since the entry and, as gold, the 142101
    /// entries of the contest's activity row (t_base_daily_activity TYPE 9), which the server gives.
    /// </summary>
    public void OnWlxzOver(int result)
    {
        battleGuide.OnWlxzOver(result);
        ActOver(battleGuide.gameObject);
        if (result == 1)
        {
            T_base_daily_activity row = LoadConfigManager.DailyActivityContainer.list.Find(a => a.TYPE == (int)BattleType.BATTLE_TYPE_WLXZ);
            int gold = (LoadConfigManager.getFullItems(row == null ? null : row.REWARD_INFO) ?? new List<ItemInfoData>()).Where(i => i.Id == ItemConstant.Item_142101).Sum(i => i.Num);
            GUIManager.CopyEndPanel.ShowCopySuccess(3, new obretix_wwBattleResultMsg { CostTime = (int)((APP.Instance.timer.GetServerMilliseconds() - _wlxzEntry) / 1000), GetMoney = gold });
        }
        else
        {
            GUIManager.CopyEndPanel.ShowCopyFail(false);
        }
    }
    #endregion

    #region guild battle and camp war
    public void OnEnterGuildBattle(obretix_wwS_ENTER_GUILD_BATTLE msg)
    {
        _endTm = msg.EndTime / 1000;
        ShowGuide(clanWarGuide);
        clanWarGuide.InitData(msg);
    }

    public void OnGuildBattleDoorOpen(int step)
    {
        clanWarGuide.OnGuildBattleDoorOpen(step);
    }

    public void OnEnterCampWar(obretix_wwS_ENTER_CAMP_WAR msg)
    {
        _endTm = msg.EndTime / 1000;
        ShowGuide(fightGuide);
        fightGuide.InitData(msg);
    }

    public void OnRefreshCampWarRank(obretix_wwS_REFRESH_CAMP_WAR_RANK msg)
    {
        fightGuide.OnRefreshCampWarRank(msg);
    }
    #endregion

    #region boss hunt (JHPD)
    public void OnEnterJHPD(obretix_wwS_ENTER_JHPD msg)
    {
        _endTm = msg.EndTime / 1000;
        ShowGuide(pointGuide);
        pointGuide.InitData(msg, GetActivityAward());
    }

    public void OnSynJHPDBossHp(string fighterID, int hp)
    {
        pointGuide.OnSynJHPDBossHp(fighterID, hp);
    }

    public void OnSynJHPDGetExp(int addExp)
    {
        pointGuide.OnSynJHPDGetExp(addExp);
    }

    public void OnJHPDActOver()
    {
        ActOver(pointGuide.gameObject);
    }
    #endregion

    #region practice ground (XLZD)
    public void OnEnterXLZD(obretix_wwS_ENTER_XLZD msg)
    {
        _endTm = msg.EndTime / 1000;
        ShowGuide(practiceGuide);
        practiceGuide.OnInitData(msg.KillMonsNum, msg.GetExp, msg.MonsSeq, msg.EndTime);
    }

    public void OnSynXLZDKillMons(int killMonsNum, int getExp)
    {
        practiceGuide.OnSynXLZDKillMons(killMonsNum, getExp);
    }

    public void OnRefNextXLZDMonsNotice(int monsSeq, long nextTime)
    {
        practiceGuide.OnRefNextXLZDMonsNotice(monsSeq, nextTime);
    }

    public void OnXLZDActOver()
    {
        ActOver(practiceGuide.gameObject);
    }
    #endregion

    #region treasure boxes (QZBG)
    public void OnEnterQZBG(obretix_wwS_ENTER_QZBG msg)
    {
        _endTm = msg.EndTime / 1000;
        QzbgBoxes.Clear();
        foreach (obretix_wwQzbgBoxMsg box in msg.BoxMsg)
        {
            QzbgBoxes[box.FighterID] = box.RevialTime;
        }
        qzbgMoney = msg.GetMoney;
        qzbgExp = msg.GetExp;
        qzbgWuxun = msg.GetWuxun;
        QzbgBoxNumLabel.text = msg.QzbgBoxNum.ToString();
        UpdateQzbgGain();
        ShowGuide(qzbgGuide);
    }

    /// <summary>
    /// A box opened by the player gave addValue of money (type 1), exp (2) or honour (3).
    /// </summary>
    public void OnOpenQZBGBOX(int type, int addValue)
    {
        switch (type)
        {
            case 1:
                qzbgMoney += addValue;
                break;
            case 2:
                qzbgExp += addValue;
                break;
            case 3:
                qzbgWuxun += addValue;
                break;
        }
        UpdateQzbgGain();
    }

    public void OnQZBGBoxOpened(string fighterID, long revialTime)
    {
        QzbgBoxes[fighterID] = revialTime;
    }

    public void OnQZBGBoxRefresh(string fighterID)
    {
        QzbgBoxes[fighterID] = 0;
    }

    public void OnQZBGActOver()
    {
        ActOver(qzbgGuide);
    }

    private void UpdateQzbgGain()
    {
        QzbgMoneyLabel.text = qzbgMoney.ToString();
        QzbgExpLabel.text = qzbgExp.ToString();
        QzbgWuxunLabel.text = qzbgWuxun.ToString();
    }
    #endregion

    #region trial floors (HLDZ)
    public void OnEnterHLDZ(obretix_wwS_ENTER_HLDZ msg)
    {
        _endTm = msg.EndTime / 1000;
        BossRevialTime.Clear();
        foreach (obretix_wwZldtBossMsg boss in msg.BossMsg)
        {
            BossRevialTime[boss.FighterID] = boss.RevialTime;
        }
        HldzFloorLabel.text = msg.Floor.ToString();
        ShowGuide(hldzGuide);
    }

    public void OnHLDZActOver()
    {
        ActOver(hldzGuide);
    }
    #endregion
}
