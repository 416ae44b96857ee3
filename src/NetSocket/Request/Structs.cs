/*
 * Declares plain data holders with public fields for network payloads, along with the base request
 * class Protocol_base. Most holders have empty constructors, so their lists and reference fields
 * stay null unless a field initializer says otherwise. Several int fields start at
 * constants_define.INT_MIN instead of 0. Protocol_base holds the message type, the session id and
 * a MsgStream, and its static helpers pack a payload length and a compression flag into a header
 * word.
 */
using System;
using System.Collections.Generic;
using Com.Message;
using NetSocket.Request;
using UnityEngine;
using XLua;

public class msg_hpchange {
	public int dpadd;
	public int hpadd;
	public bool die;
	public uint frm_iid;
	public uint sid;
	public uint hited;
	public List<uint> criatk;
	public bool dobdmg;
	public msg_hpchange() {
	}
}

[Hotfix]
public class to_pos {
	public uint x;
	public uint y;
	public to_pos() {
	}
}

public class msg_quickbar {
	public uint pos;
	public uint linktp;
	public uint id;
	public uint tpid;
	public msg_quickbar() {
	}
}

public class msg_tpawds {
	public uint tp; // 0-銅幣 1-元寶 2-經驗 3-物品 4-詩私 5-任務限制ID 6-經脈
	public uint functp; // 0-無 1-增加戰鬥力(體力,銀兩)
	public uint uidbind;
	public uint lvl;
	public uint acttm;
	public uint fintm;
	public string name;
	public uint gld;
	public uint yb;
	public uint bndyb;
	public List<msg_itm> itm;
	public List<msg_eqp> eqp;
	public string desc;
	public string cardid;
	public msg_tpawds() {

	}
}

public class msg_achives {
	public uint id;
	public uint tm; // 0 表示未領取
	public msg_achives() {

	}
}
public class msg_richmanlog {
	public List<BaseItemInfo> itm;
	public List<EquipInfo> eqp;
	/// <summary>
	/// These four fields start at INT_MIN (-9999999), so a value that was never assigned can be
	/// told apart from a real 0.
	/// </summary>
	public int gld = constants_define.INT_MIN;
	public int yb = constants_define.INT_MIN;
	public int crossawd = constants_define.INT_MIN;
	public int bndyb = constants_define.INT_MIN;
	public msg_richmanlog() {
	}
}
public class msg_data_lst {
	public string day;
	public List<msg_can_get_lst> can_get_lst;
	public msg_data_lst() {

	}
}
public class msg_can_get_lst {
	public uint tp; // 1-师门 2-帮派 3-活跃 4-日常 5-成就 6-节日 7-竞技 8-跨服
	public uint cnt;
	public msg_can_get_lst() {

	}
}

[Hotfix]
public class itemInfo {
	public uint maxi; // max idx
	public List<BaseItemInfo> ci; // change item
	public List<BaseItemInfo> nci;
	public List<ItemInfo> itm;
	public List<EquipInfo> eqp;
	public uint total_cnt;
	public uint begin_idx;
	public itemInfo() {
	}
}

[Hotfix]
public class itmidx {
	public int itemid;
	public int itemidx;
	public itmidx() {
	}
}

[Hotfix]
public class constants_define {

	public const uint UINT_MIN = 0; //uint最小
	/// <summary>
	/// This is the starting value of int fields in msg_richmanlog, msg_lvlshare and
	/// msg_answer_list.
	/// </summary>
	public const int INT_MIN = -9999999; //int默认值
}

[Hotfix]
public class dropItem {
	public uint dpid; // 掉落ID
	public uint left_tm; // 剩余时间
	public float x; // 掉落坐標
	public float y; // 掉落坐標
	public EquipInfo eqp; // 掉落物品詳情
	public ItemInfo itm; // 掉落物品詳情
	public uint startTime; // 開始撿的時間(拾取限制)
	public uint lose_tm; // 掉落時間
	public bool lose_tm_flag; // 掉落時間計時是否開啟
	public bool mapObj; //是否是地圖物品
	public bool dropSound; //掉落音效
	public int pickFlag;//0为不可拾取,1可拾取，2已拾取
	public string DropID;
	public int ItemID;
	public int Num;
	public int Type;
	public string FighterID;
	public int IsMine;
	public gld gold;
	public dropItem() {
		// Only the two string ids get non-null defaults; eqp, itm and gold stay null until
		// assigned.
		DropID = string.Empty;
		FighterID = string.Empty;
	}
}

public class msg_lvlshare {
	public uint tp; // 1- exp 2- wing 3- skill 4- nimbus
	public uint cntleft; // 可免費點次數
	public uint buycnt; // 已花費本幣點次數
	public int costbuycnt = constants_define.INT_MIN; // 花費本幣點次數
	public msg_lvlshare() {
	}
}

public class msg_fetched_cards {
	public uint tp; // 1-已展示 2-未領取未展示 3-過期
	public uint tm;
	public string cardid;
	/// <summary>
	/// cards is created together with its holder, so it is non-null from the start, unlike the list
	/// fields of most holders here.
	/// </summary>
	public msg_cards cards = new msg_cards();
	public msg_fetched_cards() {
	}
}

