using UnityEngine;

/// <summary>
/// The guild pad (GUIManager.ClanPanel): its pages (members, donations, buildings) picked by the
/// tab toggles, and the red dots of the tabs.
/// </summary>
public class ClanPanel : PadBase
{
    public ClanMember clanMember;

    public ClanGongXian clanGongXian;

    public ClanCastle clanCastle;

    /// <summary>
    /// The tab toggles, named after the page each shows ("ClanMember", ...).
    /// </summary>
    public UIToggle[] tabs;

    /// <summary>
    /// The red dot of the salary button on the donation page.
    /// </summary>
    public GameObject SalaryRed;

    public void SetpageIndex(int index)
    {
    }

    /// <summary>
    /// Shows the page of that tab index.
    /// </summary>
    public void ChangeTog(int index)
    {
        if (index >= 0 && index < tabs.Length)
        {
            tabs[index].Set(true);
        }
    }

    /// <summary>
    /// Selects the tab with that name.
    /// </summary>
    public void SetTog(string name)
    {
        for (int i = 0; i < tabs.Length; i++)
        {
            if (tabs[i].name == name)
            {
                tabs[i].Set(true);
            }
        }
    }

    /// <summary>
    /// Tab 3 (members) shows a red dot while applicants wait for an officer; the salary dot while
    /// today's salary is not taken.
    /// </summary>
    public override void CheckRedPoint(int index = -1)
    {
        ClanData data = GameDataManager.clanData;
        if ((index == -1 || index == 3) && tabs.Length > 3)
        {
            bool officer = data.selfInfo.position > 0 && data.selfInfo.position < (int)EM_ServicesGuildJob.SGR_guildMem;
            AddRedMask(tabs[3].transform, officer && data.applyList.Count > 0);
        }
        if (SalaryRed != null)
        {
            SalaryRed.SetActive(data.hasClan && !data.salaryReceived);
        }
    }
}
