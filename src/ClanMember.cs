/*
 * Drives the clan member screen: three tab views (basic info, details, join requests) share one
 * pooled row list, and a per-member operate panel sends rank, kick, friend, team and chat actions.
 * The toggle handlers store the active tab name in currentToggle, and both UpdateMemberList and
 * AdjustBottomBtn branch on it, so it must be set before either runs. Rows are copies of
 * template_memberinfo that CreatCacheList grows and reuses; the invite panel pools
 * clan_invite_tile the same way. UpdateLineData stores the chosen member in userdata, which the
 * operate handlers read until OnClickCloseOperate clears it. All data comes from
 * GameDataManager.clanData, and changes go to the server through CServicesGuild and related
 * service classes.
 */
using System;
using System.Collections. Generic;
using UnityEngine;
using Com.Message;

public class ClanMember : MonoBehaviour
{
	public clanMemberinfo template_memberinfo;
	public UILabel clanNum;
	public UIButton btn_rights;
	public UIButton btn_quit;
	public UIButton btn_clean;
	public UIButton btn_invite;
	public UIToggle btn_auto;

	public GameObject base_title;
	public GameObject detil_title;
	public GameObject list_title;

	/// <summary>
	/// Row pool, created lazily by CreatCacheList; it only grows, and rows beyond the current count
	/// are deactivated rather than destroyed.
	/// </summary>
	List<clanMemberinfo> memberInfos;
	public GameObject ListParent;
	public UIGrid ListGrid;

	public UIToggle[] RightToggle;
	public UIToggle[] TopToggle;
	public GameObject masterOpt;

	public GameObject OperatePanel;
	public GameObject OperateBase;
	public GameObject OperateJob;
	public GameObject OperateInfo;

	public GameObject InvitePanel;
	public clan_invite_tile ClanInviteTile;
	public UIGrid InviteGrid;

	/// <summary>
	/// Invite tile pool, grown and reused by UpdateInviteList in the same way as memberInfos.
	/// </summary>
	List<clan_invite_tile> inviters;

	public UILabel OP_name;
	public UILabel OP_Job;
	public UILabel OP_Title;

	public UILabel OP_INFO_Name;
	public UISprite OP_INFO_Icon;
	public UILabel OP_INFO_Num;
	public UILabel OP_INFO_ClanName;
	public UISprite OP_INFO_HeadIcon;
	public UILabel OP_INFO_Level;

	public GameObject noFriendObj;

	/// <summary>
	/// Name of the last top toggle turned on; only "btn_baseinfo", "btn_detilinfo" and
	/// "btn_applyList" are matched, so any other name leaves every title and bottom button hidden.
	/// </summary>
	string currentToggle;

	/// <summary>
	/// Member the operate panel acts on; set by UpdateLineData and set to null by
	/// OnClickCloseOperate, and the operate handlers read its fields directly.
	/// </summary>
	private obretix_wwGuildPlayerMsg userdata;
	private obretix_wwGuildPlayerAppInvMsg applyData;
	/// <summary>
	/// Rank picked by the OnClick rank handlers and read by OnClickApply and ApplyPositionChange;
	/// it keeps its last value between panel openings and starts at 0.
	/// </summary>
	int Position;

	/// <summary>
	/// Hides all three titles first, so UpdateMemberList can show exactly the one that matches the
	/// new tab.
	/// </summary>
	public void OnToggleLine()
	{
		
		// The callback also fires for the toggle turning off, and only the toggle turning on goes
		// on.
		if (UIToggle.current.value )
		{
			base_title.SetActive(false);
			detil_title.SetActive(false);
			list_title.SetActive(false);
			currentToggle = UIToggle.current.name;

			if (currentToggle == "btn_applyList")
			{
				// Asks the server for a fresh request list; the cached applyList is still drawn
				// right away below.
				CServicesGuild.SendGuildGetAppList(1);
			}

			UpdateMemberList();

			AdjustBottomBtn();
		}
	}

	public void UpdateMemberList()
	{
		if(currentToggle == "btn_baseinfo")
		{
			base_title.SetActive(true);
			UpdateBaseList();
		}
		else if (currentToggle == "btn_detilinfo")
		{
			detil_title.SetActive(true);
			UpdateDetilList();
		}
		else if (currentToggle == "btn_applyList")
		{
			list_title.SetActive(true);
			UpdateApplyList();
		}

		// The member count and the auto-join checkbox are refreshed on every tab, even for an
		// unmatched name.
		UpdateClanNum();
		UpdateAutoAgree();
	}

