/*
 * A main-screen tip icon that remembers its tip type and shows a localized name with one of two
 * sprites. On click it opens the matching screen, either through a pad call or a UrlTrigger link.
 * SetData fills in the icon and shows it, and CloseThis clears it back to None and hides it.
 */
using com.game.data.bean;
using UnityEngine;
using XLua;

public class tempTipIcon : MonoBehaviour
{
	public void OnClickBtn()
	{
		// Each tip type maps to one open method. Skill and Wu open the same pad, and Yi opens
		// nothing.
		TipsIconType iconType = this._iconType;
		switch (iconType)
		{
		case TipsIconType.Mail:
			this.OpenMail();
			break;
		case TipsIconType.Team:
			this.OpenTeam();
			break;
		case TipsIconType.Team1:
			this.OpenTeam1();
			break;
		case TipsIconType.Yi:
			this.OpenYi();
			break;
		case TipsIconType.Shi:
			this.OpenShi();
			break;
		case TipsIconType.Bang:
			this.OpenBang();
			break;
		case TipsIconType.Bang1:
			this.OpenBang1();
			break;
		case TipsIconType.Bang2:
			this.OpenBang2();
			break;
		case TipsIconType.JiJia:
			this.OpenJiJia();
			break;
		case TipsIconType.Gai:
			this.OpenGai();
			break;
		case TipsIconType.Skill:
			this.OpenSkill();
			break;
		case TipsIconType.Wu:
			this.OpenWu();
			break;
		case TipsIconType.Ti:
			this.OpenTi();
			break;
		case TipsIconType.Qiang:
			this.OpenQiang();
			break;
		case TipsIconType.Xi:
			this.OpenXi();
			break;
		case TipsIconType.Bao:
			this.OpenBao();
			break;
		case TipsIconType.Jin:
			this.OpenJin();
			break;
		case TipsIconType.Friend:
			this.OpenFriend();
			break;
		case TipsIconType.Fashion:
			this.OpenFashion();
			break;
		}
		// This runs after every branch, including None or a type with no case, so every click
		// removes the icon from the main panel.
		GUIManager.MainGUIPanel.RemoveTipIcon(this._iconType);
	}

	public void SetData(TipsIconType iconType, int type)
	{
		this._type = type;
		this._iconType = iconType;
		if (!base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(true);
		}
		// The enum name forms the language key, so Mail reads "type_Mail" from the tipsicon
		// section.
		this.iconName.text = SystemManager.database.GetLanguagePark("tipsicon", "type_" + iconType);
		// Type 0 picks the first sprite name; any other value picks the second.
		if (type == 0)
		{
			this.uiType.spriteName = "提醒惊叹";
		}
		else
		{
			this.uiType.spriteName = "提示箭头";
		}
	}

	public void CloseThis()
	{
		// With the type cleared, a click made before the next SetData matches no case and only
		// removes the None icon.
		this._iconType = TipsIconType.None;
		this._type = 0;
		if (base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(false);
		}
	}

	private void OpenMail()
	{
		UrlTrigger.Linkfun("openui_social_1");
	}

	private void OpenTeam()
	{
		PadDataManager._teamData.ShowInviteTip();
	}

	private void OpenTeam1()
	{
		GUIManager.MainGUIPanel.ShowPad_Team();
	}

	private void OpenYi()
	{
	}

	private void OpenShi()
	{
		UrlTrigger.Linkfun("openui_playerShop");
	}

	private void OpenBang()
	{
		GUIManager.MainGUIPanel.ShowPad_ActiveNew();
	}

	private void OpenBang1()
	{
		GameDataManager.clanData.ShowInviteToGuidTip();
	}

	private void OpenBang2()
	{
		GUIManager.MainGUIPanel.ShowPad_Clan();
	}

	private void OpenJiJia()
	{
		UrlTrigger.Linkfun("openui_MechanicalArmor_1");
	}

	private void OpenGai()
	{
		UrlTrigger.Linkfun("openui_MechanicalArmor_0");
	}

	private void OpenSkill()
	{
		GUIManager.MainGUIPanel.ShowPad_Skill();
	}

	private void OpenWu()
	{
		GUIManager.MainGUIPanel.ShowPad_Skill();
	}

	private void OpenTi()
	{
		UrlTrigger.Linkfun("openui_Partner_0");
	}

	private void OpenQiang()
	{
		UrlTrigger.Linkfun("openui_BuildEquip_0");
	}

	private void OpenXi()
	{
		UrlTrigger.Linkfun("openui_BuildEquip_2");
	}

	private void OpenBao()
	{
		UrlTrigger.Linkfun("openui_BuildEquip_3");
	}

	private void OpenJin()
	{
		UrlTrigger.Linkfun("openui_RoleInfo_1");
	}

	private void OpenFriend()
	{
		GUIManager.MainGUIPanel.ShowPad_SocialInfo();
	}

	private void OpenFashion()
	{
		GUIManager.MainGUIPanel.showPad_SpecialPackage();
		// Shows the pad first, then selects the toggle at index 3.
		GUIManager.Pad_SpecialPackage.SetCurrentToggleIndex(3);
	}

	private int _type;

	private TipsIconType _iconType;

	public bool isShow;

	public UILabel iconName;

	public UISprite uiType;
}
