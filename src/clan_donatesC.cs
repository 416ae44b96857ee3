using System.Collections.Generic;

/// <summary>
/// Plain data holder of numeric fields, a name and a clanaitmC list.
/// </summary>
public class clan_donatesC
{
	public uint cid;

	public uint clanc;

	public uint clanayb;

	public uint clanagld;

	public uint tm;

	public string name;

	public List<clanaitmC> clanaitm;
}
