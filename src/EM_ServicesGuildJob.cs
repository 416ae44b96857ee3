/// <summary>
/// Guild positions as the server sends them in Position; the numbers are the ones GetClanJob
/// names (1 leader ... 4 elder, anything else a plain member). A lower number is a higher rank.
/// </summary>
public enum EM_ServicesGuildJob
{
    SGR_greatPresident = 1,
    SGR_viceChairman = 2,
    SGR_checkMem = 3,
    SGR_guildAdmin = 4,
    SGR_guildMem = 5
}
