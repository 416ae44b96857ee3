/// <summary>
/// The panel over a cutscene; it also closes and reopens the HUD skill buttons while the player
/// may not cast (e.g. a root buff).
/// </summary>
public class Pad_cutscene : PadBase
{
    /// <summary>
    /// Hides the skill buttons, and the normal attack button too when withNormalAttack.
    /// </summary>
    public void CloseAllSkillBtn(bool withNormalAttack)
    {
        PlayerSkillUseController psuc = GetSkillUse();
        if (psuc == null)
        {
            return;
        }
        psuc.EnableNormalSkillBtn(false);
        if (withNormalAttack && psuc.skillbutton0 != null && psuc.skillbutton0.skillGo != null)
        {
            psuc.skillbutton0.skillGo.SetActive(false);
        }
    }

    public void ShowAllSkillBtn()
    {
        PlayerSkillUseController psuc = GetSkillUse();
        if (psuc == null)
        {
            return;
        }
        psuc.EnableNormalSkillBtn(true);
        if (psuc.skillbutton0 != null && psuc.skillbutton0.skillGo != null)
        {
            psuc.skillbutton0.skillGo.SetActive(true);
        }
    }

    private static PlayerSkillUseController GetSkillUse()
    {
        return GUIManager.MainGUIPanel != null ? GUIManager.MainGUIPanel.playerskillusec : null;
    }
}
