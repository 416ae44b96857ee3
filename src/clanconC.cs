/// <summary>
/// The clan's construction record (clan_base_info.clancon); no field is read.
/// </summary>
public class clanconC
{
}
