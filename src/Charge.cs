/*
 * Plain data holders with no behaviour; both pair a uint counter with msg_cards lists, which stay
 * null until assigned.
 */
using System.Collections.Generic;
// 充值活动
public class charge_first
{
    public uint tcyb;
    public List<msg_cards> cards;
}

public class day_charge_cumulate
{
	public uint tcyb_day;
	public List<msg_cards> cards;
	public List<msg_cards> c_confSort;
	public uint tp;
}
