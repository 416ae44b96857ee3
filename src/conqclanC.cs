/// <summary>
/// The clan this clan has conquered (clan_base_info.conqclan); no field is read.
/// </summary>
public class conqclanC
{
}
