/*
 * Holds one item row decoded from a binary table: thirty-one fields, of which twenty-five are ints
 * (ID, level, career, sex, camp, binding, stack limit, prices, type codes, quality, effect values
 * and others) and six are strings (name, property text, descriptions, icon). read fills them in
 * one pass, and getter-only properties expose them. The item container indexes rows by ITEM_ID and
 * also groups them by _TYPE and _SUB_TYPE.
 */
using com.game.data.bean;

namespace com.game.data.bean{
public class T_base_item : Bean<T_base_item>
{
	public T_base_item()
	{
	}
 
	private  int _ITEM_ID ;
	private  string _NAME ;
	private  int _LEVEL ;
	private  int _CAREER ;
	private  int _SEX ;
	private  int _CAMP ;
	private  int _ZZ_LEVEL ;
	private  int _WX_LEVEL ;
	private  int _IS_BIND ;
	private  int _MAX_NUM ;
	/// <summary>
	/// _MIN_DIAMOND_PRICE and _MAX_DIAMOND_PRICE are stored as read; nothing checks how they relate
	/// to each other.
	/// </summary>
	private  int _MIN_DIAMOND_PRICE ;
	private  int _MAX_DIAMOND_PRICE ;
	private  int _SELL_PRICE ;
	/// <summary>
	/// The item container compares _TYPE with 6000 to decide whether a row also goes into its
	/// listItemEquip.
	/// </summary>
	private  int _TYPE ;
	/// <summary>
	/// When _SUB_TYPE is 2100, 2200, 2300 or 2400, the item container also places the row in a
	/// per-sub-type list inside dicSub. Rows with any other value skip that grouping.
	/// </summary>
	private  int _SUB_TYPE ;
	private  int _USE_TYPE ;
	private  int _QUALITY ;
	private  string _PRO ;
	private  int _EFFECT_VALUE ;
	private  int _EFFECT1_VALUE ;
	private  string _DESC ;
	private  string _ICON ;
	private  int _HOLE_NUM ;
	private  int _AVOID_TIME ;
	private  int _PROMPT_USE ;
	private  int _STYLE ;
	private  string _DESC1 ;
	private  string _TIZHEN_PRO ;
	private  int _SUIT_ID ;
	private  int _AUCTION_MINPRICE ;
	private  int _FORCE_PRCICE ;

    /// <summary>
    /// Decodes the thirty-one values in declaration order, with strings at positions 2, 18, 21, 22,
    /// 27 and 28. Adding or moving a field must match that exact layout, or every later field and
    /// the next record in the shared buffer are misread.
    /// </summary>
    public override bool read (ByteArray paramByteArray) {
		_ITEM_ID = readInt(paramByteArray);
		_NAME = readString(paramByteArray);
		_LEVEL = readInt(paramByteArray);
		_CAREER = readInt(paramByteArray);
		_SEX = readInt(paramByteArray);
		_CAMP = readInt(paramByteArray);
		_ZZ_LEVEL = readInt(paramByteArray);
		_WX_LEVEL = readInt(paramByteArray);
		_IS_BIND = readInt(paramByteArray);
		_MAX_NUM = readInt(paramByteArray);
		_MIN_DIAMOND_PRICE = readInt(paramByteArray);
		_MAX_DIAMOND_PRICE = readInt(paramByteArray);
		_SELL_PRICE = readInt(paramByteArray);
		_TYPE = readInt(paramByteArray);
		_SUB_TYPE = readInt(paramByteArray);
		_USE_TYPE = readInt(paramByteArray);
		_QUALITY = readInt(paramByteArray);
		_PRO = readString(paramByteArray);
		_EFFECT_VALUE = readInt(paramByteArray);
		_EFFECT1_VALUE = readInt(paramByteArray);
		_DESC = readString(paramByteArray);
		_ICON = readString(paramByteArray);
		_HOLE_NUM = readInt(paramByteArray);
		_AVOID_TIME = readInt(paramByteArray);
		_PROMPT_USE = readInt(paramByteArray);
		_STYLE = readInt(paramByteArray);
		_DESC1 = readString(paramByteArray);
		_TIZHEN_PRO = readString(paramByteArray);
		_SUIT_ID = readInt(paramByteArray);
		_AUCTION_MINPRICE = readInt(paramByteArray);
		_FORCE_PRCICE = readInt(paramByteArray);
        return true;
    }
    public override bool write (ByteArray paramByteArray) {
        return true;
    }
	
	public  int ITEM_ID{
		get{ return _ITEM_ID;}
	}
	
	public  string NAME{
		get{ return _NAME;}
	}
	
	public  int LEVEL{
		get{ return _LEVEL;}
	}
	
	public  int CAREER{
		get{ return _CAREER;}
	}
	
	public  int SEX{
		get{ return _SEX;}
	}
	
	public  int CAMP{
		get{ return _CAMP;}
	}
	
	public  int ZZ_LEVEL{
		get{ return _ZZ_LEVEL;}
	}
	
	public  int WX_LEVEL{
		get{ return _WX_LEVEL;}
	}
	
	public  int IS_BIND{
		get{ return _IS_BIND;}
	}
	
	public  int MAX_NUM{
		get{ return _MAX_NUM;}
	}
	
	public  int MIN_DIAMOND_PRICE{
		get{ return _MIN_DIAMOND_PRICE;}
	}
	
	public  int MAX_DIAMOND_PRICE{
		get{ return _MAX_DIAMOND_PRICE;}
	}
	
	public  int SELL_PRICE{
		get{ return _SELL_PRICE;}
	}
	
	public  int TYPE{
		get{ return _TYPE;}
	}
	
	public  int SUB_TYPE{
		get{ return _SUB_TYPE;}
	}
	
	public  int USE_TYPE{
		get{ return _USE_TYPE;}
	}
	
	public  int QUALITY{
		get{ return _QUALITY;}
	}
	
	public  string PRO{
		get{ return _PRO;}
	}
	
	public  int EFFECT_VALUE{
		get{ return _EFFECT_VALUE;}
	}
	
	public  int EFFECT1_VALUE{
		get{ return _EFFECT1_VALUE;}
	}
	
	public  string DESC{
		get{ return _DESC;}
	}
	
	public  string ICON{
		get{ return _ICON;}
	}
	
	public  int HOLE_NUM{
		get{ return _HOLE_NUM;}
	}
	
	public  int AVOID_TIME{
		get{ return _AVOID_TIME;}
	}
	
	public  int PROMPT_USE{
		get{ return _PROMPT_USE;}
	}
	
	public  int STYLE{
		get{ return _STYLE;}
	}
	
	public  string DESC1{
		get{ return _DESC1;}
	}
	
	public  string TIZHEN_PRO{
		get{ return _TIZHEN_PRO;}
	}
	
	public  int SUIT_ID{
		get{ return _SUIT_ID;}
	}
	
	public  int AUCTION_MINPRICE{
		get{ return _AUCTION_MINPRICE;}
	}
	
	public  int FORCE_PRCICE{
		get{ return _FORCE_PRCICE;}
	}

}
}
