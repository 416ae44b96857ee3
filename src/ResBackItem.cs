using UnityEngine;

/// <summary>
/// One kind of resource that can be fetched back for missed activities (Pad_WelFare
/// UpdateResBackPanel). The button asks the server to fetch it back in the way set on the prefab
/// (GetBackType), for the activity type of its config.
/// </summary>
public class ResBackItem : MonoBehaviour
{
    public int GetBackType = 1;

    public OffLineResConfig config;

    public void SetInfo(OffLineResConfig res)
    {
        config = res;
    }

    public void OnClickGetBackBtn()
    {
        CServicesWelfareHall.SendWelfareHallResourceGetback(config.type, GetBackType);
    }
}
