using System;
using System.Collections.Generic;
using Com.Message;

/// <summary>
/// The star-sea hunt (Pad_StarTreasure): hunts left, the marker's board index and the last die
/// roll, as the info and start replies report them.
/// </summary>
public class Pad_StarTreasureData : PadData_base
{
    public int HuntTime;
    public int Index;
    public int RandomNum;

    /// <summary>
    /// Info reply.
    /// </summary>
    public void OnReceiveHuntInfo(obretix_wwS_SHOW_XINGHAI_HUNT_INFO msg)
    {
        HuntTime = msg.HuntTime;
        Index = msg.Index;
        ShowPanel();
    }

    /// <summary>
    /// Start reply: the roll and where it took the marker.
    /// </summary>
    public void OnReceiveHunt(obretix_wwS_START_XINGHAI_HUNT msg)
    {
        HuntTime = msg.HuntTime;
        Index = msg.Index;
        RandomNum = msg.RandomNum;
        ShowPanel();
    }

    private void ShowPanel()
    {
        if (GUIManager.PadStarTreasure != null)
        {
            GUIManager.PadStarTreasure.ShowHunt();
        }
    }
}
