using System.Collections.Generic;
using Com.Message;

/// <summary>
/// The wing (Pad_WingRaising): its level, the tier whose look is shown, and the refine (xilian)
/// state: refine level and exp, the skills in use (NowSkillId) and the rerolled ones waiting to be
/// confirmed (SkillId). The wing replies update it and refresh the open panel.
/// </summary>
public class Pad_WingRaisingData : PadData_base
{
    /// <summary>
    /// Wing level, a key of the wing table (1..Count); the first level until the server reports one.
    /// </summary>
    public int CurrnLevel = 1;

    /// <summary>
    /// Tier whose look is shown (0: none).
    /// </summary>
    public int CurrnWingType;

    /// <summary>
    /// Refine level, a key of the refine table (1..Count), and the exp toward the next one.
    /// </summary>
    public int XiLianLevel = 1;
    public int XiLianExp;

    /// <summary>
    /// Skills of the last reroll, not yet confirmed.
    /// </summary>
    public List<int> SkillId = new List<int>();

    /// <summary>
    /// Skills in use.
    /// </summary>
    public List<int> NowSkillId = new List<int>();

    /// <summary>
    /// Level-up reply.
    /// </summary>
    public void UpDateWing(int level)
    {
        CurrnLevel = level;
        if (GUIManager._Pad_Wingraising != null)
        {
            GUIManager._Pad_Wingraising.UpdateWingData();
        }
    }

    /// <summary>
    /// Look (transformation) reply: wingType is the tier now shown, 0 when cancelled.
    /// </summary>
    public void UpdatePutOn(int wingType)
    {
        CurrnWingType = wingType;
        if (GUIManager._Pad_Wingraising != null)
        {
            GUIManager._Pad_Wingraising.SetHuanHuaBtnState();
        }
    }

    /// <summary>
    /// Reroll reply: the refine level and exp after it and the rerolled skills.
    /// </summary>
    public void UpDateXiLianData(obretix_wwS_WING_XILIAN msg)
    {
        XiLianLevel = msg.XilianLevel;
        XiLianExp = msg.XilianExp;
        SkillId = new List<int>(msg.SkillId);
        if (GUIManager._Pad_Wingraising != null)
        {
            GUIManager._Pad_Wingraising.UpDateXiLianData();
            GUIManager._Pad_Wingraising.ShowEffect(1);
        }
    }

    /// <summary>
    /// Confirm reply: the rerolled skills replace the ones in use.
    /// </summary>
    public void UpDateConfirmXiLianData(obretix_wwS_WING_CONFIRMXILIAN msg)
    {
        NowSkillId = new List<int>(SkillId);
        if (GUIManager._Pad_Wingraising != null)
        {
            GUIManager._Pad_Wingraising.UpDateConfirmXiLianData();
            GUIManager._Pad_Wingraising.NowSkill();
            GUIManager._Pad_Wingraising.ShowEffect(2);
        }
    }
}
