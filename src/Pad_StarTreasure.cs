/// <summary>
/// The star-sea hunt panel (GUIManager.PadStarTreasure), opened from the main panel;
/// PadDataManager._starTreasureData keeps the hunt replies.
/// </summary>
public class Pad_StarTreasure : PadBase
{
    public UILabel HuntTimeLab;
    public UILabel IndexLab;
    public UILabel RandomNumLab;

    protected override void OnEnable()
    {
        base.OnEnable();
        CServicesXhmb.SendXinHaiInfo();
    }

    public void OnClickStart()
    {
        CServicesXhmb.SendStartXinHai();
    }

    /// <summary>
    /// Hunts left, the marker's board index and the last roll, from the holder.
    /// </summary>
    public void ShowHunt()
    {
        HuntTimeLab.text = PadDataManager._starTreasureData.HuntTime.ToString();
        IndexLab.text = PadDataManager._starTreasureData.Index.ToString();
        RandomNumLab.text = PadDataManager._starTreasureData.RandomNum.ToString();
    }
}
