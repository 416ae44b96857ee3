/// <summary>
/// One donated item entry of a clan (clan_base_info.itms_donate and cost_itms); no field is read.
/// </summary>
public class itms_donateC
{
}
