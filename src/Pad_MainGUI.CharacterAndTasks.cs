using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.game.data.bean;
using Com.Message;

/// <summary>
/// The main screen's members that other code calls and whose bodies were lost (their hotfix slots
/// are in Pad_MainGUI.cs): character info, the task tracker, bottom tips and red dots, the
/// gather bar, auto battle and follow marks, the skill-cancel area and the partner head.
/// </summary>
public partial class Pad_MainGUI : PadBase
{
	#region Unity
	protected override void Awake()
	{
		base.Awake();
		// Set before OnEnable, which fills the task list through GUIManager.MainGUIPanel.
		GUIManager.MainGUIPanel = this;
		if (Sprite_Exp != null)
		{
			maxExpWidth = Sprite_Exp.width;
		}
		// The NPC dialog and the task panel come with the HUD, hidden: the task replies close
		// the one and a star refresh opens the other unchecked.
		GUIManager.NpcPanel = LoadPrefeb<pad_npc>("pad_npc");
		GUIManager.TaskPanel = LoadPrefeb<TaskPanel>("TaskPanel");
		ChatChannelSet();
	}

	/// <summary>
	/// Each time the HUD is shown it redraws the character, the menu icons the level allows and
	/// the task list the holder already has.
	/// </summary>
	protected override void OnEnable()
	{
		base.OnEnable();
		SetCharacterInfo();
		CheckLevelOrMission();
		PadDataManager._missionData.UpDateMainTask();
	}

	void Update()
	{
		UpdateCollect();
		CheckSkillCancel();
		// The boss bar follows the boss's distance and drains its shadows.
		UpDateBossHp();
		UpDateHpShadow();
		if (ExpCurrentWidth != ExpGoalWidth)
		{
			ExpAnimation();
		}
		if (tips2Remain > 0)
		{
			tips2Remain -= Time.deltaTime;
			if (tips2Remain <= 0)
			{
				tips2.SetActive(false);
			}
		}
	}
	#endregion

	#region 角色信息
	/// <summary>
	/// Name, level, camp and head of the player, then the values (HP, power).
	/// </summary>
	public void SetCharacterInfo()
	{
		RoleInfo info = PlayerManager.characterInfo;
		Lable_Name.text = info.name;
		Lable_FramLevel.text = info.level.ToString();
		if (CampSpr != null)
		{
			CampSpr.spriteName = info.camp.GetCamp();
		}
		if (Sprite_HeadIcon != null)
		{
			Sprite_HeadIcon.spriteName = "head_" + info.carr + "_" + (info.sex + 1);
			isSetHead = true;
		}
		UpdateRoleValue();
	}

	/// <summary>
	/// HP label and bar, and the battle power, from the character's current values.
	/// </summary>
	public void UpdateRoleValue()
	{
		RoleInfo info = PlayerManager.characterInfo;
		Lable_HpShow.text = info.hp + "/" + info.max_hp;
		HpSlider.value = info.max_hp > 0 ? Mathf.Clamp01((float)info.hp / info.max_hp) : 0f;
		if (Lable_Power != null)
		{
			Lable_Power.text = info.combpt.ToString();
		}
	}

	/// <summary>
	/// One step of the experience bar toward its goal width (an eighth of the gap, at least a
	/// pixel), so a gain grows the bar over a few frames.
	/// </summary>
	void ExpAnimation()
	{
		int gap = ExpGoalWidth - ExpCurrentWidth;
		int move = gap / 8;
		if (move == 0)
		{
			move = gap > 0 ? 1 : -1;
		}
		ExpCurrentWidth += move;
		Sprite_Exp.width = ExpCurrentWidth;
	}

	/// <summary>
	/// The partner's head bar; an empty max hides nothing and shows an empty bar.
	/// </summary>
	public void UpdataPartnerHP(int hp, int maxHp)
	{
		PartnerHP.fillAmount = maxHp > 0 ? Mathf.Clamp01((float)hp / maxHp) : 0f;
	}

	public int indulgenceTime
	{
		get { return _indulgenceTime; }
		set { _indulgenceTime = value; }
	}

