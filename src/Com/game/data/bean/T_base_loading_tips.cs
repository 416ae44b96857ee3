/*
 * Reads prompt rows from a ByteArray, each an int PROMPT_ID plus a CONTENT string.
 * T_base_loading_tipsContainer reads the version and count, has each T_base_loading_tips consume
 * its two fields in turn, and keeps the rows both in file order and by id.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_loading_tips : Bean<T_base_loading_tips>
	{
		private int		 		_PROMPT_ID;
		private string		 		_CONTENT;
		public T_base_loading_tips()
		{
		}
		public override bool read(ByteArray paramByteArray)
		{
			_PROMPT_ID = readInt(paramByteArray);
			_CONTENT = readString(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int PROMPT_ID
		{
			get { return _PROMPT_ID; }
		}
		public string CONTENT
		{
			get { return _CONTENT; }
		}
	}
}
public class T_base_loading_tipsContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_loading_tips> _list 						= new  List<com.game.data.bean.T_base_loading_tips>();
	private Dictionary<string, com.game.data.bean.T_base_loading_tips> _dict 						= new  Dictionary<string, com.game.data.bean.T_base_loading_tips>();
	public T_base_loading_tipsContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_loading_tips instance_ 						= new  com.game.data.bean.T_base_loading_tips();
			instance_.read(bytes);
			_list.Add(instance_);
			// Keyed by PROMPT_ID as a string, so prompt 7 is stored under "7" and an int key will
			// not compile. Repeated ids keep the last row.
			_dict[instance_.PROMPT_ID.ToString()]=(instance_);
		}
	}
	public List<com.game.data.bean.T_base_loading_tips> list
	{
		get{ return _list; }
	}
	public Dictionary<string, com.game.data.bean.T_base_loading_tips> dict
	{
		get{ return _dict; }
	}
	public int version
	{
		get { return _version;}
	}
}
