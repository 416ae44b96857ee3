using UnityEngine;

/// <summary>
/// One kind of resource that can be fetched back for missed activities (Pad_WelFare
/// UpdateResBackPanel): the times missed.
/// </summary>
public class ResBackItem : MonoBehaviour
{
    public UILabel Times;

    public void SetInfo(OffLineResConfig res)
    {
        Times.text = res.times.ToString();
    }
}