	/// <summary>
	/// The PK mode label; the mode is already stored on the character by the handler.
	/// </summary>
	public void ChangePk(int mode)
	{
		pkstate.text = SystemManager.database.GetLanguagePark("pkmode", "mode_" + mode);
	}

	/// <summary>
	/// The floating notice box (tips2) shows the text for five seconds.
	/// </summary>
	public void AdShow(string str)
	{
		tips2.GetComponentInChildren<UILabel>(true).text = str;
		tips2.SetActive(true);
		tips2Remain = 5f;
	}

	/// <summary>
	/// The top-up return red dot: on while any of the login's charge-back tips is set.
	/// </summary>
	public void ShowUIRemind()
	{
		ChargeBackRed = GameDataManager.lguiNewKfActivityData.ChargeBackRedTips.Values.Any(v => v == 1);
		AddRedMask(APPIcon[19].transform, ChargeBackRed || PadDataManager._rebatehallData.CheckPadRed());
	}

	/// <summary>
	/// Shows the HUD parts HideMainUI hid (after leaving an instance).
	/// </summary>
	public void ShowMainUI()
	{
		for (int i = 0; i < HidePart.Length; i++)
		{
			HidePart[i].SetActive(true);
		}
	}

	/// <summary>
	/// The camp chosen: the effect flies from the camp panel to the character head.
	/// </summary>
	public void StartChoseCampEffect()
	{
		ChoseCampEffect.SetActive(true);
		StartCoroutine(ChoseCampEffectPlay());
	}

	public void ShowArrow(bool isShow, bool isMission)
	{
		MainArrow.SetActive(isShow);
		if (isMission)
		{
			ShowMainMisArrow(isShow);
		}
	}
	#endregion

	#region 红点与底部提示
	/// <summary>
	/// The red dot of the right-side icon at index (see IconReds).
	/// </summary>
	public void RedBack(bool isShow, int index)
	{
		if (IconReds != null && index >= 0 && index < IconReds.Length)
		{
			IconReds[index].SetActive(isShow);
		}
	}

	/// <summary>
	/// Adds (or re-marks) a bottom tip icon; type 0 shows the exclamation mark, any other the
	/// arrow (tempTipIcon.SetData).
	/// </summary>
	public void ShowBottomTip(TipsIconType iconType, int type = 0)
	{
		TipsData[iconType] = type;
		UpDateTipIcon();
	}

	public void RemoveTipIcon(TipsIconType iconType)
	{
		if (TipsData.Remove(iconType))
		{
			UpDateTipIcon();
		}
	}

	/// <summary>
	/// Lays the tips out on the icon slots in the order they were raised; unused slots close.
	/// </summary>
	void UpDateTipIcon()
	{
		List<TipsIconType> types = TipsData.Select(dict_cnt).ToList();
		for (int i = 0; i < TipsAllIcon.Count; i++)
		{
			if (i < types.Count)
			{
				TipsAllIcon[i].SetData(types[i], TipsData[types[i]]);
			}
			else
			{
				TipsAllIcon[i].CloseThis();
			}
		}
		BottomTipList.Reposition();
	}
	#endregion

