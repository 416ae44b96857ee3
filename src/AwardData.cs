/// <summary>
/// Holder of the daily sign-in of the welfare hall (GameDataManager.awardData): asks the server for
/// the month's sign-in state and signs today in, and keeps the month's state the server sent.
/// </summary>
public class AwardData
{
    public Com.Message.obretix_wwS_WELFARE_HALL_SIGN_INFO signInfo;

    /// <summary>
    /// Signs today in; the reply comes back as S_WELFARE_HALL_SIGN.
    /// </summary>
    public void SendRegist()
    {
        CServicesWelfareHall.SendWelfareHallSign();
    }

    /// <summary>
    /// Asks for the month's sign-in state; the reply comes back as S_WELFARE_HALL_SIGN_INFO.
    /// </summary>
    public void GetHallSignInfo()
    {
        CServicesWelfareHall.SendWelfareHallSignInfo();
    }

    public void HallSignInfoResult(Com.Message.obretix_wwS_WELFARE_HALL_SIGN_INFO msg)
    {
        signInfo = msg;
        if (GUIManager.PadWelFare != null)
        {
            // One entry a day of this month, 1 where the day's bit is set.
            System.DateTime now = APP.Instance.timer.GetServerTime();
            System.Collections.Generic.List<int> days = new System.Collections.Generic.List<int>();
            for (int i = 0; i < System.DateTime.DaysInMonth(now.Year, now.Month); i++)
            {
                days.Add((msg.Sign >> i) & 1);
            }
            GUIManager.PadWelFare.InitDailySign(days);
        }
    }

    /// <summary>
    /// Signed in, a missed day made up or a day's reward taken: the month's state is asked for
    /// again.
    /// </summary>
    public void SendRegistResult(Com.Message.obretix_wwS_WELFARE_HALL_SIGN msg)
    {
        GetHallSignInfo();
    }

    public void MendeRegistResult(Com.Message.obretix_wwS_WELFARE_HALL_SIGN_REPLENISH msg)
    {
        GetHallSignInfo();
    }

    public void GetRegistAwardResult(Com.Message.obretix_wwS_WELFARE_HALL_SIGN_RECEIVE msg)
    {
        GetHallSignInfo();
    }
}
