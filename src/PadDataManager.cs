/// <summary>
/// The panels' data holders, one static per panel: each keeps what the server sent for its panel
/// while the panel itself may be closed.
/// </summary>
public class PadDataManager
{
    public static Pad_TeamData _teamData = new Pad_TeamData();

    public static Pad_SocialData _socialData = new Pad_SocialData();

    public static Pad_FirstChargeData _firstchargeData = new Pad_FirstChargeData();

    /// <summary>
    /// Builds the holders' lists from the config tables; run once the tables are loaded, at login.
    /// </summary>
    public static void InitData()
    {
        _firstchargeData.InitData();
    }
}