	#region 任务
	/// <summary>
	/// Redraws the task tracker: main and branch tasks (by id), daily tasks, the acceptable tasks
	/// that may show on the HUD, then the extension items. Each line carries its title and its
	/// progress text with the [url=AutoMis_id] link; pressing a line tracks that task.
	/// isMission: a main task has just become ready to hand in.
	/// </summary>
	public void SetTaskData(List<PlayerTaskData> playerTasks, List<PlayerTaskData> dailyTasks, List<obretix_wwPlayerAcceptTaskMsg> acceptTasks, bool isMission = false)
	{
		MissionData data = PadDataManager._missionData;
		_zhiXianTask = new List<PlayerTaskData>(playerTasks);
		_zhiXianTask.Sort(sortTaskDataCompare);
		_dailyTask = dailyTasks;
		_canAcceptTask = acceptTasks.Where(canParseOpenGuanqia).ToList();

		List<KeyValuePair<string, string>> lines = new List<KeyValuePair<string, string>>();
		foreach (PlayerTaskData task in _zhiXianTask)
		{
			T_base_game_task config;
			if (LoadConfigManager.GameTaskContainer.dict.TryGetValue(task.TaskID, out config))
			{
				lines.Add(new KeyValuePair<string, string>(data.GetBaseGameTaskTitle(task.Type, config) + data.GetBaseTaskFunDesc(config, task), "AutoMis_" + task.TaskID));
			}
		}
		foreach (PlayerTaskData task in _dailyTask)
		{
			T_base_daily_task config;
			if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(task.TaskID, out config))
			{
				lines.Add(new KeyValuePair<string, string>(data.GetDailyTaskTitle(config) + data.GetDailyTaskFunDesc(config, task), "AutoMis_" + task.TaskID));
			}
		}
		foreach (obretix_wwPlayerAcceptTaskMsg task in _canAcceptTask)
		{
			T_base_daily_task daily;
			T_base_game_task config;
			if (task.Type == 3 && LoadConfigManager.DailyTaskContainer.dict.TryGetValue(task.TaskID, out daily))
			{
				lines.Add(new KeyValuePair<string, string>(data.GetDailyTaskTitle(daily), "AutoMis_" + task.TaskID));
			}
			else if (task.Type != 3 && LoadConfigManager.GameTaskContainer.dict.TryGetValue(task.TaskID, out config))
			{
				lines.Add(new KeyValuePair<string, string>(data.GetBaseGameTaskTitle(task.Type, config), "AutoMis_" + task.TaskID));
			}
		}
		foreach (ExtTaskShow ext in ExtTaskList.Values)
		{
			lines.Add(new KeyValuePair<string, string>(ext.ExtTaskName + "\n" + ext.ExtTaskMsg + ext.ExtTaskLink, string.Empty));
		}

		for (int i = 0; i < lines.Count; i++)
		{
			if (i == _missionList.Count)
			{
				GameObject go = Instantiate(_missionTemplate, _taskTable.transform);
				_missionList.Add(go.GetComponent<missionTemplate>());
			}
			missionTemplate item = _missionList[i];
			item.gameObject.SetActive(true);
			item.desc.text = lines[i].Key;
			string link = lines[i].Value;
			item.OnPress = link == string.Empty ? null : (Action)(() => UrlTrigger.Linkfun(link));
		}
		for (int i = lines.Count; i < _missionList.Count; i++)
		{
			_missionList[i].gameObject.SetActive(false);
		}
		_taskTable.Reposition();

