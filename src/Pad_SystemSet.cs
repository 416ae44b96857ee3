/*
 * Drives the game's settings pad, which has three tabs: system, personal and offline. On enable it
 * selects the remembered tab and fills the character header and the load-timing label. It then
 * reloads `PadDataManager._systemSetData` and copies each stored setting into its toggle, slider
 * or label. The UI callbacks are keyed by the control's GameObject name. Each change goes into the
 * `SystemSet` dictionary when that name is a key there, and also into `PlayerPrefs` under the same
 * name, so control names must match setting keys. `Close` reloads and applies the settings, then
 * hides the pad. Disabling the pad destroys it, and `OnDestroy` clears the `GUIManager` reference.
 */
using XLua;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Pad_SystemSet : PadBase
{
	public UITexture MainBg;

	public UIToggle[] toggles;

	/// <summary>
	/// Index into `toggles` of the tab to select. It is set by `SetCurrentToggle` and reapplied in
	/// `OnEnable`, so it must stay within the array's bounds.
	/// </summary>
	private int CurrentSelectToggle;

	public GameObject userInterfacecenter;

	public UILabel testCostTime;
	public GameObject PanelSystem;
	public GameObject PanelPersional;
	public GameObject PanelAfk;

	public UIToggle showLevel3;
	public UIToggle showLevel2;
	public UIToggle showLevel1;
	public UIToggle showLevel0;

	public UILabel DrawQualityTips;

	public UISlider showPlayerNum;

	public UILabel showPlayerLabel;

	public UIToggle autoHp;

	public UIToggle autoBuyAll;

	public UISlider autoHpValue;

	public UIToggle autoPickAll;

	public UIToggle autoPickAllEqp;

	public UIToggle autoPickEqpRed;

	public UIToggle autoPickEqpPurple;

	public UIToggle autoPickEqpYellow;

	public UIToggle autoPickEqpBlue;

	public UIToggle autoPickStone;

	public UIToggle autoPickMater;

	public UIToggle autoPickOther;

	public UIToggle autoUseAngerySkil;

	public UIToggle autoRespawn;

	public UIToggle music;

	public UIToggle sound;

	public UISlider musicValue;

	public UISlider soundValue;

	public UILabel ItemText;

	public UILabel characterName;

	public UISprite headIcon;

	public UILabel CharacterLevel;

	public int choseIndex;

	public UILabel carr;

	public UILabel serverName;

	public UIToggle hideSummoner;

	public UIToggle hideNPC;

	public UIToggle hideSkillEffects;

	public UIToggle regularView;

	public UIToggle powerSavingMode;

	public UIToggle clickGroundMove;

	public UIToggle vibration;

	public UIToggle invitetoguild;

	public UIToggle autoTeamFollow;

	public UIToggle autoUseAngerySkill;

	public UIToggle autoUsePartnerSkill;

	/// <summary>
	/// Working copy of the auto-pick equipment level. The minus and plus buttons keep it between 0
	/// and `maxlevel`. It is loaded from `AutoPickEqpLvl` in `InitData`, so both buttons start from
	/// the saved value.
	/// </summary>
	private int autoPickEqpLevel;
	public UILabel PickEqpLevel;

	private bool first;

	private bool toggleLock;

	/// <summary>
	/// Upper bound for the auto-pick level. The constructor sets it to 120, and it is also passed
	/// as the limit of the input box.
	/// </summary>
	private int maxlevel;

	public GameObject ChangeNamePanel;
	public GuiBagItem ChangeNameNeed;
	public UIButton ChangeNameBtn;
	/// <summary>
	/// Filtered text from the rename input. An empty string means nothing was entered, and
	/// `OnConfirmBtnClick` refuses it.
	/// </summary>
	string NewName;

	/// <summary>
	/// `RegularView` as it was when the pad opened. `Close` compares it with the current value.
	/// </summary>
	bool cachedRegularViewSet = false;

	public Pad_SystemSet()
	{
		maxlevel = 120;
		NewName = string.Empty;
	}

	protected override void Awake()
	{
		base.Awake();
	}

	/// <summary>
	/// Marks the tab as current and switches its toggle on. When called before enabling, `OnEnable`
	/// reapplies the same index.
	/// </summary>
	public void SetCurrentToggle(int toggle)
	{
		CurrentSelectToggle = toggle;
		toggles[CurrentSelectToggle].Set(true);
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		// Turns on exactly the toggle at `CurrentSelectToggle` and turns all the others off.
		for (int i = 0; i < toggles.Length; i++)
		{
			toggles[i].Set((i == CurrentSelectToggle));
		}

		// Sex is offset by one in the sprite name. For example, career 2 with sex 0 gives
		// "head_2_1".
		headIcon.spriteName = "head_" + PlayerManager.characterInfo.carr + "_" + (PlayerManager.characterInfo.sex + 1);
		CharacterLevel.text = PlayerManager.characterInfo.level.ToString();
		carr.text = PlayerManager.characterInfo.carr.GetCareer();
		var lastLogin = SystemManager.GetServerByType("lastLogin");
		serverName.text = lastLogin["siteName"].Value;
		// Guild info is requested only when the player has a clan but its base info has not been
		// loaded yet.
		if (GameDataManager.clanData.hasClan && GameDataManager.clanData.myGuildBaseInfo == null)
		{
			CServicesGuild.SendGuildGetInfo();
		}
		// The label is cleared and then rebuilt. Only the first three entries of `TestTimeList`
		// get captions, and later entries are ignored. A newline follows only the first two
		// entries.
		testCostTime.text = string.Empty;
		for (int j = 0; j < SystemManager.instance.TestTimeList.Count; j++)
		{
			if (j == 0)
			{
				UILabel testCostTime = this.testCostTime;
				testCostTime.text += "Updata场景加载耗时：";
				UILabel testCostTime2 = this.testCostTime;
				testCostTime2.text += SystemManager.instance.TestTimeList[j];
				UILabel testCostTime3 = this.testCostTime;
				testCostTime3.text += "\n";
			}
			else if (j == 1)
			{
				UILabel testCostTime = this.testCostTime;
				testCostTime.text += "CharacterCreate场景加载耗时：";
				UILabel testCostTime2 = this.testCostTime;
				testCostTime2.text += SystemManager.instance.TestTimeList[j];
				UILabel testCostTime3 = this.testCostTime;
				testCostTime3.text += "\n";
			}
			else if (j == 2)
			{
				UILabel testCostTime = this.testCostTime;
				testCostTime.text += "GameMainPlay场景加载耗时";
				UILabel testCostTime2 = this.testCostTime;
				testCostTime2.text += SystemManager.instance.TestTimeList[j];
			}
		}
		userInterfacecenter.SetActive(true);
		// The setting data is initialised before `InitData` reads it. `RegularView` is captured
		// afterwards, so the snapshot reflects the loaded value.
		PadDataManager._systemSetData.InitSystemSet(false, true);
		InitData();
		this.cachedRegularViewSet = PadDataManager._systemSetData.RegularView;
	}

	/// <summary>
	/// Opens the shop's second pad for item 145010, using the shop config entry keyed "126". After
	/// a purchase, the callback refreshes the label that shows the owned count.
	/// </summary>
	public void OnClickBuy()
	{
		GameManager.audioManager.PlayUIJMTY1();
		TempShop tempShop = new TempShop();
		tempShop.buyType = "shop";
		tempShop.buyCallback = delegate
		{
			UpdateItemNum();
		};
		tempShop.tpid = 145010u;
		tempShop.mktp = 1u;
		tempShop.gift_cid = -1;
		tempShop.BASE_SHOP = LoadConfigManager.ShopContainer.dict[126.ToString()];
		UIToolTipManager.Instance.ShowShopSecondPad(true, tempShop);
		GameManager.audioManager.PlayUIJMTY1();
	}

	public void InitData()
	{
		// Control values are copied only when the `SystemSet` dictionary exists. The draw-level
		// toggles, the player-count slider and the name below are set either way.
		if (PadDataManager._systemSetData.SystemSet != null)
		{
			this.regularView.value = PadDataManager._systemSetData.RegularView;
			this.powerSavingMode.value = PadDataManager._systemSetData.PowerSavingMode;
			this.clickGroundMove.value = PadDataManager._systemSetData.ClickGroundMove;
			this.vibration.value = PadDataManager._systemSetData.Vibration;
			this.invitetoguild.value = PadDataManager._systemSetData.Invitetoguild;
			this.autoTeamFollow.value = PadDataManager._systemSetData.AutoTeamFollow;
			this.autoUseAngerySkill.value = PadDataManager._systemSetData.AutoUseAngerySkill;
			this.autoUsePartnerSkill.value = PadDataManager._systemSetData.AutoUsePartnerSkill;
			this.hideSummoner.value = PadDataManager._systemSetData.HideSummoner;
			this.hideNPC.value = PadDataManager._systemSetData.HideNPC;
			this.hideSkillEffects.value = PadDataManager._systemSetData.HideSkillEffects;
			this.autoHp.value = PadDataManager._systemSetData.AutoHp;
			this.autoBuyAll.value = PadDataManager._systemSetData.AutoBuyAll;
			this.autoHpValue.value = PadDataManager._systemSetData.AutoHpValue;
			this.autoPickAll.value = PadDataManager._systemSetData.AutoPickAll;
			this.autoPickAllEqp.value = PadDataManager._systemSetData.AutoPickAllEqp;
			this.autoPickEqpRed.value = PadDataManager._systemSetData.AutoPickEqpRed;
			this.autoPickEqpPurple.value = PadDataManager._systemSetData.AutoPickEqpPurple;
			this.autoPickEqpYellow.value = PadDataManager._systemSetData.AutoPickEqpYellow;
			this.autoPickEqpBlue.value = PadDataManager._systemSetData.AutoPickEqpBlue;
			this.autoPickStone.value = PadDataManager._systemSetData.AutoPickStone;
			this.autoPickMater.value = PadDataManager._systemSetData.AutoPickMater;
			this.autoPickOther.value = PadDataManager._systemSetData.AutoPickOther;
			this.autoPickEqpLevel = PadDataManager._systemSetData.AutoPickEqpLvl;
			this.PickEqpLevel.text = PadDataManager._systemSetData.AutoPickEqpLvl.ToString();
			this.autoUseAngerySkil.value = PadDataManager._systemSetData.AutoUseAngerySkill;
			this.autoRespawn.value = PadDataManager._systemSetData.AutoRespawn;
			this.choseIndex = PadDataManager._systemSetData.AutoMap;
			this.UpdateItemNum();
			this.music.value = PadDataManager._systemSetData.Music;
			this.sound.value = PadDataManager._systemSetData.Sound;
			this.musicValue.value = PadDataManager._systemSetData.MusicValue;
			this.soundValue.value = PadDataManager._systemSetData.SoundValue;
			// The tip text key is built from the default setting level. For example, level 2 reads
			// "showLevel2" from the "systemset" language section.
			this.DrawQualityTips.text = SystemManager.database.GetLanguagePark("systemset", string.Format("showLevel{0}", GameManager.settingController.GetDefalSettingLevel()));
		}
		// With no stored "ShowLevel", level 2 is selected. A stored value other than "0" to "3"
		// leaves all four toggles unchanged.
		if (PadDataManager._systemSetData.GetData("ShowLevel").IsNullOrEmpty())
		{
			this.showLevel2.value = true;
		}
		else
		{
			string data = PadDataManager._systemSetData.GetData("ShowLevel");
			if (data == "3")
			{
				this.showLevel3.value = true;
			}
			else if (data == "2")
			{
				this.showLevel2.value = true;
			}
			else if (data == "1")
			{
				this.showLevel1.value = true;
			}
			else if (data == "0")
			{
				this.showLevel0.value = true;
			}
		}
		// Maps the player count 5 to 50 onto the slider range 0 to 1 as (n-5)/45. For example, 20
		// gives 15/45 ≈ 0.333. This is the reverse of the mapping in `OnClickSlider`.
		this.showPlayerNum.value = (PadDataManager._systemSetData.ShowPlayerNum == 5) ? 0f : ((PadDataManager._systemSetData.ShowPlayerNum - 5) / 45f);
		this.characterName.text = PlayerManager.characterInfo.name;
		PadDataManager._systemSetData.PotionListInit();
	}

	public void UpdateItemNum()
	{
		// Inserts the owned count of item 145010 into the localized "relifeitemnum" format string.
		this.ItemText.text = string.Format(SystemManager.database.GetLanguagePark("systemset", "relifeitemnum"), PlayerManager.bagPacks.GetItemNum(145010));
	}

	/// <summary>
	/// Handles the two master pick buttons. `flag` holds the previously stored value, and every
	/// child is set to its inverse. "autoPickAll" sets the equipment, stone, material and other
	/// options. "autoPickAllEqp" sets the four equipment-colour options. For any other button name,
	/// `flag` stays false, so "True" is saved.
	/// </summary>
	public void OnClickAll()
	{
		GameManager.audioManager.PlayUIJMTY1();
		bool flag = false;
		string name = UIButton.current.name;
		if (name != null)
		{
			if (!(name == "autoPickAll"))
			{
				if (name == "autoPickAllEqp")
				{
					flag = PadDataManager._systemSetData.AutoPickAllEqp;
					UIToggle uIToggle = this.autoPickEqpRed;
					bool value = (PadDataManager._systemSetData.AutoPickEqpRed = !flag);
					uIToggle.value = value;
					UIToggle uIToggle2 = this.autoPickEqpPurple;
					bool value2 = (PadDataManager._systemSetData.AutoPickEqpPurple = !flag);
					uIToggle2.value = value2;
					UIToggle uIToggle3 = this.autoPickEqpYellow;
					bool value3 = (PadDataManager._systemSetData.AutoPickEqpYellow = !flag);
					uIToggle3.value = value3;
					UIToggle uIToggle4 = this.autoPickEqpBlue;
					bool value4 = (PadDataManager._systemSetData.AutoPickEqpBlue = !flag);
					uIToggle4.value = value4;
					PadDataManager._systemSetData.AutoPickAllEqp = !flag;
				}
			}
			else
			{
				flag = PadDataManager._systemSetData.AutoPickAll;
				UIToggle uIToggle5 = this.autoPickAllEqp;
				bool value5 = (PadDataManager._systemSetData.AutoPickAllEqp = !flag);
				uIToggle5.value = value5;
				UIToggle uIToggle6 = this.autoPickStone;
				bool value6 = (PadDataManager._systemSetData.AutoPickStone = !flag);
				uIToggle6.value = value6;
				UIToggle uIToggle7 = this.autoPickMater;
				bool value7 = (PadDataManager._systemSetData.AutoPickMater = !flag);
				uIToggle7.value = value7;
				UIToggle uIToggle8 = this.autoPickOther;
				bool value8 = (PadDataManager._systemSetData.AutoPickOther = !flag);
				uIToggle8.value = value8;
				PadDataManager._systemSetData.AutoPickAll = !flag;
			}
		}
		// The dictionary gets capitalized "True"/"False" from `bool.ToString`, while `PlayerPrefs`
		// below gets the lowercase form.
		if (PadDataManager._systemSetData.SystemSet.ContainsKey(UIButton.current.name))
		{
			PadDataManager._systemSetData.SetSystemSet(UIButton.current.name, (!flag).ToString());
		}
		if (PadDataManager._systemSetData.SystemSet.ContainsKey(UIButton.current.name))
		{
			PadDataManager._systemSetData.SystemSet[UIButton.current.name] = (!flag).ToString();
		}
		PlayerPrefs.SetString(UIButton.current.name, (!flag).ToString().ToLower());
	}

	/// <summary>
	/// Shared toggle handler. When a background sprite is passed, it swaps the on and off objects
	/// and the background sprite to match the new toggle state.
	/// </summary>
	public void OnClickToggle(UISprite bgSprite, GameObject on, GameObject off)
	{
		GameManager.audioManager.PlayUIJMTY1();
		if (bgSprite != null)
		{
			if (!UIToggle.current.value)
			{
				off.gameObject.SetActive(true);
				on.gameObject.SetActive(false);
				bgSprite.spriteName = "滑动底";
			}
			else
			{
				off.gameObject.SetActive(false);
				on.gameObject.SetActive(true);
				bgSprite.spriteName = "滑动选中底";
			}
		}
		// Draw-level toggles are named "ShowLevel0" to "ShowLevel3", and the suffix is saved. For
		// example, "ShowLevel1" stores "1", which `InitData` reads back. Only the toggle turning
		// on is saved, because the one turning off also fires.
		if (UIToggle.current.name.Contains("ShowLevel") && UIToggle.current.value)
		{
			PadDataManager._systemSetData.SetData("ShowLevel", UIToggle.current.name.Replace("ShowLevel", string.Empty), null);
			GameManager.audioManager.PlayUIJMTY1();
		}
		if (PadDataManager._systemSetData.SystemSet.ContainsKey(UIToggle.current.name))
		{
			PadDataManager._systemSetData.SetSystemSet(UIToggle.current.name, UIToggle.current.value.ToString());
		}
		if (PadDataManager._systemSetData.SystemSet.ContainsKey(UIToggle.current.name))
		{
			// "autoReauto" is also mirrored into its typed property, not only into the string
			// dictionary.
			if (UIToggle.current.name == "autoReauto")
			{
				PadDataManager._systemSetData.AutoReauto = UIToggle.current.value;
			}
			PadDataManager._systemSetData.SystemSet[UIToggle.current.name] = UIToggle.current.value.ToString();
		}
		if (PadDataManager._systemSetData.SystemSet.ContainsKey(UIToggle.current.name))
		{
			PadDataManager._systemSetData.SystemSet[UIToggle.current.name] = UIToggle.current.value.ToString();
		}
		switch (UIToggle.current.name)
		{
		case "music":
			// The music and sound controllers receive the inverse of the toggle value.
			GameManager.settingController.ControlMusic(!UIToggle.current.value);
			break;
		case "hideNPC":
			GameManager.settingController.HideNpc(UIToggle.current.value);
			break;
		case "sound":
			GameManager.settingController.ControlSound(!UIToggle.current.value);
			break;
		case "autoUseAngerySkill":
			// The anger-skill toggle also writes the same value under the "autoUseCloakSkill" key.
			PadDataManager._systemSetData.SystemSet["autoUseCloakSkill"] = UIToggle.current.value.ToString();
			break;
		case "autoPickEqpRed":
		case "autoPickEqpPurple":
		case "autoPickEqpYellow":
		case "autoPickEqpBlue":
			// Keeps the all-equipment box consistent with the four colour boxes. When all four
			// agree, it follows the clicked value. Otherwise it is cleared. For example, red on
			// with the rest off leaves it false.
			if (this.autoPickEqpRed.value == this.autoPickEqpPurple.value && this.autoPickEqpPurple.value == this.autoPickEqpYellow.value && this.autoPickEqpYellow.value == this.autoPickEqpBlue.value)
			{
				PadDataManager._systemSetData.SystemSet["autoPickAllEqp"] = UIToggle.current.value.ToString();
				this.autoPickAllEqp.value = UIToggle.current.value;
			}
			else
			{
				PadDataManager._systemSetData.SystemSet["autoPickAllEqp"] = "false";
				this.autoPickAllEqp.value = false;
			}
			break;
		case "autoPickAllEqp":
		case "autoPickStone":
		case "autoPickMater":
		case "autoPickOther":
			// Applies the same rule one level up. `autoPickAll` follows only when all-equipment,
			// stone, material and other agree.
			if (this.autoPickAllEqp.value == this.autoPickStone.value && this.autoPickStone.value == this.autoPickMater.value && this.autoPickMater.value == this.autoPickOther.value)
			{
				PadDataManager._systemSetData.SystemSet["autoPickAll"] = UIToggle.current.value.ToString();
				this.autoPickAll.value = UIToggle.current.value;
			}
			else
			{
				PadDataManager._systemSetData.SystemSet["autoPickAll"] = "false";
				this.autoPickAll.value = false;
			}
			break;
		}
		PlayerPrefs.SetString(UIToggle.current.name, UIToggle.current.value.ToString().ToLower());
		GameManager.audioManager.PlayUIJMTY1();
	}

	public void OnClickSlider()
	{
		// Converts slider 0 to 1 into 5 to 50 players by truncation. For example, 0.5 gives 5 +
		// (int)22.5 = 27. This branch returns early and saves through `SetData` instead of
		// `SystemSet` or `PlayerPrefs`.
		if (UIProgressBar.current.name == "ShowPlayerNum")
		{
			int num = 5;
			if (UIProgressBar.current.value == 0f)
			{
				num = 5;
			}
			else
			{
				num = 5 + (int)(UIProgressBar.current.value * 45f);
			}
			PadDataManager._systemSetData.ShowPlayerNum = num;
			GameManager.settingController.OnMaxSettingShowChange(num);
			PadDataManager._systemSetData.SetData("ShowPlayerNum", num.ToString(), null);
			this.showPlayerLabel.text = num.ToString();
			return;
		}
		if (PadDataManager._systemSetData.SystemSet.ContainsKey(UIProgressBar.current.name))
		{
			// The HP threshold is also kept in its typed property. Every slider value is stored as
			// its float string.
			if (UIProgressBar.current.name == "autoHpValue")
			{
				PadDataManager._systemSetData.AutoHpValue = UIProgressBar.current.value;
			}
			PadDataManager._systemSetData.SystemSet[UIProgressBar.current.name] = UIProgressBar.current.value.ToString();
		}
		if (PadDataManager._systemSetData.SystemSet.ContainsKey(UIProgressBar.current.name))
		{
			PadDataManager._systemSetData.SystemSet[UIProgressBar.current.name] = UIProgressBar.current.value.ToString();
		}
		// Music and sound volume sliders are applied to the setting controller immediately as they
		// move.
		if (UIProgressBar.current.name == "musicValue")
		{
			GameManager.settingController.ControlMusicVolome(UIProgressBar.current.value);
		}
		if (UIProgressBar.current.name == "soundValue")
		{
			GameManager.settingController.ControlSoundVolome(UIProgressBar.current.value);
		}
		PlayerPrefs.SetString(UIProgressBar.current.name, UIProgressBar.current.value.ToString());
	}

	public void OnClickBtn()
	{
		string name = UIButton.current.name;
		// Opens a numeric input capped at `maxlevel`. The callback parses the text with `ToInt`,
		// shows the raw text, and saves the result through `SaveConfigChange`.
		if (name == "autoPickEqpLvl")
		{
			Action<string> callback = delegate (string value)
			{
				this.autoPickEqpLevel = value.ToInt();
				this.PickEqpLevel.text = value;
				this.SaveConfigChange("autoPickEqpLvl");
			};
			string defaultString = null;
			Vector3 v = new Vector3(-35f, -80f, 0f);
			UIToolTipManager.Instance.ShowInputTips(true, callback, defaultString, v, maxlevel);
		}
	}

	public void onMinusBtnClick()
	{
		// Decrements and clamps at 0. For example, 0 stays 0.
		autoPickEqpLevel--;
		if (autoPickEqpLevel < 0)
		{
			autoPickEqpLevel = 0;
		}
		PickEqpLevel.text = autoPickEqpLevel.ToString();
		SaveConfigChange("autoPickEqpLvl");
	}

	public void onAddBtnClick()
	{
		// Increments and clamps at `maxlevel`. For example, 120 stays 120.
		autoPickEqpLevel++;
		if (autoPickEqpLevel > maxlevel)
		{
			autoPickEqpLevel = maxlevel;
		}
		PickEqpLevel.text = autoPickEqpLevel.ToString();
		SaveConfigChange("autoPickEqpLvl");
	}

	/// <summary>
	/// Common save path for the equipment level. It pushes the field into the typed property, into
	/// the dictionary when the key exists, and into `PlayerPrefs` as a string.
	/// </summary>
	private void SaveConfigChange(string key)
	{
		PadDataManager._systemSetData.AutoPickEqpLvl = autoPickEqpLevel;
		if (PadDataManager._systemSetData.SystemSet.ContainsKey(key))
		{
			PadDataManager._systemSetData.SystemSet[key] = autoPickEqpLevel.ToString();
		}
		PlayerPrefs.SetString(key, autoPickEqpLevel.ToString());
	}

	/// <summary>
	/// The revive-item count is refreshed each time the pad is shown.
	/// </summary>
	public override void ShowPad(bool isShow)
	{
		base.ShowPad(isShow);
		if (isShow)
		{
			UpdateItemNum();
		}
	}

	public void SwitchToggle()
	{
		GameManager.audioManager.PlayUIJMTY1();
		// Group 33 toggles fire both for the tab turning on and the one turning off, so only the
		// one turning on is handled. Each tab name shows its own panel and hides the other two.
		if (UIToggle.current.value && UIToggle.current.group == 33)
		{
			if (UIToggle.current.name == "SystemBtn")
			{
				PanelSystem.SetActive(true);
				PanelAfk.SetActive(false);
				PanelPersional.SetActive(false);
				toggles.SetLabelColor();
			}
			else if (UIToggle.current.name == "PersonalBtn")
			{
				PanelSystem.SetActive(false);
				PanelAfk.SetActive(false);
				PanelPersional.SetActive(true);
				toggles.SetLabelColor();
			}
			else if (UIToggle.current.name == "OffLineBtn")
			{
				PanelSystem.SetActive(false);
				PanelAfk.SetActive(true);
				PanelPersional.SetActive(false);
				toggles.SetLabelColor();
			}
		}
	}

	protected virtual void OnItemHover(GameObject go)
	{
		// Resets the slider on the parent of the hovered object to 0.
		UISlider component = go.transform.parent.GetComponent<UISlider>();
		if (component != null)
		{
			component.value = 0f;
		}
	}

	protected virtual void OnItemHover(GameObject go, bool isOver)
	{
		// This overload resets the slider only when the pointer leaves, not when it enters.
		if (!isOver)
		{
			UISlider component = go.transform.parent.GetComponent<UISlider>();
			if (component != null)
			{
				component.value = 0f;
			}
		}
	}

	public void OnClickChangeRole()
	{
		GameManager.audioManager.PlayUIJMTY1();
		// Loading is set to step 1 of 5 before the coroutine switches to the character-creation
		// level.
		SystemManager.Loading.UpadteStep(1, 5, false);
		GameManager.audioManager.PlayUIJMTY1();
		SystemManager.instance.StartCoroutines(SystemManager.instance.OnClickChangeRole(SystemManager.charCreateLevel));
	}

	public void OnClickRetunrLogin()
	{
		GameManager.audioManager.PlayUIJMTY1();
		// Uses the same flow as changing role, but targets the sign-in level.
		SystemManager.Loading.UpadteStep(1, 5, false);
		GameManager.audioManager.PlayUIJMTY1();
		SystemManager.instance.StartCoroutines(SystemManager.instance.OnClickChangeRole(SystemManager.siginLevel));
	}

	public void Close()
	{
		// Settings are reloaded before being applied. The flag passed to `ShowSetting` is true
		// only if regular view was off when the pad opened and is on now.
		PadDataManager._systemSetData.InitData();
		bool needToCheckModel = !cachedRegularViewSet && PadDataManager._systemSetData.RegularView;  //这里是为了让常规模式下的模型改变起到即时反映到游戏中
		PadDataManager._systemSetData.ShowSetting(needToCheckModel);
		ShowPad(false);
	}

	public void OnClickUserCenter()
	{
		PlatformSdkManager.Instance.Connector.OnClickUserCenter();
	}

	public void OnNewNameChange()
	{
		// The filtered text is written back to the input, so the player sees what will actually be
		// sent.
		UIInput.current.value = SystemManager.database.ShieldString(UIInput.current.value);
		NewName = UIInput.current.value;
	}

	public void OnChangeRoleNameBtnClick()
	{
		GameManager.audioManager.PlayUIJMTY1();
		// Shows item 141000 as the rename cost. The same item's count gates the button.
		ChangeNamePanel.SetActive(true);
		ChangeNameNeed.SetValue(141000);
		//IOS非省电模式下，数量为0时button公能不消失，设置isEnabled
		ChangeNameBtn.isEnabled = PlayerManager.bagPacks.GetItemNum(141000) > 0;
	}

	public void OnCancelBtnClick()
	{
		OnCloseChangeNamePanel();
	}

	private void OnCloseChangeNamePanel()
	{
		ChangeNamePanel.SetActive(false);
	}

	public void OnConfirmBtnClick()
	{
		GameManager.audioManager.PlayUIJMTY1();
		// Null or empty names stop here with a message box. Otherwise the request is sent, and the
		// panel stays open.
		if (string.IsNullOrEmpty(NewName))
		{
			UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("systemset", "namechangetips"), PopTipMsgType.SYSMSG_TYPE_MSGBOX, 0);
			return;
		}
		CServicesPlayer.SendChangeRoleName(NewName);
	}

	protected override void OnDisable()
	{
		// Hiding the pad destroys it, so instance state such as `CurrentSelectToggle` lasts only
		// for one showing. The "MainBg" asset is unloaded first.
		base.OnDisable();
		LuaHelper.UnloadObject("MainBg", false);
		Destroy(gameObject);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// Clears the manager's reference so it does not point at the destroyed instance.
		GUIManager._Pad_SystemSet = null;
	}
}
