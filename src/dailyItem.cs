/*
 * Shows one daily active-score task. SetInfo stores the T_base_active row and must precede
 * SetBoxStatus, which toggles the award, go-to and over markers by status and computes the scores.
 * Clicking the box sends the row's ACTIVE_ID.
 */
using UnityEngine;
using com.game.data.bean;
using com.game.data;
public class dailyItem : MonoBehaviour {

	public UILabel NameLab;
	
	public UILabel WeekLab;
	public UILabel DayLab;
	public UILabel dayScoreLab;
	public UILabel oneScoreLab;
	public GameObject boxBtn;
	public GameObject awdBtn;
	public GameObject goToBtn;
	public GameObject over;
	public UILabel goToLab;
	public GuiBagItem awdItem;
	public T_base_active _baa;
	void Start () {
		UIEventListener.Get(boxBtn).onClick = BoxClickBtn;
	}
	public void SetBoxStatus(int count,int status,int weekcount)
	{
		if(status == 1)
		{
			boxBtn.GetComponent<UISprite>().SetGray(false);
			goToBtn.SetActive(false);
			over.SetActive(false);
			awdBtn.SetActive(true);
		}else if(status == 2)
		{
			boxBtn.GetComponent<UISprite>().SetGray(true);
			boxBtn.GetComponent<UISprite>().spriteName = "周宝箱1开";
			goToBtn.SetActive(false);
			awdBtn.SetActive(false);
			over.SetActive(true);
		}else
		{
			boxBtn.GetComponent<UISprite>().SetGray(true);
			
			goToBtn.SetActive(true);
			awdBtn.SetActive(false);
			over.SetActive(false);

		}
		// If the link is missing, the go-to label keeps whatever text it had before.
		if(LoadConfigManager.LinkContainer.Dic.ContainsKey(_baa.LINK))
		{
			goToLab.text ="前往"+ LoadConfigManager.LinkContainer.Dic[_baa.LINK].LINK;
		}
		// ITEM_INFO needs at least three comma-separated fields; the second and third feed the
		// reward item's value and number.
		string[] args = _baa.ITEM_INFO.split(",");
		awdItem.SetValue(args[1].ToInt());
		awdItem.SetItemNum(args[2].ToInt(), 0);			
		WeekLab.text = weekcount+"/"+_baa.WEEK_COUNT;
		DayLab.text = count+"/"+_baa.REQUIREMENT;
		// Integer division, so REQUIREMENT must be non-zero. Example: ACTIVE 10, REQUIREMENT 3 and
		// count 2 give a per-time score of 3 and a day score of 20/3 = 6, shown as "6/10".
		oneScoreLab.text = (_baa.ACTIVE/_baa.REQUIREMENT).ToString();
		dayScoreLab.text = count*_baa.ACTIVE/_baa.REQUIREMENT+"/"+_baa.ACTIVE;
	}
	public void SetInfo(com.game.data.bean.T_base_active data ,int type)
	{
		_baa=data;	
		NameLab.text = data.DESC;
	}
	//点击宝箱
	public void BoxClickBtn(GameObject go)
	{
		
	CServicesWelfareHall.SendActiveEarnedBox(_baa.ACTIVE_ID);
	
	}
}
