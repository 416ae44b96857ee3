/*
 * Holds one uint value and two msg_cards lists, which stay null until assigned.
 */
using System.Collections.Generic;

public class _kf_charge_cumulate
{
	public uint tcyb_kf;
	public List<msg_cards> cards;
	public List<msg_cards> c_confSort;
}
