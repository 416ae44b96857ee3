/*
 * Handles the team buttons. Creating a team asks whether to open the team pad, and finding a team
 * opens it if the menu check allows it.
 */
using System;
using com.game.data.bean;
using UnityEngine;
using XLua;

public class TeamShow : MonoBehaviour
{
	public void CreatTeam()
	{
		if (!PadDataManager._teamData.SelfHasTeam)
		{
			UIToolTipManager.Instance.ShowDialogTip("成功创建队伍，是否前往队伍活动,[ffff00]设置活动目标？[-]", new Action(this._yes), null);
			CServicesTeam.SendCreateTeam(0);
		}
	}

	private void _yes()
	{
		// The check returns "-1" when the menu is open; any other string is shown as a pop-up.
		string text = SystemManager.instance.IsMenuAuthorityOpened(195);
		if (text == "-1")
		{
			GUIManager.MainGUIPanel.ShowPad_Team();
		}
		else
		{
			UIToolTipManager.Instance.ToolPopTip.Show(text);
		}
	}

	public void FindTeam()
	{
		string text = SystemManager.instance.IsMenuAuthorityOpened(195);
		if (text == "-1")
		{
			GUIManager.MainGUIPanel.ShowPad_Team();
		}
		else
		{
			UIToolTipManager.Instance.ToolPopTip.Show(text);
		}
	}
}
