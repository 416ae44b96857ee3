using com.game.data.bean;
using UnityEngine;

/// <summary>
/// One skill icon in the wing panel's skill grids; a click shows the skill's name and text in
/// the panel's tip.
/// </summary>
public class tempSkillItem : MonoBehaviour
{
    public UISprite Icon;

    private string skillName = string.Empty;

    private string skillDesc = string.Empty;

    /// <summary>
    /// Shows skill skillId: the icon sk_&lt;base skill id&gt; and, for the tip, its name and text.
    /// </summary>
    public void SetValue(int skillId)
    {
        T_base_zd_skill zs;
        if (LoadConfigManager.ZdSkillContainer != null && LoadConfigManager.ZdSkillContainer.dict.TryGetValue(skillId, out zs))
        {
            skillName = zs.NAME;
            skillDesc = zs.CONTENT;
            if (Icon != null)
            {
                Icon.spriteName = string.Format("sk_{0}", zs.BASE_SKILL_ID);
            }
        }
        else
        {
            skillName = string.Empty;
            skillDesc = string.Empty;
        }
    }

    void OnClick()
    {
        if (GUIManager._Pad_Wingraising != null)
        {
            GUIManager._Pad_Wingraising.ShowSkillTips(true, skillName, skillDesc);
        }
    }
}
