/*
 * Drives entry into the cross-server camp war and holds its score state. GoToWar(int) may first
 * show a confirmation dialog, then teamCheck either asks the player to leave their current team or
 * sends the enter request once a loading object is initialized. When entry is confirmed,
 * OnEnterCampWar records rank, points and end time, hides the armor button and sets
 * OnLeaveCampWarAc to restore it. OnRefreshCampWarRank replaces the same score state. Both end
 * handlers mark the war over and quit the map, so the leave callback, when run, can show a delayed
 * notice.
 */
using UnityEngine;
using Com.Message;
using System.Collections.Generic;
using Mogo.Util;

public class Pad_CampFightData : PadData_base
{
    /// <summary>
    /// Set through the dialog's value callback; once true, GoToWar skips the confirmation dialog
    /// and goes straight to the team check.
    /// </summary>
    public bool showTipsOnce = false;

    public int CampFight_Shaguai = 219;
    public int taskID = 0;

    /// <summary>
    /// Receives the task ID that was requested while the player already had a team; it is not
    /// cleared here.
    /// </summary>
    public int HasTeam = 0;

    /// <summary>
    /// Set by either end handler and cleared by OnLeaveCampWarAc once it has scheduled the end
    /// notice.
    /// </summary>
    private bool isCampWarOver = false;

    public System.Action OnLeaveCampWarAc = null;

    public Pad_CampFightData()
    {


    }

    //===================跨阵营组队=================================

    public void GoToWar(int taskID)
    {
        if (!showTipsOnce)
        {
            if (UIToolTipManager.Instance != null)
                UIToolTipManager.Instance.ShowDialogTip(SystemManager.database.GetLanguagePark("campfight", "tips1"),
                SystemManager.database.GetLanguagePark("campfight", "tips2"), string.Empty,
                () =>
                {
                    teamCheck(taskID);
                }, null, (value) =>
                {
                    showTipsOnce = value;
                });
        }
        else
        {
            teamCheck(taskID);
        }

    }

    private void teamCheck(int taskID)
    {
        // Being in a team blocks entry: the tips3 dialog uses the default isEnter true, so
        // confirming leaves the team, and taskID keeps its old value.
        if (PadDataManager._teamData.SelfHasTeam)
        {
            SetWarTeamTips(SystemManager.database.GetLanguagePark("campfight", "tips3"));
            HasTeam = taskID;
            return;           
        }

        GoToWar();

        // OnEnterCampWar negates this into CurrentInstanceID, so task 12 gives instance -12.
        this.taskID = taskID;

    }

    public void GoToWar()
    {

        GUIManager.MainGUIPanel.InitLoadObj(() => { CServicesCampWar.SendEnterCampWar(); });
    }

    public void CreatWarTeam()
    {
        // isEnter false makes the confirm button open the team panel instead of leaving the team.
        SetWarTeamTips(SystemManager.database.GetLanguagePark("campfight", "tips4"), false);
    }

    /// <summary>
    ///		isEnter  true 离开队伍  false 查看队伍
    /// </summary>
    /// <param name="tips"></param>
    /// <param name="isEnter"></param>
    public void SetWarTeamTips(string tips, bool isEnter = true)
    {
        if (UIToolTipManager.Instance != null)
            UIToolTipManager.Instance.ShowDialogTip(
                tips,
            () =>
            {
                if (isEnter)
                {
                    CServicesTeam.SendLeaveTeam();
                    GameManager.audioManager.PlayUIJMTY1();
                }
                else
                {
                    FindTeam();
                }
            },
            () =>
            {
                UIToolTipManager.Instance.ToolDialogTip.Show(false);
            });
    }

    private void FindTeam()
    {
        string tip = SystemManager.instance.IsMenuAuthorityOpened(195);
        // A result of "-1" means menu 195 is open; any other string is shown to the player as the
        // refusal text.
        if (tip == "-1")
            GUIManager.MainGUIPanel.ShowPad_Team();
        else
            UIToolTipManager.Instance.ToolPopTip.Show(tip);
    }


    //=====================跨服阵营战=======================================
    private int _myRank = 0;
    private int _myPoint = 0;
    private int _camp0Point = 0;
    private int _camp1Point = 0;
    private long _endTime = 0;
    private List<obretix_wwCampWarPointRankMsg> _rankList;

    public void OnEnterCampWar(obretix_wwS_ENTER_CAMP_WAR msg_)
    {
        CreatWarTeam();
        _myRank = msg_.MyRank;
        _myPoint = msg_.MyPoint;
        _camp0Point = msg_.Camp0Point;
        _camp1Point = msg_.Camp1Point;

        GameDataManager.copymapData.CurrentInstanceID = -taskID;

        // Replaced on every entry; it brings the armor button back only when armor is worn, while
        // the step below hides it whenever the panel exists.
        OnLeaveCampWarAc =() =>
        {
            if (GUIManager.MainGUIPanel!=null&& GUIManager.MainGUIPanel.playerskillusec != null && PadDataManager._mechanicalArmorData.NowWearArmorID != 0)
            {
                GUIManager.MainGUIPanel.playerskillusec.ArmorBtn.gameObject.SetActive(true);
            }


            if (isCampWarOver)
            {
                // The flag is reset right after scheduling, so only the first leave after an end
                // shows the notice.
                FrameTimerHeap.AddTimer(3000, 0, () =>
                {
                    UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("campfight", "overtip"));
                });
                isCampWarOver = false;
            }

        };

        if (GUIManager.MainGUIPanel != null && GUIManager.MainGUIPanel.playerskillusec != null)
        {
            GUIManager.MainGUIPanel.playerskillusec.ArmorBtn.gameObject.SetActive(false);
        }



        // The list is reused and cleared, so ranks from an earlier message never mix with new
        // ones; a null or empty RankMsg leaves it empty.
        if (_rankList == null)
            _rankList = new List<obretix_wwCampWarPointRankMsg>();

        _rankList.Clear();

        if (msg_.RankMsg != null && msg_.RankMsg.Count > 0)
        {
            foreach (obretix_wwCampWarPointRankMsg rank in msg_.RankMsg)
            {
                _rankList.Add(rank);
            }
        }

        _endTime = msg_.EndTime;
    }

    public void OnRefreshCampWarRank(obretix_wwS_REFRESH_CAMP_WAR_RANK msg_)
    {
        _myRank = msg_.MyRank;
        _myPoint = msg_.MyPoint;
        _camp0Point = msg_.Camp0Point;
        _camp1Point = msg_.Camp1Point;

        // Same rebuild as on entry, but the end time, team dialog and leave callback are left
        // untouched.
        if (_rankList == null)
            _rankList = new List<obretix_wwCampWarPointRankMsg>();

        _rankList.Clear();

        if (msg_.RankMsg != null && msg_.RankMsg.Count > 0)
        {
            foreach (obretix_wwCampWarPointRankMsg rank in msg_.RankMsg)
            {
                _rankList.Add(rank);
            }
        }
    }

    public void OnCampActOver(obretix_wwS_CAMP_ACT_OVER msg_)
    {
        // The flag is set before quitting so the leave callback can see it.
        isCampWarOver = true;
        GameManager.audioManager.PlayUIJMTY1();
        CServicesMap.SendQuitMap();
    }

    public void OnCampWarOver()
    {
        isCampWarOver = true;
        GameManager.audioManager.PlayUIJMTY1();       
        CServicesMap.SendQuitMap();


    }

}
