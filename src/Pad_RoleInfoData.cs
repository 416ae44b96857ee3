using System.Collections.Generic;
using System.Linq;
using Com.Message;
using com.game.data.bean;

/// <summary>
/// The role panel's data (Pad_RoleInfo): the equipment steps (advance levels) and the titles.
/// Steps: StepsData holds the step table (T_base_character_class) by step then level in the step;
/// myStepData the player's state of each step (S_EQUIPMENT_UPLEVEL). A step is locked until the
/// step before it is advanced (level 1 or more); an unlocked step not yet advanced can be advanced
/// once the equipment at every position of its level-1 row (SUBTYPE) reaches that row's level and
/// quality, and such steps are the red dot (RedList). Titles: the owned titles by id.
/// </summary>
public class Pad_RoleInfoData : PadData_base
{
    public Dictionary<int, Dictionary<int, T_base_character_class>> StepsData = new Dictionary<int, Dictionary<int, T_base_character_class>>();

    public Dictionary<int, StepLvData> myStepData = new Dictionary<int, StepLvData>();

    /// <summary>
    /// Steps that can be advanced now.
    /// </summary>
    public List<int> RedList = new List<int>();

    /// <summary>
    /// Owned titles by title id.
    /// </summary>
    public Dictionary<int, RoleTitleData> TitleDic = new Dictionary<int, RoleTitleData>();

    /// <summary>
    /// Builds the step table and a not-yet-advanced state for every step the server has not
    /// reported; run at login (PadDataManager.InitData).
    /// </summary>
    public void InitStepsData()
    {
        StepsData.Clear();
        foreach (T_base_character_class row in LoadConfigManager.CharacterClassContainer.list)
        {
            if (!StepsData.ContainsKey(row.CLASS_LEVEL))
            {
                StepsData[row.CLASS_LEVEL] = new Dictionary<int, T_base_character_class>();
            }
            StepsData[row.CLASS_LEVEL][row.UPLEVEL] = row;
            if (!myStepData.ContainsKey(row.CLASS_LEVEL))
            {
                StepLvData data = new StepLvData();
                data.step = row.CLASS_LEVEL;
                myStepData[row.CLASS_LEVEL] = data;
            }
        }
        RefreshLocks();
    }

    /// <summary>
    /// The server's state of the listed steps.
    /// </summary>
    public void UpdateStepsData(List<StepLvData> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            StepLvData data;
            if (!myStepData.TryGetValue(list[i].step, out data))
            {
                data = new StepLvData();
                data.step = list[i].step;
                myStepData[data.step] = data;
            }
            data.level = list[i].level;
            data.exp = list[i].exp;
        }
        RefreshLocks();
        CheckPadRed();
    }

    /// <summary>
    /// Each step is locked while the one before it is not advanced; the first never is.
    /// </summary>
    private void RefreshLocks()
    {
        StepLvData before = null;
        foreach (int step in myStepData.Keys.OrderBy(o => o))
        {
            myStepData[step].isClockStep = before != null && before.level < 1;
            before = myStepData[step];
        }
    }

    /// <summary>
    /// The equipment worn at position pos, null when none.
    /// </summary>
    public EquipmentItem GetEquipByPos(int pos)
    {
        foreach (EquipmentItem item in PlayerManager.bagPacks.EquipmentPackIndexs.Values)
        {
            if (item.ItemIndex == pos && item.ItemConfig != null && item.ItemConfig.TYPE == (int)ItemType.equip)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Whether step can be advanced now (see the class summary).
    /// </summary>
    private bool CanAdvance(int step)
    {
        StepLvData data;
        Dictionary<int, T_base_character_class> rows;
        T_base_character_class first;
        if (!myStepData.TryGetValue(step, out data) || data.isClockStep || data.level >= 1
            || !StepsData.TryGetValue(step, out rows) || !rows.TryGetValue(1, out first))
        {
            return false;
        }
        string[] positions = first.SUBTYPE.split(",");
        for (int i = 0; i < positions.Length; i++)
        {
            EquipmentItem item = GetEquipByPos(positions[i].ToInt());
            if (item == null || item.ItemConfig.LEVEL < first.EQU_LEVEL || item.ItemConfig.QUALITY < first.EQU_QUALITAT)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The worn equipment changed: whether step (the one the role panel shows) can be advanced now;
    /// the panel's red dot is refreshed.
    /// </summary>
    public bool GetAdvancedData(int step)
    {
        if (GUIManager._Pad_RoleInfo != null)
        {
            GUIManager._Pad_RoleInfo.CheckRedPoint();
        }
        return CanAdvance(step);
    }

    /// <summary>
    /// True when some step can be advanced (RedList rebuilt).
    /// </summary>
    public override bool CheckPadRed()
    {
        RedList.Clear();
        foreach (int step in myStepData.Keys)
        {
            if (CanAdvance(step))
            {
                RedList.Add(step);
            }
        }
        return RedList.Count > 0;
    }

    #region 称号
    /// <summary>
    /// Full title list: replaces the owned titles.
    /// </summary>
    public void OnGetTitleData(obretix_wwS_GET_TITLE_DATA msg)
    {
        TitleDic.Clear();
        for (int i = 0; i < msg.TitleMsg.Count; i++)
        {
            SetTitle(msg.TitleMsg[i]);
        }
        ShowTitles();
    }

    /// <summary>
    /// A title gained.
    /// </summary>
    public void SetNewTitleData(obretix_wwS_GET_NEW_TITLE msg)
    {
        if (msg.TitleMsg != null)
        {
            SetTitle(msg.TitleMsg);
        }
        ShowTitles();
    }

    /// <summary>
    /// Titles changed: each listed one is added or updated.
    /// </summary>
    public void OnSynTitleData(obretix_wwS_SYN_PLAYER_TITLE msg)
    {
        for (int i = 0; i < msg.TitleMsg.Count; i++)
        {
            SetTitle(msg.TitleMsg[i]);
        }
        ShowTitles();
    }

    public void OnLoseTitle(int titleId)
    {
        TitleDic.Remove(titleId);
        ShowTitles();
    }

    public void SPutOnTitle(int titleId)
    {
        if (TitleDic.ContainsKey(titleId))
        {
            TitleDic[titleId].isTakeOn = true;
        }
        ShowTitles();
    }

    public void SPutDownTitle(int titleId)
    {
        if (TitleDic.ContainsKey(titleId))
        {
            TitleDic[titleId].isTakeOn = false;
        }
        ShowTitles();
    }

    /// <summary>
    /// The open role panel's title rows follow the titles.
    /// </summary>
    private void ShowTitles()
    {
        if (GUIManager._Pad_RoleInfo != null && GUIManager._Pad_RoleInfo.IsShow())
        {
            GUIManager._Pad_RoleInfo.ShowTitles();
        }
    }

    /// <summary>
    /// State 1 is worn; AvoidTime is the expiry in seconds (0 or less: permanent).
    /// </summary>
    private void SetTitle(obretix_wwPlayerTitleMsg msg)
    {
        RoleTitleData data = new RoleTitleData();
        data.TitleID = msg.TitleID;
        data.isOwned = true;
        data.isTakeOn = msg.State == 1;
        data.endTime = msg.AvoidTime;
        TitleDic[data.TitleID] = data;
    }
    #endregion
}
