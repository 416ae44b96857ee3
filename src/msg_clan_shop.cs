/// <summary>
/// One entry of the clan shop (clan_base_info.clan_shop); no field is read.
/// </summary>
public class msg_clan_shop
{
}