	void OnEnable()
	{
		// currentToggle is null on the first enable, so the list is only requested again when the
		// panel reopens on the request tab.
		if (currentToggle == "btn_applyList")
		{
			CServicesGuild.SendGuildGetAppList(1);
		}
		
	}

	/// <summary>
	/// Switches to the request tab from outside: only the top toggle named "btn_applyList" and the
	/// right toggle "btn_member" end up on. Any other argument does nothing.
	/// </summary>
	public void ToggleBtn(string btn_name)
	{
		if( btn_name == "btn_applyList")
		{
			for( int i = 0; i< TopToggle.Length;i++)
			{
				UIToggle t = TopToggle[i];
				if (t.name == "btn_applyList")
				{
					t.value = true;
				}
				else
				{
					t.value = false;
				}
			}

			for (int i = 0; i < RightToggle.Length; i++)
			{
				UIToggle t = RightToggle[i];
				if (t.name == "btn_member")
				{
					t.value = true;
				}
				else
				{
					t.value = false;
				}
			}
		}

	}

	public void AdjustBottomBtn()
	{
		// The quit button doubles as disband for the top rank, and OnQuit branches on the same
		// check. The button is hidden on the request tab, so its label is looked up among inactive
		// children too.
		if (GameDataManager.clanData.selfInfo.position == (int) EM_ServicesGuildJob.SGR_greatPresident )
		{
			btn_quit.gameObject.GetComponentInChildren<UILabel>(true).text = "解散帮会";
		}
		else
		{
			btn_quit.gameObject.GetComponentInChildren<UILabel>(true).text = "退出帮会";
		}

		// Every bottom button is hidden before the per-tab branch, so buttons from the previous
		// tab never stay visible.
		btn_rights.gameObject .SetActive(false);
		btn_quit.gameObject.SetActive(false);
		btn_clean.gameObject.SetActive(false);
		btn_auto.gameObject.SetActive(false);
		btn_invite.gameObject.SetActive(false);
		if ( currentToggle == "btn_baseinfo")
		{
			if (GameDataManager.clanData.selfInfo.position == (int) EM_ServicesGuildJob.SGR_greatPresident )
			{
				btn_auto.gameObject.SetActive(true);
			}
			btn_quit.gameObject.SetActive(true);

		}
		else if (currentToggle == "btn_detilinfo")
		{
			if (GameDataManager.clanData.selfInfo.position == (int) EM_ServicesGuildJob.SGR_greatPresident )
			{
				btn_auto.gameObject.SetActive(true);
			}

			btn_quit.gameObject.SetActive(true);
		}
		else if (currentToggle == "btn_applyList")
		{
			btn_clean.gameObject.SetActive(true);
			btn_invite.gameObject.SetActive(true);
		}

	}

	/// <summary>
	/// Makes exactly num rows active. For example, with 5 pooled rows and num 8, three copies are
	/// made under ListParent; a later call with num 3 hides rows 3 to 7. When num is 0, every row
	/// is hidden.
	/// </summary>
	void CreatCacheList(int num)
	{
		if (memberInfos == null)
		{
			memberInfos = new List<clanMemberinfo>();
		}
		int cacheNum = memberInfos.Count;

		if ( cacheNum < num)
		{
			for (int i = 0; i < (num - cacheNum); i++)
			{
				clanMemberinfo t = GameObject.Instantiate(template_memberinfo, ListParent.transform);
				memberInfos.Add(t);
			}
		}

		for (int i = 0; i < memberInfos.Count; i++)
		{
			if (i < num)
			{
				memberInfos[i].gameObject.SetActive(true);
			}
			else
			{
				memberInfos[i].gameObject.SetActive(false);
			}
			// Clears each row's toggle, so no row stays selected across refreshes.
			memberInfos[i].gameObject.GetComponent<UIToggle>().value = false;

		}
		// The active set may have changed, so the grid is told to lay out again.
		ListGrid.repositionNow = true;
	}

