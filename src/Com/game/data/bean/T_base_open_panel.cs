using System.Collections.Generic;



namespace com.game.data.bean
{
	public class T_base_open_panel : Bean<T_base_open_panel>
	{
		/// <summary>
		/// 任务id
		/// </summary>
		private int _TASKID;
		/// <summary>
		/// 面板
		/// </summary>
		private string _PANEL;

		public T_base_open_panel()
		{
		}

		/// <summary>
		/// Int, then string, matching the order in the buffer.
		/// </summary>
		public override bool read (ByteArray paramByteArray)
		{			
			_TASKID= readInt(paramByteArray);
			_PANEL= readString(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		/// <summary>
		/// 任务id
		/// </summary>
		public int TASKID { 
			get {
				return _TASKID;
			}
		}
	
		/// <summary>
		/// 面板
		/// </summary>
		public string PANEL { 
			get {
				return _PANEL;
			}
		}
	
	}
}

public class T_base_open_panelContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_open_panel> _list = new List<com.game.data.bean.T_base_open_panel>();
	private Dictionary<int, com.game.data.bean.T_base_open_panel> _dict = new Dictionary<int, com.game.data.bean.T_base_open_panel>();
	public T_base_open_panelContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int count = bytes.ReadInt();
		for (int i = 0; i < count; i++)
		{
			com.game.data.bean.T_base_open_panel instance = new com.game.data.bean.T_base_open_panel();
			instance.read(bytes);
			_list.Add( instance );
			// The int key is taken directly from TASKID. If two rows share a task ID, the
			// dictionary holds the later one while the list holds both.
			_dict[ instance.TASKID ] = instance;
		}
	}
	
	public List<com.game.data.bean.T_base_open_panel> list{
		get{
			return _list;
		}
	}
	
	public Dictionary<int, com.game.data.bean.T_base_open_panel> dict{
		get{
			return _dict;
		}
	}
	
	public int version{
		get{
			return _version;
		}
	}
}
