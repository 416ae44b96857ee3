using System;
using com.game.data.bean;
using Com.Message;
using UnityEngine;

/// <summary>
/// The guild pad (GUIManager.ClanPanel). Without a guild it shows the guild list (join a row) and
/// the create form; with one, its pages (info, members, donations, buildings, tasks, skills)
/// picked by the tab toggles, each tab asking the server for its data when chosen; and the red
/// dots of the tabs.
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
    /// The page of each tab, in the tabs' order.
    /// </summary>
    public GameObject[] pages;

    /// <summary>
    /// The red dot of the salary button on the donation page.
    /// </summary>
    public GameObject SalaryRed;

    /// <summary>
    /// Shown while the player has no guild: the guild list rows (a name label each, under a row
    /// with its join button) and the create form.
    /// </summary>
    public GameObject noClanPage;
    public UILabel[] guildNames;
    public UIInput createName;
    public UIInput createNotice;

    /// <summary>
    /// Shown once the player's guild is loaded: the tabs and their pages.
    /// </summary>
    public GameObject clanPages;

    public UILabel infoName;
    public UILabel infoLevel;
    public UILabel infoLeader;
    public UILabel infoMembers;
    public UILabel infoNotice;

    /// <summary>
    /// One label per guild task, under a row whose accept button shows while the task is not taken.
    /// </summary>
    public UILabel[] taskLabels;
    public GameObject[] taskAccept;

    /// <summary>
    /// One row per guild skill (its LvlUp button raises it).
    /// </summary>
    public WushuItem[] skills;

    protected override void OnEnable()
    {
        base.OnEnable();
        Refresh();
        if (GameDataManager.clanData.hasClan)
        {
            CServicesGuild.SendGuildGetInfo();
        }
        else
        {
            CServicesGuild.SendGuildGetGuildList(1, 0);
        }
    }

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
    /// A tab was chosen (the tabs' onChange): its page shows and asks for its data.
    /// </summary>
    public void OnTabChange()
    {
        if (!UIToggle.current.value)
        {
            return;
        }
        for (int i = 0; i < tabs.Length && i < pages.Length; i++)
        {
            pages[i].SetActive(tabs[i].value);
        }
        switch (UIToggle.current.name)
        {
            case "ClanInfo":
            case "ClanGongXian":
                CServicesGuild.SendGuildGetInfo();
                break;
            case "ClanMember":
                CServicesGuild.SendGuildGetMemberList(1, 0);
                break;
            case "ClanCastle":
                CServicesGuild.SendGetBuildInfo();
                break;
            case "ClanTask":
                CServicesGuild.SendGuildTaskGetList();
                break;
            case "ClanSkill":
                CServicesGuild.SendGuildSkill();
                break;
        }
    }

    /// <summary>
    /// A guild list row's join button: parameter the row's index.
    /// </summary>
    public void OnClickJoin(int index)
    {
        CServicesGuild.SendGuildJoin(GameDataManager.clanData.guildList[index].GuildID);
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }

    public void OnClickCreate()
    {
        CServicesGuild.SendGuildCreate(createName.value, createNotice.value);
    }

    /// <summary>
    /// A task row's accept button: parameter the row's index.
    /// </summary>
    public void OnClickAcceptTask(int index)
    {
        CServicesGuild.SendGuildTaskAccept(GameDataManager.clanData.taskList[index].PlayerTaskID);
    }

    /// <summary>
    /// Shows what the guild data holds: the guild list while the player has none, else the
    /// guild's info, tasks and skills.
    /// </summary>
    public void Refresh()
    {
        ClanData data = GameDataManager.clanData;
        bool inGuild = data.myGuild != null;
        noClanPage.SetActive(!inGuild);
        clanPages.SetActive(inGuild);
        if (!inGuild)
        {
            for (int i = 0; i < guildNames.Length; i++)
            {
                guildNames[i].transform.parent.gameObject.SetActive(i < data.guildList.Count);
                guildNames[i].text = i < data.guildList.Count ? data.guildList[i].GuildName : string.Empty;
            }
            return;
        }
        obretix_wwGuildMsg guild = data.myGuild;
        infoName.text = guild.GuildName;
        infoLevel.text = guild.Level.ToString();
        infoLeader.text = guild.ChairmanName;
        infoMembers.text = guild.PopulationNum + "/" + guild.PopulationMax;
        infoNotice.text = guild.GuildNotice;
        for (int i = 0; i < taskLabels.Length; i++)
        {
            bool shown = i < data.taskList.Count;
            taskLabels[i].transform.parent.gameObject.SetActive(shown);
            if (shown)
            {
                obretix_wwGuildTaskMsg task = data.taskList[i];
                taskLabels[i].text = task.GuildTaskID + " ★" + task.Star;
                taskAccept[i].SetActive(task.State == 0);
            }
        }
        for (int i = 0; i < skills.Length; i++)
        {
            T_base_guild_skill row = null;
            if (i < data.skillInfo.Count)
            {
                LoadConfigManager.GuildSkillContainer.dict.TryGetValue(data.skillInfo[i].Key + "" + data.skillInfo[i].Value, out row);
            }
            skills[i].gameObject.SetActive(row != null);
            if (row != null)
            {
                skills[i].SetInfo(row);
            }
        }
    }

    /// <summary>
    /// The members tab shows a red dot while applicants wait for an officer (red point 3); the
    /// salary dot while today's salary is not taken.
    /// </summary>
    public override void CheckRedPoint(int index = -1)
    {
        ClanData data = GameDataManager.clanData;
        int members = Array.FindIndex(tabs, t => t.name == "ClanMember");
        if ((index == -1 || index == 3) && members >= 0)
        {
            bool officer = data.selfInfo.position > 0 && data.selfInfo.position < (int)EM_ServicesGuildJob.SGR_guildMem;
            AddRedMask(tabs[members].transform, officer && data.applyList.Count > 0);
        }
        if (SalaryRed != null)
        {
            SalaryRed.SetActive(data.hasClan && !data.salaryReceived);
        }
    }
}
