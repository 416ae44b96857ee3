/*
 * Decodes a version, a count and that many T_base_xilian_show_lvl rows into list. For each row
 * with a non-empty COLOR it also builds a XilianProShow from the comma-split COLOR and RANGE. Rows
 * with an empty COLOR get no entry, so ShowProList can be shorter than list and its indices need
 * not match.
 */
using System;
using System.Collections.Generic;
public class T_base_xilian_show_lvlContainer
{
    private int _version;

    private List<global::com.game.data.bean.T_base_xilian_show_lvl> _list = new List<global::com.game.data.bean.T_base_xilian_show_lvl>();
    private List<XilianProShow> _ShowProList = new List<XilianProShow>();
    public T_base_xilian_show_lvlContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int count = bytes.ReadInt();
        for (int i = 0; i < count; i++)
        {
            global::com.game.data.bean.T_base_xilian_show_lvl _v = new global::com.game.data.bean.T_base_xilian_show_lvl();
            _v.read(bytes);
            _list.Add(_v);
            
				if(!string.IsNullOrEmpty(_v.COLOR))
				{
					XilianProShow temp=new XilianProShow();
					// For a COLOR of "x,y", miancolor gets x and effectcolor gets y. A value with
					// no comma throws IndexOutOfRangeException on the second index.
					temp.miancolor=_v.COLOR.Split (',')[0];
					temp.effectcolor=_v.COLOR.Split (',')[1];

					if(!string.IsNullOrEmpty(_v.RANGE))
					{
						// A RANGE of "10,20" passes "10" and "20" through ToInt into min and max.
						// An empty RANGE leaves both fields unset.
						temp.min=_v.RANGE.Split (',')[0].ToInt ();
						temp.max=_v.RANGE.Split (',')[1].ToInt ();
					}
                    _ShowProList.Add(temp);
                }
        }
    }

    public  List<global::com.game.data.bean.T_base_xilian_show_lvl> list {
    	get {
        	return _list;
        }
    }

    

    public  List<XilianProShow> ShowProList {
    	get {
        	return _ShowProList;
        }
    }

	
    public int version {
    	get {
        	return _version;
        }
    }
}