public class msg_cards : cards_data {
	public string cardid;
	public uint compare_etm;
	public uint compare_stm;
	public uint comparetp;
	public uint funcetm; // 0-0 1-取消背包 2-可打開功能?3 開啟
	public uint funcpar1;
	public uint funcstm;
	public uint functp;
	public uint maxcnt;
	public uint oldply;//可看对方属性获得益处
	public uint tcyb;
	/// <summary>
	/// cards and lasttm get initial values while awd stays null, so code reading awd has to check
	/// it for null.
	/// </summary>
	public List<string> cards = new List<string>();
	public List<msg_itm> awd;
	public string lasttm = string.Empty;
	public uint num;
	public int st;
	public msg_cards() {

	}
}

[Hotfix]
public class cards_data {
	public uint funcpar;
	public  uint tp; // 0-gift 1-gift chance 2-sotry 3- pick one from x.
	public int btn_state; //0-背包满，1-领取，2-完成，3-前往
	public cards_data() {
		
	}
}
public class msg_leichong {
	public uint yb; // 充值钻石 reset 
	public uint reward_id;
	public List<uint> reward_list = new List<uint>();
	public msg_leichong() {
	}
}

public class msg_danbi {
	public int yb; // 单笔充值元宝值
	public int times; // 充值状态，每五钻石，取整，最大怒值定格15
	public int reward;
	public msg_danbi() {
	}
}

public class msg_retbndyb {
	public uint level;
	public uint bndyb; // 領取的綁定元寶
	public msg_retbndyb() {
	}
}
/// <summary>
/// Adds no fields; it carries the same level and bndyb as its base.
/// </summary>
public class msg_noretbndyb : msg_retbndyb {
	public msg_noretbndyb() {
		
	}
}
public class msg_rmis_tar {
	public uint mistarid;
	public uint cnt_type; // 1-ans 2-seg 3-dig
	public uint cnt; // 累计值 
	public uint cnt_tar;
	public uint acpmis;
	public uint type;
	public msg_rmis_tar() {

	}
}
public class msg_answer_list {
	public uint id;
	public uint flag;
	public int exp = constants_define.INT_MIN;
	public msg_answer_list() {
	}
}

public class msg_ques // 问题
{
	public uint id;
	public uint multi;
	public string title = string.Empty;
	public List<msg_ques_answer> answer;
	public uint choice;
	public msg_ques() {
	}
}
public class msg_ques_answer // 选择
{
	public uint id;
	public uint per;
	public string option = string.Empty;
	public msg_ques_answer() {
	}
}
public class msg_wing_info {

	public uint exp;
	public uint line;
	public uint line_lvl;
	public uint wear_id;
	public uint wear_flag;


	public uint auto;
	public uint lucky;

	public msg_wing_info() {
	}
}

namespace NetSocket.Request {
	public class Protocol_base : Iclient_requst {
		public uint msg_type_;
		public ushort session_id_;
		public MsgStream ms; // 序列化類
		public object data;
		public Protocol_base() {
		}
		/// <summary>
		/// The base writebyte only replaces ms with a new MsgStream and returns null rather than
		/// any bytes.
		/// </summary>
		public virtual byte[] writebyte() {
			ms = new MsgStream();
			return null;
		}
		/// <summary>
		/// Both readbyte overloads only replace ms with a new MsgStream and return this instance,
		/// ignoring buff.
		/// </summary>
		public virtual Iclient_requst readbyte(object buff) {
			ms = new MsgStream();
			return this;
		}

		public virtual Iclient_requst readbyte(BitsArray buff) {
			ms = new MsgStream();
			return this;
		}
		public uint getType() {
			return msg_type_;
		}

		public static uint make_type_pkg_header(uint leng, uint comp) {
			// Bit 0x80 marks this header kind and bit 0x20 holds the lowest bit of comp. The
			// length's bits 24 to 28 go into bits 0 to 4, its low 24 bits go into bits 8 to 31,
			// and its top 3 bits are dropped. For leng 300 (0x12C) and comp 1: 0x80 | 0x20 | 0 |
			// 0x12C00 gives 0x12CA0.
			return (0x0080 | ((comp << 5) & 0x0020) | ((leng >> 24) & 0x1F) | ((leng << 8) & 0xFFFFFF00));
		}

		public static uint make_rpc_pkg_header(uint leng, uint comp) {
			// Same layout in 16 bits with marker 0x40: bits 8 to 15 take the length's low byte and
			// bits 0 to 4 take its bits 8 to 12, so only lengths up to 8191 fit. For leng 300
			// (0x12C) and comp 0: 0x40 | 0x1 | 0x2C00 gives 0x2C41.
			return (0x0040 | ((comp << 5) & 0x0020) | ((leng >> 8) & 0x1F) | ((leng << 8) & 0xFF00));
		}

		private bool _is_pkg_compressed(uint header) {
			// Tests the 0x20 bit that both header makers set from comp; any nonzero result
			// converts to true.
			return Convert.ToBoolean(header & 0x20);
		}

		public static uint _make_sgn_pkg_header(uint cmd) {
			// Keeps only the low 6 bits, so command values 0 to 63 pass unchanged and larger ones
			// wrap; for example, 70 (0x46) becomes 6. Bits 6 and 7 are always clear, unlike the
			// 0x80 and 0x40 markers above.
			return cmd & 0x3F; // 0x3F == 111111
		}
	}
}