		if (isMission)
		{
			SetMissionEffectTrue();
		}
	}

	/// <summary>
	/// Redraws the tracker from the lists last given to SetTaskData (after an extension item
	/// changes).
	/// </summary>
	void RefreshTaskList()
	{
		if (_zhiXianTask != null)
		{
			SetTaskData(_zhiXianTask, _dailyTask, _canAcceptTask);
		}
	}

	/// <summary>
	/// An extra tracker line (e.g. the guild escort) kept under its id until removed.
	/// </summary>
	public void AddExtMissionItem(string name, string msg, string link, int id)
	{
		ExtTaskShow ext = new ExtTaskShow();
		ext.ExtTaskName = name;
		ext.ExtTaskMsg = msg;
		ext.ExtTaskLink = link;
		ExtTaskList[id] = ext;
		RefreshTaskList();
	}

	public void MiusExtMissionItem(int id)
	{
		if (ExtTaskList.Remove(id))
		{
			RefreshTaskList();
		}
	}

	/// <summary>
	/// The glow on the main task line (ready to hand in, or the main arrow is back).
	/// </summary>
	void SetMissionEffectTrue()
	{
		mainLine.SetActive(true);
	}

	/// <summary>
	/// The task tab of the left panel: tasks shown, team list hidden.
	/// </summary>
	public void OnClickToggleTask()
	{
		TaskObj.SetActive(true);
		TeamObj.SetActive(false);
	}
	#endregion

	#region 采集
	/// <summary>
	/// Shows the gather bar for time seconds; when it fills, the bar closes, IsFinishGather is set
	/// and done runs (the finish request). itemId names the gathered item's icon.
	/// </summary>
	public void SetCollectBar(float time, string info, Action done, string itemId)
	{
		collectTime = time;
		collectLastTime = time;
		colletDo = done;
		IsFinishGather = false;
		collectinfo.text = info;
		collectSlider.value = 0f;
		if (ItemIcon != null)
		{
			GUIManager.Instance._LoadTexture(itemId, ItemIcon);
		}
		collectBar.SetActive(true);
	}

	public bool isInCollect()
	{
		return collectLastTime > 0;
	}

	/// <summary>
	/// Cancels the bar (the player moved): the finish action does not run.
	/// </summary>
	public void StopCollect()
	{
		collectLastTime = 0;
		colletDo = null;
		collectBar.SetActive(false);
	}

	void UpdateCollect()
	{
		if (collectLastTime <= 0)
		{
			return;
		}
		collectLastTime -= Time.deltaTime;
		collectSlider.value = Mathf.Clamp01(1f - collectLastTime / collectTime);
		if (collectLastTime <= 0)
		{
			collectLastTime = 0;
			collectBar.SetActive(false);
			IsFinishGather = true;
			Action done = colletDo;
			colletDo = null;
			if (done != null)
			{
				done();
			}
		}
	}
	#endregion

	#region 自动与寻路
	public void SetAutoEffect(bool isShow)
	{
		autoEffect.SetActive(isShow);
	}

	public void ShowFindEff(bool isShow)
	{
		FindEff.SetActive(isShow);
	}

	/// <summary>
	/// The auto-battle button: switches the player's AI on or off.
	/// </summary>
	public void OnClickAutoGame()
	{
		isAuto = !PlayController.Instance.components.aiMgr.isAutoGame;
		if (isAuto)
		{
			PlayController.Instance.components.skillmgr.StopLockEnemyAI();
			PlayController.Instance.components.aiMgr.AutoGame();
		}
		else
		{
			PlayController.Instance.components.aiMgr.stop();
		}
		AutoState = isAuto;
		SetAutoEffect(isAuto);
	}

	/// <summary>
	/// Back to manual play (joining a team): the auto marks are cleared.
	/// </summary>
	public void initAutoState()
	{
		isAuto = false;
		AutoState = false;
		SetAutoEffect(false);
		ShowFindEff(false);
	}
	#endregion

	#region 组队
	/// <summary>
	/// The team list of the left panel from the team holder: one row (template_main_team) per
	/// member, spare rows hidden.
	/// </summary>
	public void RefreshTeam()
	{
		List<team_teammate> members = PadDataManager._teamData.ListTeamdata;
		bool has = PadDataManager._teamData.SelfHasTeam;
		noTeam.SetActive(!has);
		hasTeam.SetActive(has);
		teamPlayerNum.text = members.Count.ToString();
		for (int i = 0; i < members.Count; i++)
		{
			if (i == hasTeamList.childCount)
			{
				Instantiate(template_main_team, hasTeamList);
			}
			GameObject row = hasTeamList.GetChild(i).gameObject;
			row.SetActive(true);
			row.GetComponent<template_main_team>().SetPlayerData(members[i]);
		}
		for (int i = members.Count; i < hasTeamList.childCount; i++)
		{
			hasTeamList.GetChild(i).gameObject.SetActive(false);
		}
	}

	public void ApplyTeamRed(bool isShow)
	{
		redPoit.SetActive(isShow);
	}

	/// <summary>
	/// The team tab of the left panel, opened by code (joining a team).
	/// </summary>
	public void OnClickTeamBtnWithoutLUA()
	{
		tasktog.Set(false);
		teamtog.Set(true);
		TaskObj.SetActive(false);
		TeamObj.SetActive(true);
		RefreshTeam();
	}

	/// <summary>
	/// The follow-the-leader button: state 1 means following.
	/// </summary>
	public void SetFollowData(int state)
	{
		AutoFollow.SetActive(state != 1);
	}

	public void SetFollowState(bool isFollow)
	{
		followState.SetActive(isFollow);
	}

	/// <summary>
	/// The follow mark on one member's row of the team list.
	/// </summary>
	public void SetMainFollowState(int followId, int state)
	{
		foreach (template_main_team row in hasTeamList.GetComponentsInChildren<template_main_team>(true))
		{
			if (row.data != null && row.data.cid == (uint)followId)
			{
				row.SetFollowState(state == 1);
			}
		}
	}

	/// <summary>
	/// Someone asks to become leader: the tip shows with a 10 s answer countdown.
	/// </summary>
	public void SetApplTeamLeaderRes()
	{
		ApplwiteTiem = 10;
		tempApplyTiem = 0;
		ApplLeaderTime.text = ApplwiteTiem.ToString();
		ApplTeamLeadrTips.SetActive(true);
	}
	#endregion

	#region 排行
	/// <summary>
	/// The rank tab of the left panel (boss damage ranking).
	/// </summary>
	public void OnClickToogleBang()
	{
		Bangtog.gameObject.SetActive(true);
		tasktog.Set(false);
		teamtog.Set(false);
		Bangtog.Set(true);
		TaskObj.SetActive(false);
		TeamObj.SetActive(false);
		bangList.SetActive(true);
	}

	/// <summary>
	/// The personal boss ranking toggle shows in a personal boss instance (an instance that is a
	/// personal boss's scene) and closes elsewhere.
	/// </summary>
	public void InitPersonBossBang(obretix_wwS_ENTER_INSTANCE msg)
	{
		List<T_base_scene_monster> bosses = PadDataManager._bossData.PersonalBoss;
		if (bosses != null && bosses.Exists(m => m.SCENE_ID == msg.InstanceID))
		{
			PersonBossBangtog.gameObject.SetActive(true);
		}
		else
		{
			ClosePersonBossBang(true);
		}
	}

	public void ClosePersonBossBang(bool hide = true)
	{
		if (PersonBossBangtog.gameObject.activeSelf)
		{
			PersonBossBangtog.Set(false);
			personbossbangList.SetActive(false);
			if (hide)
			{
				PersonBossBangtog.gameObject.SetActive(false);
			}
		}
	}
	#endregion

	#region 药品
	/// <summary>
	/// The quick medicine slot: the first queued drug with its count in the bag, hidden when none.
	/// </summary>
	public void UpdateMedincine()
	{
		if (MedicineIDQueue.Count == 0)
		{
			CurMedicine.gameObject.SetActive(false);
			return;
		}
		int itemId = MedicineIDQueue.Values.First();
		CurMedicine.gameObject.SetActive(true);
		CurMedicine.SetValue(itemId);
		CurMedicine.SetItemNum(PlayerManager.bagPacks.GetItemNum(itemId));
	}
	#endregion

	#region 技能取消
	/// <summary>
	/// A skill button is held: the cancel area shows and follows this touch.
	/// </summary>
	public void PressSkillDown(UICamera.MouseOrTouch touch)
	{
		finger = touch;
		CancelSkill = false;
		IsShowCancelSkill = true;
		CancelArea.SetActive(true);
	}

	/// <summary>
	/// The button is released; CancelSkill keeps whether the release was over the cancel area,
	/// for the skill code to read.
	/// </summary>
	public void SkillBtnUp()
	{
		finger = null;
		IsShowCancelSkill = false;
		CancelArea.SetActive(false);
		CancelTips.SetActive(false);
	}

	void CheckSkillCancel()
	{
		if (!IsShowCancelSkill || finger == null)
		{
			return;
		}
		bool over = finger.current == CancelArea;
		if (over != CancelSkill)
		{
			CancelSkill = over;
			CancelTips.SetActive(over);
			if (OnCancelStateChange != null)
			{
				OnCancelStateChange(over ? 1 : 0);
			}
		}
	}
	#endregion
}
