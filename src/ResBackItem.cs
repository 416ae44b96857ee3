using UnityEngine;

/// <summary>
/// One kind of resource that can be fetched back for missed activities (Pad_WelFare
/// UpdateResBackPanel): the times missed. The button asks the server to fetch it back in the way
/// set on the prefab (GetBackType), for the activity type of its config.
/// </summary>
public class ResBackItem : MonoBehaviour
{
    public UILabel Times;

    public int GetBackType = 1;

    public OffLineResConfig config;

    public void SetInfo(OffLineResConfig res)
    {
        config = res;
        Times.text = res.times.ToString();
    }

    public void OnClickGetBackBtn()
    {
        CServicesWelfareHall.SendWelfareHallResourceGetback(config.type, GetBackType);
    }
}
