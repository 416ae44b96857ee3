using UnityEngine;

/// <summary>
/// One kind of resource that can be fetched back for missed activities (Pad_WelFare
/// UpdateResBackPanel).
/// </summary>
public class ResBackItem : MonoBehaviour
{
    public void SetInfo(OffLineResConfig res)
    {
    }
}
