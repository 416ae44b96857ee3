/*
 * Shows one special-offer box built from a common reward row. SetInfo stores the row and a
 * recharge ID. Clicking the box opens the hall's detail panel, and the buy button passes that
 * recharge entry to Pad_RebateHallData.Recharging. canreceive decides which of the two buttons is
 * shown.
 */
using UnityEngine;
using com.game.data.bean;

public class TehuiBox : MonoBehaviour
{
	public UILabel Price;
	public UISprite Box;
	public UILabel DiamondDes;
	public UILabel DiamondDes2;
	public UILabel BuyDes;
	public GameObject FunBtn;
	public GameObject ReceiveBtn;
	public UISprite BtnSprite;

	[HideInInspector]
	public int index;

	public T_base_common_reward CommonReward;

	private int chargeid = -1;

	void Start()
	{

	}

	void Update()
	{

	}

	public void SetInfo(T_base_common_reward data,bool canreceive,int ChargeID)
	{
		chargeid = ChargeID;
		this.CommonReward = data;
		// REQUIREMENT is the suffix for the language keys and sprite names: 3 gives info3, Box3
		// and Charge3, or Charge3_y when the currency symbol is not "$". BuyDes always uses
		// message2.
		this.index = data.REQUIREMENT;
		this.Price.text = SystemManager.database.GetLanguagePark("tehui" , "info" + index);
		Box.spriteName = "Box" + index;
		BtnSprite.spriteName = "Charge" + index;
		if(SystemManager.database.GetLanguagePark("money" , "moneytype") != "$")
		{
			BtnSprite.spriteName +="_y";
		}
		Box.MakePixelPerfect();
		BtnSprite.MakePixelPerfect();

		// Assigning onClick replaces any earlier handler, so repeated SetInfo calls do not stack
		// clicks.
		UIEventListener.Get(Box.gameObject).onClick = OnClickBox;

		DiamondDes.text = SystemManager.database.GetLanguagePark("tehui","zuanshi" + index);
		DiamondDes2.text = SystemManager.database.GetLanguagePark("tehui","text" + index);
		BuyDes.text = SystemManager.database.GetLanguagePark("tehui","message" + 2);

		FunBtn.SetActive(canreceive);
		ReceiveBtn.SetActive(!canreceive);
	}

	public void OnClickBox(GameObject go)
	{
		if(GUIManager.Pad_RebateHall != null)
		{
			GUIManager.Pad_RebateHall.ShowTehuiBoxPanel(this.CommonReward);
		}
	}

	public void OnClickFunBtn()
	{
		// chargeid stays -1 until SetInfo has run.
		var info = SystemManager.database.Recharges[chargeid];
		PadDataManager._rebatehallData.Recharging(info);
	}
}