	public void UpdateClanNum()
	{
		if (GameDataManager.clanData.myGuild != null)
		{
			// Shows online count over PopulationNum; while myGuild is null the label keeps its old
			// text.
			clanNum.text = GameDataManager.clanData.GetOnLineNum() + "/" + GameDataManager.clanData.myGuild.PopulationNum;
		}
	}

	public void UpdateBaseList()
	{
		// Rows are index-aligned with myGuildPlayers, so row i always shows player i.
		CreatCacheList(GameDataManager.clanData.myGuildPlayers.Count);

		for (int i = 0; i < GameDataManager.clanData.myGuildPlayers.Count; i++)
		{
			obretix_wwGuildPlayerMsg data = GameDataManager.clanData.myGuildPlayers[i];
			clanMemberinfo t = memberInfos[i];

			t.SetBaseInfo(data);
		}
	}

	public void UpdateDetilList()
	{
		CreatCacheList(GameDataManager.clanData.myGuildPlayers.Count);

		for (int i = 0; i < GameDataManager.clanData.myGuildPlayers.Count; i++)
		{
			obretix_wwGuildPlayerMsg data = GameDataManager.clanData.myGuildPlayers[i];

			clanMemberinfo t = memberInfos[i];

			t.SetDetilInfo(data);
		}
	}

