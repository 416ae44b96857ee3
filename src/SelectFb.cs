/*
 * Drives an NGUI panel where the player picks a team source and a level range, then sends that
 * choice to the team service. On first show, InitPanel builds an accordion list from
 * PadDataManager._teamData.teamConfig. Tween callbacks and toggles route a pick through
 * OnClickFbItem or OnSrcValueChange, which read the source's LEVEL_AREA into LvArr, fill the two
 * level columns and seed the Min and Max inputs. The plus and minus buttons and OnClickEnterBtn
 * all check against LvArr, so a source must be picked before they act. Enter copies
 * TempNowSelectFbID into NowSelectFbID.
 */
using System;
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;
using Object = UnityEngine.Object;

public class SelectFb : MonoBehaviour
{
	public Transform tfListFather;
	public Transform tfCenterLeft;
	public Transform tfCenterRight;

	public GameObject goComps;

	public GameObject goGoods;

	public GameObject CloseBtn;

	public GameObject EnterBtn;

	public GameObject TempItem;

	public UIScrollView svCenterLeft;
	public UIScrollView svCenterRight;

	public UILabel xianZhiLab;

	/// <summary>
	/// Number of level entries InitialSrcLevel creates in each column; SetSrcLevel can only label
	/// that many.
	/// </summary>
	private int creatCount = 20;

	/// <summary>
	/// Makes sure InitPanel runs only on the first ShowSelectFb(true), so later shows keep the
	/// existing list.
	/// </summary>
	private bool isFirst = true;

	/// <summary>
	/// NowSelectFbID holds the committed source and changes only on Enter; TempNowSelectFbID tracks
	/// the current pick.
	/// </summary>
	private int NowSelectFbID = 1001;
	private int TempNowSelectFbID = 1001;

	private int NowSelectLvMax;

	private int NowSelectLvMin;
	
	private int TempNowSelectLvMax;

	private int TempNowSelectLvMin;

	/// <summary>
	/// LEVEL_AREA split on commas. Index 0 and 2 are the lowest and highest allowed minimum; index
	/// 1 and 3 are the lowest and highest allowed maximum.
	/// </summary>
	private string[] LvArr;
	
	public GameObject Min;
	public GameObject Max;
	
	public UIInput MinInput;
	
	public UIInput MaxInput;
	
	// Use this for initialization
	private void Start ()
	{
		// Hooks the column centering callbacks before any level entries are centered.
		CenterFinish();
		
		UIEventListener.Get(CloseBtn).onClick = OnClickCloseBtn;
		
		UIEventListener.Get(EnterBtn).onClick = OnClickEnterBtn;
	}

