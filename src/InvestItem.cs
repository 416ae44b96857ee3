/*
 * Shows one row of a level-investment reward list and keeps it in step with the shared rebate-hall
 * data. SetInfo fills the row from a T_base_level_invest record. Update runs CheckState every
 * frame to set the state, button look, label and object name. When the state category changes, the
 * shared grid is repositioned. A click sends this row's LEVEL to CservicesRebateHall.
 */
using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using com.game;
using com.game.data.bean;
using com.game.data;
using UnityEngine;

public class InvestItem : MonoBehaviour {

	public enum State
	{
		CanReceive=0,
		HaveReceive,
		NotReceive,
	}

    public UILabel Level;
	public int level;
	public float percent;
    public UILabel Num;
	public State state;
	public UIButton FunBtn;
	public UILabel BtnLab;
	private char index;
	public T_base_level_invest invest;

	private int CurIndex=-1;
	private int LastIndex=-1;

	public void OnClickFunBtn()
	{
		CservicesRebateHall.SendRebateHallLevelInvestReceive (invest.LEVEL);
	}

	// Use this for initialization
    private void Start()
    {
    }

	void OnEnable()
	{
		FunBtn.SetGray();
		// A zero-size collider leaves the button unclickable until CheckState gives it a real
		// size.
		FunBtn.GetComponent<BoxCollider> ().size = new Vector3 (0f, 0f, 1f);
		BtnLab.text = "领取";
	}

	public void SetInfo(T_base_level_invest data,char ind)
	{
		index = ind;
		invest = data;
		level = data.LEVEL;
		percent = data.MULTI / 100f;
		Level.text = data.LEVEL.ToString();
		if (PadDataManager._rebatehallData.CurInvest != 0) {
			// With an investment made, the row shows what is still owed. For example, CurInvest
			// 1000 and MULTI 150 give 1000*150/100 = 1500, and with 500 already recorded the row
			// shows 1000.
			Num.text = ((PadDataManager._rebatehallData.CurInvest * data.MULTI / 100)-(PadDataManager._rebatehallData.UpgradeInvestData.ContainsKey(level) ? PadDataManager._rebatehallData.UpgradeInvestData [level] : 0)).ToString ();
		} else {
			Num.text = ((GUIManager.Pad_RebateHall.WantInvest.text.ToInt()*data.MULTI / 100)).ToString ();
		}


	}

	// Update is called once per frame
	void Update () {
		CheckState ();
		// LastIndex starts at -1, so the first category set by CheckState also triggers a
		// reposition.
		if (CurIndex != LastIndex) {
			LastIndex = CurIndex;
			if (GUIManager.Pad_RebateHall != null) {
				GUIManager.Pad_RebateHall.UpgradeInvestGrid.Reposition ();
			}
		}
	}



	private void CheckState()
	{
		if (PlayerManager.characterInfo.level >= level) {
			// Unlike SetInfo, this uses the float percent and truncates the result. With no entry
			// for this level, the row keeps its current state.
			int reward = (int)(PadDataManager._rebatehallData.CurInvest * percent);
			if (PadDataManager._rebatehallData.UpgradeInvestData.ContainsKey(level)) {
				if (reward > PadDataManager._rebatehallData.UpgradeInvestData [level]) {
					state = State.CanReceive;
					FunBtn.SetDefault ();
					FunBtn.GetComponent<BoxCollider> ().size = new Vector3 (70f, 36f, 1f);
					BtnLab.text = "领取";
					this.name = "a"+index;
					CurIndex = 0;
				} else if (PadDataManager._rebatehallData.UpgradeInvestData[level]>0){
					state = State.HaveReceive;
					FunBtn.SetGray ();
					FunBtn.GetComponent<BoxCollider> ().size = new Vector3 (0f, 0f, 1f);
					BtnLab.text = "已领取";
					this.name = "b"+index;
					CurIndex = 1;
					Num.text = PadDataManager._rebatehallData.UpgradeInvestData [level].ToString ();
				}
				else{
					state = State.NotReceive;
					FunBtn.SetGray ();
					FunBtn.GetComponent<BoxCollider> ().size = new Vector3 (0f, 0f, 1f);
					BtnLab.text = "领取";
					this.name = "a"+index;
					CurIndex = 2;
				}
			} 
		} else {		
			state = State.NotReceive;
			FunBtn.SetGray ();
			FunBtn.GetComponent<BoxCollider> ().size = new Vector3 (0f, 0f, 1f);
			BtnLab.text = "领取";
			this.name = "a"+index;
			CurIndex = 2;
		}
	}
}
