using System.Collections.Generic;
using com.game.data.bean;


/// <summary>
/// Loads items, indexes them by ID string, groups sub-types 2100 to 2400 in dicSub, and collects
/// TYPE 6000 into listItemEquip.
/// </summary>
public class T_base_itemContainer  
{
	private int _version;
	private List<T_base_item> _list = new List<T_base_item>();
	private Dictionary<string, T_base_item> _dict = new Dictionary<string, T_base_item>();
	private Dictionary<int, List<T_base_item>> _dicSub = new Dictionary<int, List<T_base_item>>();

	/// <summary>
	/// A working list that is reused while consecutive records share one grouped SUB_TYPE.
	/// </summary>
	private List<T_base_item> listItem = new List<T_base_item>();
	private List<T_base_item> _listItemEquip = new List<T_base_item>();
	public T_base_itemContainer (ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int listCount = bytes.ReadInt();
		for (int i = 0; i < listCount; i++)
		{
			T_base_item _data = new T_base_item();			
			_data.read(bytes);
			_list.Add(_data);
			
			// Duplicate ITEM_IDs overwrite the earlier dict entry.
			_dict[_data.ITEM_ID+""] = _data;

			// Only these four SUB_TYPE values are grouped. All other items appear only in list and
			// dict.
			if(_data.SUB_TYPE == 2100 || _data.SUB_TYPE == 2200 || _data.SUB_TYPE == 2300 || _data.SUB_TYPE == 2400)
			{
				if(listItem.Count > 0)
				{
					// When the SUB_TYPE changes from the one currently being collected, the list
					// already registered for that SUB_TYPE is resumed, or a new list is started.
					if(listItem[0].SUB_TYPE != _data.SUB_TYPE)
					{
						if(!_dicSub.TryGetValue(_data.SUB_TYPE, out listItem))
							listItem = new List<T_base_item>();
					}

					listItem.Add(_data);
				}
				else
				{
				listItem.Add(_data);
				}

				// Only the first list for a SUB_TYPE is registered. If that sub-type reappears
				// after another group, the later records are added to that same registered list.
				if(!_dicSub.ContainsKey(_data.SUB_TYPE))
					_dicSub.Add(_data.SUB_TYPE,listItem);

			}

			// This check is independent of the sub-type grouping, so an item can land in both
			// collections.
			if(_data.TYPE == 6000)
			{
				_listItemEquip.Add(_data);
			}
		}
	}
	
	public List<T_base_item> list
	{
		get { return _list; }
	}
	
	public Dictionary<string, T_base_item> dict
	{
		get { return _dict; }
	}

	public Dictionary<int, List<T_base_item>> dicSub
	{
		get { return _dicSub; }
	}

	public List<T_base_item> listItemEquip
	{
		get { return _listItemEquip; }
	}
	public int version {
		get { return _version;}
	}
}
