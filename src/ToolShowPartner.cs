using UnityEngine;

/// <summary>
/// Another player's partner, from its info reply (UIToolTipManager): name, owner, level, star,
/// aptitude level and fight power, and its learned skills.
/// </summary>
public class ToolShowPartner : MonoBehaviour
{
    public UILabel partnerName;
    public UILabel playerName;
    public UILabel level;
    public UILabel star;
    public UILabel qualific;
    public UILabel fightPoint;
    public UILabel skills;

    public void OpenShowPartner(PartnerData pd, string owner)
    {
        partnerName.text = pd.Name;
        playerName.text = owner;
        level.text = pd.PartnerLevel.ToString();
        star.text = pd.Star.ToString();
        qualific.text = pd.QualificLevel.ToString();
        fightPoint.text = pd.FightPoint.ToString();
        System.Text.StringBuilder text = new System.Text.StringBuilder();
        foreach (int skillId in pd.PartnerLearnedSkillList)
        {
            skillsInfo info = PlayerManager.Instance.GetSkillInfo(skillId, false);
            text.AppendLine(info != null ? info.name : skillId.ToString());
        }
        skills.text = text.ToString();
        gameObject.SetActive(true);
    }
}
