/// <summary>
/// The clan's top donor (clan_base_info.donater); no field is read.
/// </summary>
public class donaterC
{
}
