/// <summary>
/// Holder of the daily sign-in of the welfare hall (GameDataManager.awardData): asks the server for
/// the month's sign-in state and signs today in.
/// </summary>
public class AwardData
{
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
}
