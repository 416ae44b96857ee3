/*
 * Plain record of a clan's fields.
 */
using System.Collections.Generic;

public class clan_base_info
{
	public uint id;

	public uint lvl;

	public uint yb;

	public uint gold;

	public uint clan_pt;

	public uint pcid;

	public uint plycnt;

	public uint rankidx;

	public uint combpt;

	public string name;

	public string clname;

	public string slogen;

	public string board;

	public uint direct_join;

	public day_recordC day_record;

	public List<itms_donateC> itms_donate;

	public uint acptm;

	public clanconC clancon;

	public conqclanC conqclan;

	public List<itms_donateC> cost_itms;

	public uint depd;

	public donaterC donater;

	public uint camp;

	public uint suplyfetch;

	public uint errchk;

	public int res;

	public uint supclid;

	public uint rmis_id;

	public uint rmv_cqclan_id;

	public List<msg_clan_shop> clan_shop;

	/// <summary>
	/// Sets direct_join to 2 and res to -9999999 instead of 0, and creates day_record and
	/// itms_donate. The other lists and objects stay null until something assigns them.
	/// </summary>
	public clan_base_info()
	{
		this.direct_join = 2u;
		this.day_record = new day_recordC();
		this.itms_donate = new List<itms_donateC>();
		this.res = -9999999;
	}
}
