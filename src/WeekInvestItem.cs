using UnityEngine;

/// <summary>
/// One day of the weekly investment card (Pad_RebateHall): the day, its diamonds, and a claim
/// button that is live only on the current card day while that day is still unclaimed.
/// </summary>
public class WeekInvestItem : MonoBehaviour
{
    public UILabel Day;
    public UILabel Num;
    public UIButton FunBtn;
    public UILabel BtnLab;

    public int day;

    public void SetInfo(int day_, int diamond)
    {
        day = day_;
        Day.text = day_.ToString();
        Num.text = diamond.ToString();
        bool received;
        PadDataManager._rebatehallData.WeekInvestData.TryGetValue(day_, out received);
        if (received)
        {
            FunBtn.SetGray();
            FunBtn.GetComponent<BoxCollider>().size = new Vector3(0, 0, 1);
            BtnLab.text = "已领取";
        }
        else if (day_ == PadDataManager._rebatehallData.CurWeekDay)
        {
            FunBtn.SetDefault();
            FunBtn.GetComponent<BoxCollider>().size = new Vector3(106, 48, 0);
            BtnLab.text = "领取";
        }
        else
        {
            FunBtn.SetGray();
            FunBtn.GetComponent<BoxCollider>().size = new Vector3(0, 0, 1);
            BtnLab.text = "领取";
        }
    }

    public void OnClickFunBtn()
    {
        CservicesRebateHall.SendRebateHallWeekInvestRecieve(day);
    }
}