	public void ShowSelectFb (bool isShow)
	{
		if (isShow)
		{
			gameObject.SetActive(true);
			
			if (isFirst)
			{
				isFirst = false;
				InitPanel();
				
				// Plays the first group's title tween forward so it opens, which leads to
				// OnTweenFinished selecting an entry.
				tfListFather.GetChild(0).GetChild(0).GetComponent<UIPlayTween>().Play(true);
			}
		}
		else
		{
			gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Callable from the inspector context menu. It rebuilds each column with creatCount copies of
	/// TempItem named 0 to creatCount-1; SetSrcLevel later renames them to level values.
	/// </summary>
	[ContextMenu("InitialSrcLevel")]
	public void InitialSrcLevel ()
	{
		NGUITools.DestroyChildren(tfCenterLeft);
		NGUITools.DestroyChildren(tfCenterRight);

		if (TempItem == null)
		{
			Debug.LogError(" The TempItem is null");

			return;
		}

		for (int i = 0; i < creatCount; i++)
		{
			GameObject go = Instantiate(TempItem);
			go.transform.parent = tfCenterLeft;
			go.transform.localPosition = Vector3.zero;
			go.transform.localScale = Vector3.one;
			go.name = i.ToString();
			GameObject go1 = Instantiate(TempItem);
			go1.transform.parent = tfCenterRight;
			go1.transform.localScale = Vector3.one;
			go1.transform.localPosition = Vector3.zero;
			go1.name = i.ToString();
		}
	}

	private void OnClickCloseBtn (GameObject go)
	{
		ShowSelectFb(false);
	}

	private void OnClickEnterBtn (GameObject go)
	{
		NowSelectFbID = TempNowSelectFbID;
		// Reads the typed values rather than the centered column entries.
		NowSelectLvMax = MaxInput.value.ToInt();
		NowSelectLvMin = MinInput.value.ToInt();
		// The minimum must lie in [LvArr[0], LvArr[2]] and the maximum in [LvArr[1], LvArr[3]].
		// Otherwise the tip text41 is shown and nothing is sent.
		if (NowSelectLvMax < LvArr[1].ToInt() || NowSelectLvMax > LvArr[3].ToInt() || NowSelectLvMin < LvArr[0].ToInt() || NowSelectLvMin > LvArr[2].ToInt() )
		{
			UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg", "text41"),PopTipMsgType.SYSMSG_TYPE_MIDMSG,0);
			return;
		}

		// The bounds check above doesn't compare the two inputs with each other, so an inverted
		// range is caught here.
		if (NowSelectLvMin > NowSelectLvMax)
		{
			UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg", "text42"),PopTipMsgType.SYSMSG_TYPE_MIDMSG,0);
			return;
		}
		
		CServicesTeam.SendTeamToMate(0);
		// Sources 0 and 1001 pass the checks above but are then sent with the fixed range 1 to
		// 999.
		if (NowSelectFbID == 0 || NowSelectFbID == 1001)
		{
			NowSelectLvMin = 1;
			NowSelectLvMax = 999;
		}
		// The arguments go in the order id, maximum, minimum.
		CServicesTeam.SendChangeTeamInfo(NowSelectFbID,NowSelectLvMax, NowSelectLvMin);
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Group names must parse as integers, since Convert.ToInt32 throws otherwise; InitPanel names
	/// groups by config key or SRC_ID.
	/// </summary>
	public void OnTweenFinished (GameObject fa,UIPlayTween uiTween)
	{
		string nameStr = fa.name;

		int nameNow = Convert.ToInt32(nameStr);

		// A content child (index 1) scaled above half height is treated as expanded. The title
		// then shows its open state (child 0 of child 0) and hides the closed one.
		if (fa.transform.GetChild(1).localScale.y > 0.5f)
		{
			fa.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
			fa.transform.GetChild(0).GetChild(1).gameObject.SetActive(false);

			// Selects the group's first sub-entry if it has any; a single-entry group selects
			// itself by its own name.
			if (fa.transform.GetChild(1).GetChild(0).childCount > 0)
			{
				fa.transform.GetChild(1).GetChild(0).GetChild(0).GetComponent<UIToggle>().value = true;
				
				OnClickFbItem(fa,fa.transform.GetChild(1).GetChild(0).GetChild(0).gameObject,uiTween);
			}
			else
			{
				OnClickFbItem(fa, null, uiTween);
			}

			// Collapses every other group whose content is still active by playing its tween
			// backward and swapping back to the closed title state.
			for (int i = 0; i < tfListFather.childCount; i++)
			{
				int name = Convert.ToInt32(tfListFather.GetChild(i).name);

				if (name != nameNow)
				{
					if (tfListFather.GetChild(i).GetChild(1).gameObject.activeInHierarchy)
					{
						tfListFather.GetChild(i).GetChild(0).GetComponent<UIPlayTween>().Play(false);
					
						tfListFather.GetChild(i).GetChild(0).GetChild(0).gameObject.SetActive(false);
						tfListFather.GetChild(i).GetChild(0).GetChild(1).gameObject.SetActive(true);
					}
					
				}
			}
		}
		else
		{
			fa.transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
			fa.transform.GetChild(0).GetChild(1).gameObject.SetActive(true);
		}

		if (GUIManager._Pad_Team != null)
		{
			// Repositions the table after DelayAction with argument 1, so the layout uses the
			// tweened sizes. This is skipped when GUIManager._Pad_Team is null.
			GUIManager._Pad_Team.DelayAction(1, () =>
			{
				tfListFather.GetComponent<UITable>().repositionNow = true;
			});
		}
	}
	
	public void InitPanel ()
	{
		// Destroy

		for (int i = 0; i < tfListFather.childCount; i++)
		{
			GameObject go = tfListFather.GetChild(i).gameObject;

			// Unity's Destroy takes effect at the end of the frame, so the old groups stay in the
			// hierarchy until then.
			Destroy(go);
		}
		
		int i1 = 0;
		foreach (int key in PadDataManager._teamData.teamConfig.Keys)
		{
			GameObject go = Instantiate(goComps);

			// Only groups from the sixth onward (i1 = 5, 6, ...) get a UICenterOnClick on their
			// Title, which is triggered at once.
			if (i1 > 4)
			{
				go.transform.Find("Title").gameObject.AddComponent<UICenterOnClick>().OnClick();
			}

			go.transform.parent = tfListFather;
			// Groups stack 52 units apart with a 27.2 offset; the third group (i1 = 2) sits at y =
			// -131.2.
			go.transform.localPosition = new Vector3(0,-i1 * 52 - 27.2f,0);
			go.transform.localScale = Vector3.one;

			List<Dictionary<int, T_base_team_src>> valueList = PadDataManager._teamData.teamConfig[key];

			// A key with several entries becomes an expandable group labelled with TYPE_NAME. A
			// key with one entry becomes a directly selectable row.
			if (valueList.Count > 1)
			{
				T_base_team_src t_base_team_src = null;
				// Keeps the last value the dictionary enumerates, so each dictionary in the list
				// contributes one record.
				foreach (var teamConfigItem in valueList[0].Values)
				{
					t_base_team_src = teamConfigItem;
				}

				go.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<UILabel>().text = t_base_team_src.TYPE_NAME;
				go.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<UILabel>().text = t_base_team_src.TYPE_NAME;

				go.name = key.ToString();
				
				go.SetActive(true);

				for (int i = 0; i < valueList.Count; i++)
				{
					T_base_team_src t_base_team_src1 = null;
					
					foreach (var teamConfigItem in valueList[i].Values)
					{
						t_base_team_src1 = teamConfigItem;
					}
					
					GameObject go1 = Instantiate(goGoods);

					go1.transform.parent = go.transform.GetChild(1).GetChild(0);
				
					// Sub-entries stack 53 units apart; the third one (i = 2) sits at y = -111.
					go1.transform.localPosition = new Vector3(0, -i * 53 - 5.0f, 0);
					go1.transform.localScale = Vector3.one;

					go1.transform.GetChild(0).GetComponent<UILabel>().text = t_base_team_src1.SRC_NAME;
					
					go1.name = t_base_team_src1.SRC_ID.ToString();

					go1.SetActive(true);
				}
			}
			else
			{
				T_base_team_src t_base_team_src = null;
					
				foreach (var teamConfigItem in valueList[0].Values)
				{
					t_base_team_src = teamConfigItem;
				}

				if (PlayerManager.characterInfo.level_ >= t_base_team_src.LEVEL)
				{
					go.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<UILabel>().text = t_base_team_src.SRC_NAME;
				
					go.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<UILabel>().text = t_base_team_src.SRC_NAME;	
				}
				else
				{
					// If the player is below the required LEVEL, both title states show that level
					// followed by the teamtxt8 text instead of the name.
					go.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<UILabel>().text = t_base_team_src.LEVEL + SystemManager.database.GetLanguagePark("teaminfo", "teamtxt8");
				
					go.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<UILabel>().text = t_base_team_src.LEVEL + SystemManager.database.GetLanguagePark("teaminfo", "teamtxt8");	
				}
				
				
				// A single-entry row is named by SRC_ID, so OnClickFbItem can use the row itself
				// as the source id.
				go.name = t_base_team_src.SRC_ID.ToString();
				
				go.SetActive(true);
			}

			i1++;
		}
	}
	
	
	
	/// <summary>
	/// 初始化队伍来源等级
	/// </summary>
	/// <param name="leftMin">左边控件最小值</param>
	/// <param name="rightMin">右边控件最小值</param>
	/// <param name="leftMax">左边控件最大值</param>
	/// <param name="rightMax">右边控件最大值</param>
	private void SetSrcLevel (int leftMin,int rightMin,int leftMax,int rightMax)
	{
		// Entries run in steps of 10 from each minimum, with the upper bound left out. For
		// example, "10,20,60,80" gives left labels 10..50 (5 entries) and right labels 20..70 (6
		// entries).
		int leftNum = (leftMax - leftMin) / 10; 
		
		int rightNum = (rightMax - rightMin) / 10;

		for (int i = 0; i < leftNum; i++)
		{
			tfCenterLeft.GetChild(i).GetComponent<UILabel>().text = (leftMin + i * 10).ToString();

			tfCenterLeft.GetChild(i).name = (leftMin + i * 10).ToString();
			
			tfCenterLeft.GetChild(i).gameObject.SetActive(true);
		}
		
		for (int i = 0; i < rightNum; i++)
		{
			tfCenterRight.GetChild(i).GetComponent<UILabel>().text = (rightMin + i * 10).ToString();
			
			tfCenterRight.GetChild(i).name = (rightMin + i * 10).ToString();
			
			tfCenterRight.GetChild(i).gameObject.SetActive(true);
		}
		
		// Hides leftover pooled entries so each column shows only the current range.
		for (int i = leftNum; i < tfCenterLeft.childCount; i++)
		{
			tfCenterLeft.GetChild(i).gameObject.SetActive(false);
		}
		
		for (int i = rightNum; i < tfCenterRight.childCount; i++)
		{
			tfCenterRight.GetChild(i).gameObject.SetActive(false);
		}
		
		// Centers both columns on their first entry, which fires the CenterFinish callbacks with
		// the lowest values.
		tfCenterLeft.GetChild(0).GetComponent<UICenterOnClick>().OnClick();
		
		tfCenterRight.GetChild(0).GetComponent<UICenterOnClick>().OnClick();
	}

	
	/// <summary>
	/// 添加滑动停止事件
	/// </summary>
	public void CenterFinish ()
	{
		UICenterOnChild centerOnChild = tfCenterLeft.GetComponent<UICenterOnChild>();
		
		if (centerOnChild != null)
		{
			// Parses the centered entry's name, which SetSrcLevel sets to its level value, into
			// TempNowSelectLvMin; the right column sets TempNowSelectLvMax the same way.
			centerOnChild.onCenter = (go) =>
			{
				GameObject obj = go;

				if (obj != null)
				{
					TempNowSelectLvMin = Convert.ToInt32(obj.name);
				}
			};
		}
		
		UICenterOnChild centerOnChild1 = tfCenterRight.GetComponent<UICenterOnChild>();
		
		if (centerOnChild1 != null)
		{
			centerOnChild1.onCenter = (go) =>
			{
				GameObject obj = go;

				if (obj != null)
				{
					TempNowSelectLvMax = Convert.ToInt32(obj.name);
				}
			};
		}
	}

	public void OnClickFbItem (GameObject fa,GameObject child,UIPlayTween playtw)
	{
		// A sub-entry's name (its SRC_ID) takes precedence over the group's name when child is
		// given.
		int nameNow = Convert.ToInt32(fa.name);

		if (child != null)
		{
			nameNow = Convert.ToInt32(child.name);
		}
		
		TempNowSelectFbID = nameNow;
		_SetTeamSrc1001();
		// The id must be a key of TeamSrcContainer.dict and LEVEL_AREA must hold at least four
		// integers. Otherwise the lookup or the parse throws.
		LvArr = LoadConfigManager.TeamSrcContainer.dict[TempNowSelectFbID].LEVEL_AREA.split(",");
		SetSrcLevel(int.Parse(LvArr[0]), int.Parse(LvArr[1]), int.Parse(LvArr[2]),  int.Parse(LvArr[3]));
		// Seeds the inputs with the lowest allowed minimum and the lowest allowed maximum.
		MinInput.value = LvArr[0];
		MaxInput.value = LvArr[1];
	}

	/// <summary>
	/// Follows the same selection path as OnClickFbItem, but takes the id from the toggle's object
	/// name and plays a UI sound.
	/// </summary>
	public void OnSrcValueChange (UIToggle ui)
	{
		GameObject go = ui.gameObject;

		int name = Convert.ToInt32(go.name);

		TempNowSelectFbID = name;
		_SetTeamSrc1001();
		LvArr = LoadConfigManager.TeamSrcContainer.dict[TempNowSelectFbID].LEVEL_AREA.split(",");
		SetSrcLevel(int.Parse(LvArr[0]), int.Parse(LvArr[1]), int.Parse(LvArr[2]),  int.Parse(LvArr[3]));
		MinInput.value = LvArr[0];
		MaxInput.value = LvArr[1];
		GameManager.audioManager.PlayUIJMTY1();
	}

	private void _SetTeamSrc1001()
	{
		// Source 1001 has a fixed range, so the level pickers and the plus/minus groups are hidden
		// and the teamtxt25 text is shown in their place.
		if (TempNowSelectFbID == 1001)
		{
			xianZhiLab.text = SystemManager.database.GetLanguagePark("teaminfo", "teamtxt25");
			svCenterLeft.gameObject.SetActive(false);
			svCenterRight.gameObject.SetActive(false);
			Min.SetActive(false);
			Max.SetActive(false);
		}
		else
		{
			xianZhiLab.text = string.Empty;
			Min.SetActive(true);
			Max.SetActive(true);
		}
	}

	public void OnClickMinMinus()
	{
		int num = 0;
		// Each button clamps only to its own bound in LvArr. With LvArr[0] = 10 and input 10,
		// minus leaves 10, while input 15 becomes 14.
		if (LvArr != null && int.TryParse(LvArr[0], out num))
		{
			int minNow = MinInput.value.ToInt();
			if (minNow - 1 < num)
			{
				MinInput.value = num.ToString();
			}
			else
			{
				MinInput.value = (minNow - 1).ToString();
			}
		}
	}

	public void OnClickMinPlus()
	{
		int num = 0;
		// Raising the minimum stops at LvArr[2]; it isn't limited by the current maximum, which
		// Enter checks instead.
		if (LvArr != null && int.TryParse(LvArr[2], out num))
		{
			int minNow = MinInput.value.ToInt();
			if (minNow + 1 > num)
			{
				MinInput.value = num.ToString();
			}
			else
			{
				MinInput.value = (minNow + 1).ToString();
			}
		}
	}
	
	public void OnClickMaxMinus()
	{
		int num = 0;
		// Lowering the maximum stops at LvArr[1].
		if (LvArr != null && int.TryParse(LvArr[1], out num))
		{
			int minNow = MaxInput.value.ToInt();
			if (minNow - 1 < num)
			{
				MaxInput.value = num.ToString();
			}
			else
			{
				MaxInput.value = (minNow - 1).ToString();
			}
		}
	}

	public void OnClickMaxPlus()
	{
		int num = 0;
		// Raising the maximum stops at LvArr[3]. With LvArr[3] = 80 and input 80, plus leaves 80.
		if (LvArr != null && int.TryParse(LvArr[3], out num))
		{
			int maxNow = MaxInput.value.ToInt();
			if (maxNow + 1 > num)
			{
				MaxInput.value = num.ToString();
			}
			else
			{
				MaxInput.value = (maxNow + 1).ToString();
			}
		}
	}

}
