/// <summary>
/// The clan's record of the current day (clan_base_info.day_record); no field is read.
/// </summary>
public class day_recordC
{
}
