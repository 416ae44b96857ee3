using System.Collections.Generic;

/// <summary>
/// Opening-activity red tips by page: 1 shows the page's red tip, 0 hides it.
/// </summary>
public class LGUINewKfActivityData
{
    public Dictionary<int, int> ChargeBackRedTips = new Dictionary<int, int>();
}
