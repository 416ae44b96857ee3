/*
 * Shows one choice in a dropdown of investment amounts, with a highlight and arrow while hovered.
 * A click writes the amount into the rebate hall's WantInvest field and calls OnClickDropDown.
 */
using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using com.game;
using com.game.data.bean;
using com.game.data;
using UnityEngine;

public class Option : MonoBehaviour {
	public GameObject HighLight;
	public GameObject Arrow;
	public UILabel Value;

	public int num;

	// Use this for initialization
	void Start () {
		UIEventListener.Get(this.gameObject).onHover = OnButtonHover;
		UIEventListener.Get(this.gameObject).onClick = OnClickBtn;
	}

	public void OnButtonHover(GameObject btn, bool isOver)
	{
		if (isOver) {
			HighLight.SetActive (true);
			Arrow.SetActive (true);
		} else {
			HighLight.SetActive (false);
			Arrow.SetActive (false);
		}
	}

	public void SetInfo(int v)
	{
		Value.text = v.ToString ();
		num = v;
	}

	public void OnClickBtn(GameObject go)
	{
        GUIManager.Pad_RebateHall.WantInvest.text = num.ToString();
		GUIManager.Pad_RebateHall.OnClickDropDown ();
		// Rows are rebuilt only before any investment exists, so their preview amounts use the new
		// choice.
		if (PadDataManager._rebatehallData.CurInvest == 0) {
			GUIManager.Pad_RebateHall.InitUpgradeInvest ();
		}
	}
}
