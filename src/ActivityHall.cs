using System.Collections.Generic;
using Com.Message;

/// <summary>
/// The hall of the timed PvP activities: the camp war (last winner, its top players, the camp
/// points and the player's rank with its reward), the guild battle (winning guild, its players,
/// the player's reward) and the martial contest (last winner). Shown, it asks for the three
/// records; the handlers hand the answers to the On* methods. Its enter buttons take the player into
/// the camp war (through the camp fight's entry, Pad_CampFightData.GoToWar) or the guild war.
/// </summary>
public class ActivityHall : PadBase
{
    /// <summary>
    /// One activity's content block (named by the Lua hotfix bridge only).
    /// </summary>
    public class ActiveContent
    {
    }

    public UILabel CampWinLabel;
    public UILabel CampWinNumLabel;
    public List<UILabel> CampTopNames = new List<UILabel>();
    public UILabel Camp0PointLabel;
    public UILabel Camp1PointLabel;
    public UILabel CampMyRankLabel;
    public UIButton CampRewardBtn;

    public UILabel GuildNameLabel;
    public UILabel GuildWinNumLabel;
    public List<UILabel> GuildTopNames = new List<UILabel>();
    public UIButton ClanRewardBtn;

    public UILabel WlxzWinnerLabel;

    protected override void OnEnable()
    {
        base.OnEnable();
        CServicesCampWar.SendReqCampWarData();
        CServicesCampWar.SendReqCampWarRankData();
        CServicesGuildBattle.SendReqGuildBattleData();
        CservicesDailyActivity.SendReqWlxzData();
    }

    public void OnReqCampWarData(obretix_wwS_REQ_CAMP_WAR_DATA msg)
    {
        // The winning camp's name (language.txt [campfight] camp_0, camp_1); none before a war was won.
        CampWinLabel.text = msg.WinNum > 0 ? SystemManager.database.GetLanguagePark("campfight", "camp_" + msg.WinCamp) : string.Empty;
        CampWinNumLabel.text = msg.WinNum.ToString();
        for (int i = 0; i < CampTopNames.Count; i++)
        {
            CampTopNames[i].text = string.Empty;
        }
        foreach (obretix_wwCampWarDataMsg data in msg.DataMsg)
        {
            if (data.Rank >= 1 && data.Rank <= CampTopNames.Count)
            {
                CampTopNames[data.Rank - 1].text = data.PlayerName;
            }
        }
    }

    /// <summary>
    /// The reward can be claimed with a rank and while the flag says it is not claimed (0).
    /// </summary>
    public void OnReqCampWarRankData(obretix_wwS_REQ_CAMP_WAR_RANK_DATA msg)
    {
        Camp0PointLabel.text = msg.Camp0Point.ToString();
        Camp1PointLabel.text = msg.Camp1Point.ToString();
        CampMyRankLabel.text = msg.MyRank > 0 ? msg.MyRank.ToString() : "-";
        CampRewardBtn.isEnabled = msg.MyRank > 0 && msg.RewardFlag == 0;
    }

    public void OnHaveGetCampWarReward()
    {
        CampRewardBtn.isEnabled = false;
    }

    public void OnReqGuildBattleData(obretix_wwS_REQ_GUILD_BATTLE_DATA msg)
    {
        GuildNameLabel.text = msg.GuildName;
        GuildWinNumLabel.text = msg.WinNum.ToString();
        for (int i = 0; i < GuildTopNames.Count; i++)
        {
            GuildTopNames[i].text = string.Empty;
        }
        foreach (obretix_wwGuildBattleDataMsg data in msg.DataMsg)
        {
            if (data.Position >= 1 && data.Position <= GuildTopNames.Count)
            {
                GuildTopNames[data.Position - 1].text = data.PlayerName;
            }
        }
        ClanRewardBtn.isEnabled = msg.RewardPosition > 0 && msg.ReceiveFlag == 0;
    }

    public void OnHaveGetClanReward()
    {
        ClanRewardBtn.isEnabled = false;
    }

    public void OnReqWlxzData(obretix_wwS_REQ_WLXZ_DATA msg)
    {
        WlxzWinnerLabel.text = msg.PlayerName;
    }

    /// <summary>
    /// Opens the hall (the activity hall's war rows link here: openui_ActivityHall), loading it the
    /// first time.
    /// </summary>
    public static void Open()
    {
        if (GUIManager.ActivityHallPanel == null)
        {
            GUIManager.ActivityHallPanel = GUIManager.MainGUIPanel.LoadPrefeb<ActivityHall>("ActivityHall");
        }
        GUIManager.ActivityHallPanel.ShowPad(true);
    }

    /// <summary>
    /// The camp war is the camp fight's daily task (CampFight_Shaguai): the camp fight data asks
    /// once and checks the team before it enters.
    /// </summary>
    public void OnClickEnterCampWar()
    {
        ShowPad(false);
        PadDataManager._campfightData.GoToWar(PadDataManager._campfightData.CampFight_Shaguai);
    }

    public void OnClickCampReward()
    {
        CServicesCampWar.SendReceiveCampWarReward();
    }

    public void OnClickEnterGuildBattle()
    {
        ShowPad(false);
        GUIManager.MainGUIPanel.InitLoadObj(CServicesGuildBattle.SendEnterGuidBattle);
    }

    public void OnClickClanReward()
    {
        CServicesGuildBattle.SendReceiveGuildBattleReward();
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }
}
