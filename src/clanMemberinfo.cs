using Com.Message;
using UnityEngine;

/// <summary>
/// One row of the guild member page (ClanMember): a member's base info (name, position, level,
/// combat), its detail (contributions and weekly figures), or an applicant. Clicking a member row
/// opens the member's operate panel.
/// </summary>
public class clanMemberinfo : MonoBehaviour
{
    public UILabel nameLab;

    public UILabel col1;

    public UILabel col2;

    public UILabel col3;

    public UILabel col4;

    private obretix_wwGuildPlayerMsg member;

    private obretix_wwGuildPlayerAppInvMsg applicant;

    public void SetBaseInfo(obretix_wwGuildPlayerMsg data)
    {
        member = data;
        applicant = null;
        nameLab.text = data.PlayerName;
        col1.text = data.Position.GetClanJob();
        col2.text = data.PlayerLevel.ToString();
        col3.text = data.Career.GetCareer();
        col4.text = data.Combat.ToString();
    }

    public void SetDetilInfo(obretix_wwGuildPlayerMsg data)
    {
        member = data;
        applicant = null;
        nameLab.text = data.PlayerName;
        col1.text = data.Contribution.ToString();
        col2.text = data.TotalContribution.ToString();
        col3.text = data.WeekActive.ToString();
        col4.text = data.WeekMoney.ToString();
    }

    public void SetApplyList(obretix_wwGuildPlayerAppInvMsg data)
    {
        member = null;
        applicant = data;
        nameLab.text = data.PlayerName;
        col1.text = data.PlayerLevel.ToString();
        col2.text = data.Career.GetCareer();
        col3.text = data.Combat.ToString();
        col4.text = string.Empty;
    }

    public void OnClick()
    {
        ClanMember page = GetComponentInParent<ClanMember>();
        if (member != null)
        {
            page.UpdateLineData(member);
        }
        else if (applicant != null)
        {
            page.UpdateLineData(applicant);
        }
    }
}
