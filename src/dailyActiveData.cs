/*
 * Pairs a T_base_active row with an integer state flag.
 */
using UnityEngine;

public class dailyActiveData {
	public com.game.data.bean.T_base_active activ;
	public int state;//是否整点开启 0关闭，1开启
	public dailyActiveData(){}
}
