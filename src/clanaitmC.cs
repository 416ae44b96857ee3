/// <summary>
/// One item a member donated (clan_donatesC.clanaitm); no field is read.
/// </summary>
public class clanaitmC
{
}
