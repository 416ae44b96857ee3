/*
 * Holds a signed int value and two msg_cards lists, which start null.
 */
using System.Collections.Generic;

public class day_consume_cumulate
{
	public int tcyb_day_xf;
	public List<msg_cards> cards; //任务内容
	public List<msg_cards> c_confSort;//配置表里的
}