	public void UpdateApplyList()
	{
		// Only ranks below SGR_guildMem in numeric value see requests, so plain members get an
		// empty list. The else branch has nothing to hide if this tab is the first list ever built.
		if( GameDataManager.clanData.selfInfo.position < (int) EM_ServicesGuildJob.SGR_guildMem )
		{
			CreatCacheList(GameDataManager.clanData.applyList.Count);

			for (int i = 0; i < GameDataManager.clanData.applyList.Count; i++)
			{
				obretix_wwGuildPlayerAppInvMsg data = GameDataManager.clanData.applyList[i];

				clanMemberinfo t = memberInfos[i];

				t.gameObject.SetActive(true);

				t.SetApplyList(data);
			}
		}
		else
		{
			// The null check covers the case where no list has been built yet.
			for (int i = 0; memberInfos != null && i < memberInfos.Count; i++)
			{
				clanMemberinfo t = memberInfos[i];
				t.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Opens the operate panel in info mode with the job section hidden; the master options appear
	/// only for the top rank. With null data the panel still opens, but the labels keep the
	/// previous member.
	/// </summary>
	public void UpdateLineData(obretix_wwGuildPlayerMsg data)
	{
		userdata = data;
		OperatePanel.SetActive(true);
		OperateBase.SetActive(true);
		OperateJob.SetActive(false);
		OperateInfo.SetActive(true);

		if (GameDataManager.clanData.selfInfo.position == (int) EM_ServicesGuildJob.SGR_greatPresident )
		{
			masterOpt.SetActive(true);
		}
		else
		{
			masterOpt.SetActive(false);
		}

		if (userdata != null)
		{
			OP_INFO_Name.text = userdata.PlayerName;
			// Reads myGuild without a check, so it expects the guild to be loaded.
			OP_INFO_ClanName.text = GameDataManager.clanData.myGuild.GuildName;
			OP_INFO_Icon.spriteName = userdata.Camp.GetCamp();
			OP_INFO_Level.text = userdata.PlayerLevel.ToString();
			OP_INFO_Num.text = userdata.PlayerID.ToString();

			OP_Job.text = userdata.Position.GetClanJob();
			OP_name.text = userdata.PlayerName;

			// For example, Career 2 and Sex 0 give the sprite "head_2_1".
			OP_INFO_HeadIcon.spriteName = "head_" + userdata.Career + "_" + (userdata.Sex + 1);

			OP_Title.text = "人物信息";
		}
	}

	/// <summary>
	/// Only records the request entry; OnClickCloseOperate clears it.
	/// </summary>
	public void UpdateLineData(obretix_wwGuildPlayerAppInvMsg data)
	{
		applyData = data;
	}

	public void OnClickRights()
	{

	}

	public void UpdateAutoAgree()
	{
		// Any positive autoJoin turns the checkbox on.
		if (GameDataManager.clanData.myGuildBaseInfo.autoJoin > 0)
		{
			btn_auto.value = true;
		}
		else
		{
			btn_auto.value = false;
		}
	}

	public void OnClickAuto()
	{
		// The request carries no value, and the checkbox is set from server data again by the next
		// UpdateAutoAgree.
		CServicesGuild.SendGuildSetAutoAgree();
	}

	public void OnClickMaster()
	{
		// The rank buttons only record a choice; nothing is sent until ApplyPositionChange.
		Position = (int)EM_ServicesGuildJob.SGR_greatPresident;
	}

	public void OnClickVp()
	{
		Position = (int) EM_ServicesGuildJob.SGR_viceChairman;
	}

	public void OnClickofficial()
	{
		Position = (int) EM_ServicesGuildJob.SGR_guildAdmin;
	}
	
	public void OnClickPeople()
	{
		Position = (int)EM_ServicesGuildJob.SGR_guildMem;
	}

	/// <summary>
	/// Picks the dialog text by the member's current rank. A plain member returns early, before the
	/// panel is closed.
	/// </summary>
	public void OnClickCancel()
	{
		{
			String langKey = string.Empty;
			String fontidS = string.Empty;
			if (userdata.Position == (int)EM_ServicesGuildJob.SGR_viceChairman)
			{
				langKey = "unsetPresbyter";
			}
			else if (userdata.Position == (int)EM_ServicesGuildJob.SGR_checkMem)
			{
				langKey = "unsetHufa";
			}
			else if (userdata.Position == (int)EM_ServicesGuildJob.SGR_guildAdmin)
			{
				langKey = "unsetZhanglao";
			}
			else if (userdata.Position == (int)EM_ServicesGuildJob.SGR_guildMem)
			{
				return;
			}

			fontidS = SystemManager.database.GetLanguagePark("LGUIClanImpl", langKey);
			fontidS = DebugTrace.Printf(fontidS, new string[] { userdata.PlayerName });
			// The ID is copied now because OnClickCloseOperate below sets userdata to null before
			// the player confirms.
			int playerid = userdata.PlayerID;
			UIToolTipManager.Instance.ShowDialogTip(
					  fontidS,
					  () =>
					  {
						  _onUnsetJob(playerid);
					  },
					  null
				  );
		}

		// The panel closes at once, while the confirmation dialog stays up.
		OnClickCloseOperate();
	}

	void _onUnsetJob(int playerid)
	{
		// Removing a rank means setting the member back to SGR_guildMem.
		CServicesGuild.SendGuildChangePosition(playerid, (int)EM_ServicesGuildJob.SGR_guildMem);
		GameManager.audioManager.PlayUIJMTY1();
	}

	public void OnClickApply()
	{
		// The prompt names the rank in Position; confirming runs ApplyPositionChange.
		UIToolTipManager.Instance.ShowDialogTip(" 是否将" + userdata.PlayerName + "任命为" + Position.GetClanJob(),
			ApplyPositionChange,
			null);
	}

	public void ApplyPositionChange()
	{

		// Each case sends the rank it matches, so a Position outside these five sends nothing, but
		// the panel still closes.
		switch (Position)
		{
			case (int) EM_ServicesGuildJob.SGR_greatPresident:
				CServicesGuild.SendGuildChangePosition(userdata.PlayerID, (int)EM_ServicesGuildJob.SGR_greatPresident);
				break;
			case (int)EM_ServicesGuildJob.SGR_viceChairman:
				CServicesGuild.SendGuildChangePosition(userdata.PlayerID, (int)EM_ServicesGuildJob.SGR_viceChairman);
				break;
			case (int)EM_ServicesGuildJob.SGR_checkMem:
				CServicesGuild.SendGuildChangePosition(userdata.PlayerID, (int)EM_ServicesGuildJob.SGR_checkMem);
				break;
			case (int)EM_ServicesGuildJob.SGR_guildAdmin:
				CServicesGuild.SendGuildChangePosition(userdata.PlayerID, (int)EM_ServicesGuildJob.SGR_guildAdmin);
				break;
			case (int)EM_ServicesGuildJob.SGR_guildMem:
				CServicesGuild.SendGuildChangePosition(userdata.PlayerID, (int)EM_ServicesGuildJob.SGR_guildMem);
				break;
		}

		// Unlike OnClickCloseOperate, this leaves userdata set.
		OperatePanel.SetActive(false);
	}

	public void OnClickCloseOperate()
	{
		OperatePanel.SetActive(false);
		userdata = null;
		applyData = null;
	}

	public void OnClickClean()
	{
		// Sends operation 2 for each applicant, then clears the local list without waiting for
		// replies and redraws the tab.
		for (int i = 0; i < GameDataManager.clanData.applyList.Count; i++)
		{
			obretix_wwGuildPlayerAppInvMsg t = GameDataManager.clanData.applyList[i];
			CServicesGuild.SendGuildGetAppList(t.PlayerID, 2);
		}

		GameDataManager.clanData.applyList.Clear();

		UpdateMemberList();
	}

	public void OnClickInvite()
	{
		// The panel opens empty; UpdateInviteList fills it once data arrives.
		InvitePanel.SetActive(true);
		CServicesGuild.SendGetInviteList();
	}

	public void OnClickOP_info()
	{
		// Registers a callback that brings the player back to the clan member tab after the info
		// view, then hides the clan panel.
		PadBase.needCallBack = true;
		PadBase.callback =
			() =>
			{
				GUIManager.ClanPanel.SetpageIndex(1);
				GUIManager.ClanPanel.ChangeTog(1);
				GUIManager.ClanPanel.SetTog("ClanMember"); 
			};

		CServicesPlayer.SendShowPlayerInfo(userdata.PlayerID, 1, 1);
		GameManager.audioManager.PlayUIJMTY1();
		GUIManager.ClanPanel.ShowPad(false);
		GUIManager.ClanPanel.ShowPad(false);
	}

	public void OnClickOP_gift()
	{

	}

	public void OnClickBlackFirend()
	{
		UIToolTipManager.Instance.ShowDialogTip("是否将[53ff6b]" + userdata.PlayerName + "[-]放入黑名单",
			() =>
			{
				// The lambda reads userdata when the player confirms, not when the dialog opens.
				PadDataManager._socialData.add_buddy((uint)userdata.PlayerID, (uint)EM_ServicesBuddyOpType.SBOPT_ADD_BLACKLIST);
			},
			() =>
			{ 
			} );
		GameManager.audioManager.PlayUIJMTY1();
	}

	public void OnClickOP_friends()
	{
		// Sends a friend request, then updates the social apply list for the same player.
		PadDataManager._socialData.add_buddy((uint)userdata.PlayerID, (uint)EM_ServicesBuddyOpType.SBOPT_ADD_INVITATION);

		PadDataManager._socialData.CheckApplyList(userdata.PlayerID, false);
		GameManager.audioManager.PlayUIJMTY1();
	}

	public void OnClickaddTeam()
	{
		// Without a team, a create request with argument 0 is sent first, then the invite follows
		// at once.
		if (PadDataManager._teamData.SelfHasTeam)
		{
			CServicesTeam.SendInviteJoinTeam(userdata.PlayerID);
		}
		else
		{
			CServicesTeam.SendCreateTeam(0);
			CServicesTeam.SendInviteJoinTeam(userdata.PlayerID);
		}
		OperatePanel.SetActive(false);

		PadBase.needCallBack = true;
		// Same return-to-clan-tab callback as OnClickOP_info, set before the team pad opens.
		PadBase.callback =
			() =>
			{
				GUIManager.ClanPanel.SetpageIndex(1);
				GUIManager.ClanPanel.ChangeTog(1);
				GUIManager.ClanPanel.SetTog("ClanMember");
			};
		GUIManager._Pad_Team.ShowPad(true);
		GameManager.audioManager.PlayUIJMTY1();
	}

	public void OnClickOP_msg()
	{
		msg_buddy temp = new msg_buddy();
		temp.fcid = (uint)userdata.PlayerID;
		temp.name = userdata.PlayerName;
		temp.lvl = (uint)userdata.PlayerLevel;
		temp.carr = (uint)userdata.Career;
		temp.sex = (uint)userdata.Sex;

		// If the social pad is not open, it is opened, the member is put into the current list,
		// and the first entry is selected; otherwise the member is selected directly.
		if (GUIManager._Pad_SocialInfo == null)
		{
			GUIManager.MainGUIPanel.ShowPad_SocialInfo();
			PadDataManager._socialData.UpdateCurrentList(temp.fcid,false, temp);
			GUIManager._Pad_SocialInfo.OnClickCurrentFirst();
		}
		else
		{
			GUIManager._Pad_SocialInfo.SelectFriendAndChat(temp.thisTrs, temp);
		}
		
		GameManager.audioManager.PlayUIJMTY1();
		
	}

	public void OnClickOP_team()
	{
		// A join request is only sent when the player has no team.
		if (!PadDataManager._teamData.SelfHasTeam)
		{
			CServicesTeam.SendApplyJoinTeam(userdata.PlayerID);
		}
		GameManager.audioManager.PlayUIJMTY1();
	}

	public void OnClickOP_report()
	{

	}

	public void OnClickOP_kick()
	{
		UIToolTipManager.Instance.ShowDialogTip("逐出帮会将会清空所有帮贡，是否将" + userdata.PlayerName + "逐出帮会？",
				DelMember,
				null);
	}

	void DelMember()
	{
		OperatePanel.SetActive(false);
		// Reads userdata when the kick is confirmed.
		CServicesGuild.SendGuildDeleteMember(userdata.PlayerID);
	}

	public void OnClickOP_set()
	{
		// Reuses the operate panel in job mode: the job section replaces the info section.
		OP_Title.text = "设置职位";

		OperatePanel.SetActive(true);
		OperateBase.SetActive(true);
		OperateJob.SetActive(true);
		OperateInfo.SetActive(false);
	}

	public void UpdateInviteList()
	{
		if (inviters == null)
		{
			inviters = new List<clan_invite_tile>();
		}

		// Same growth scheme as CreatCacheList: only the missing tiles are instantiated under
		// InviteGrid.
		if (inviters.Count < GameDataManager.clanData.guildInviteList.Count)
		{
			int oldCount = inviters.Count;
			for (int i = 0; i < GameDataManager.clanData.guildInviteList.Count - oldCount; i++)
			{
				clan_invite_tile t = GameObject.Instantiate(ClanInviteTile, InviteGrid.transform);
				inviters.Add(t);
			}
		}

		for (int i = 0; i < inviters.Count; i++)
		{
			clan_invite_tile t = inviters[i];
			if (i < GameDataManager.clanData.guildInviteList.Count)
			{
				t.gameObject.SetActive(true);
				t.UpdateData(GameDataManager.clanData.guildInviteList[i]);
			}
			else
			{
				t.gameObject.SetActive(false);
			}
		}

		InviteGrid.repositionNow = true;

		// The empty-state object shows only when there are no invite entries.
		noFriendObj.SetActive(GameDataManager.clanData.guildInviteList.Count < 1);
	}
	public void OnClickCloseInvite()
	{
		InvitePanel.SetActive(false);
	}

	public void OnClickQuit()
	{
		UIToolTipManager.Instance.ShowDialogTip("退出帮会将会清除所有帮贡",
												"确定退出",
												"我再想想",
												OnQuit,
												() =>
												{
													// Cancelling only hides the dialog.
													UIToolTipManager.Instance.ToolDialogTip.Show(false);
												},
												3,
                                                0
                                                );
	}

	void OnQuit()
	{
		// The top rank goes down the disband path instead of quitting.
		if (GameDataManager.clanData.selfInfo.position == (int) EM_ServicesGuildJob.SGR_greatPresident )
		{
			_onDismissClan();
		}
		else
		{
			CServicesGuild.SendGuildQuit();
		}
	}

	public void _onDismissClan()
	{
		// Disbanding is blocked while in a level, and a message box shows the reason; otherwise
		// the player is asked to confirm.
		if (GameDataManager.levelData.InLevel)
		{
			String fontidS = SystemManager.database.GetLanguagePark("LGUIClanImpl", "not_dimiss");
			UIToolTipManager.Instance.ShowPopTipMessage(fontidS, PopTipMsgType.SYSMSG_TYPE_MSGBOX, 0);
		}
		else
		{
			String fontidS = SystemManager.database.GetLanguagePark("LGUIClanImpl", "dismissClan");
			UIToolTipManager.Instance.ShowDialogTip(fontidS, _dismisClan, UIToolTipManager.Instance.SetToolTipsHide);
			GameManager.audioManager.PlayUIJMTY1();
		}
	}

	void _dismisClan()
	{
		CServicesGuild.SendGuildDeleteGuild();
	}
}
