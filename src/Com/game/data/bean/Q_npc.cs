/*
 * Decodes a table of records, each holding 45 string and int values, from a ByteArray and keeps
 * them both in load order and indexed by their q_id. Q_npcContainer reads a version number and a
 * record count, then has each new Q_npc pull its own values off the same buffer in a fixed order,
 * so the buffer's read position is the state the container and every record share. After
 * construction the data is only read through get-only properties.
 */
using System.Collections.Generic;
using com.game.data.bean;


namespace com.game.data.bean
{
/// <summary>
/// Values are filled only by read; before read runs, string fields are null and int fields are 0.
/// </summary>
public class Q_npc : Bean<Q_npc>
    {
		/// <summary>
		/// Fields are declared in the same order read consumes them, which keeps the layout easy to
		/// check against the byte stream.
		/// </summary>
		private string _q_agents;
		private string _q_zones;
		private int _q_id;
		private int _q_map;
		private int _q_x;
		private int _q_y;
		private string _q_tran_to_range;
		private string _q_name;
		private string _q_title;
		private int _q_ico;
		private string _q_function;
		private string _q_npcdesc;
		private int _q_isminimap;
		private int _q_shop;
		private string _q_transfer;
		private string _q_task;
		private string _q_branch;
		private string _q_dialog;
		private string _q_speak;
		private int _q_speak_time;
		private int _q_resources;
		private int _q_isturn;
		private int _q_direction;
		private string _q_resource;
		private string _q_head;
		private int _q_banshenxiang;
		private string _q_access_play;
		private string _q_complete_play;
		private int _q_isvisible;
		private string _q_behavior;
		private int _q_follow;
		private int _q_clickplay;
		private int _q_playerstate;
		private int _q_clickscriptid;
		private int _q_viewplay;
		private int _q_field;
		private int _q_collectscript;
		private int _q_collecttime;
		private string _q_displaynpc;
		private int _q_acquisition_item;
		private int _q_type;
		private int _q_px;
		private int _q_py;
		private int _q_acquisition_task;
		private int _q_Interactive;



/// <summary>
/// Q_npcContainer needs this parameterless constructor because it creates each record empty and
/// then fills it through read.
/// </summary>
public Q_npc()
    {
    }

        /// <summary>
        /// Consumes values strictly in the order the data was written: each readString or readInt
        /// call advances the shared buffer position, so reordering, adding or removing one line
        /// shifts every later value into the wrong field and misaligns every record read after this
        /// one in the container loop. For example, swapping the q_x and q_y reads would silently
        /// exchange the two coordinates for every record.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._q_agents = readString(paramByteArray) ;
            this._q_zones = readString(paramByteArray) ;
            // q_id is what Q_npcContainer turns into the dictionary key, so a record with id 1001
            // is found under the string "1001".
            this._q_id = readInt(paramByteArray) ;
            this._q_map = readInt(paramByteArray) ;
            this._q_x = readInt(paramByteArray) ;
            this._q_y = readInt(paramByteArray) ;
            this._q_tran_to_range = readString(paramByteArray) ;
            this._q_name = readString(paramByteArray) ;
            this._q_title = readString(paramByteArray) ;
            this._q_ico = readInt(paramByteArray) ;
            this._q_function = readString(paramByteArray) ;
            this._q_npcdesc = readString(paramByteArray) ;
            this._q_isminimap = readInt(paramByteArray) ;
            this._q_shop = readInt(paramByteArray) ;
            this._q_transfer = readString(paramByteArray) ;
            this._q_task = readString(paramByteArray) ;
            this._q_branch = readString(paramByteArray) ;
            this._q_dialog = readString(paramByteArray) ;
            this._q_speak = readString(paramByteArray) ;
            this._q_speak_time = readInt(paramByteArray) ;
            this._q_resources = readInt(paramByteArray) ;
            this._q_isturn = readInt(paramByteArray) ;
            this._q_direction = readInt(paramByteArray) ;
            this._q_resource = readString(paramByteArray) ;
            this._q_head = readString(paramByteArray) ;
            this._q_banshenxiang = readInt(paramByteArray) ;
            this._q_access_play = readString(paramByteArray) ;
            this._q_complete_play = readString(paramByteArray) ;
            this._q_isvisible = readInt(paramByteArray) ;
            this._q_behavior = readString(paramByteArray) ;
            this._q_follow = readInt(paramByteArray) ;
            this._q_clickplay = readInt(paramByteArray) ;
            this._q_playerstate = readInt(paramByteArray) ;
            this._q_clickscriptid = readInt(paramByteArray) ;
            this._q_viewplay = readInt(paramByteArray) ;
            this._q_field = readInt(paramByteArray) ;
            this._q_collectscript = readInt(paramByteArray) ;
            this._q_collecttime = readInt(paramByteArray) ;
            this._q_displaynpc = readString(paramByteArray) ;
            this._q_acquisition_item = readInt(paramByteArray) ;
            this._q_type = readInt(paramByteArray) ;
            this._q_px = readInt(paramByteArray) ;
            this._q_py = readInt(paramByteArray) ;
            this._q_acquisition_task = readInt(paramByteArray) ;
            this._q_Interactive = readInt(paramByteArray) ;
            return true;
        }
public override bool write(ByteArray paramByteArray)
        {
            return true;
        }


		/// <summary>
		/// Every property is get-only, so callers cannot change a record loaded from the table.
		/// </summary>
		public string q_agents
		{
			get { return _q_agents; }
		}
		public string q_zones
		{
			get { return _q_zones; }
		}
		public int q_id
		{
			get { return _q_id; }
		}
		public int q_map
		{
			get { return _q_map; }
		}
		public int q_x
		{
			get { return _q_x; }
		}
		public int q_y
		{
			get { return _q_y; }
		}
		public string q_tran_to_range
		{
			get { return _q_tran_to_range; }
		}
		public string q_name
		{
			get { return _q_name; }
		}
		public string q_title
		{
			get { return _q_title; }
		}
		public int q_ico
		{
			get { return _q_ico; }
		}
		public string q_function
		{
			get { return _q_function; }
		}
		public string q_npcdesc
		{
			get { return _q_npcdesc; }
		}
		public int q_isminimap
		{
			get { return _q_isminimap; }
		}
		public int q_shop
		{
			get { return _q_shop; }
		}
		public string q_transfer
		{
			get { return _q_transfer; }
		}
		public string q_task
		{
			get { return _q_task; }
		}
		public string q_branch
		{
			get { return _q_branch; }
		}
		public string q_dialog
		{
			get { return _q_dialog; }
		}
		public string q_speak
		{
			get { return _q_speak; }
		}
		public int q_speak_time
		{
			get { return _q_speak_time; }
		}
		public int q_resources
		{
			get { return _q_resources; }
		}
		public int q_isturn
		{
			get { return _q_isturn; }
		}
		public int q_direction
		{
			get { return _q_direction; }
		}
		public string q_resource
		{
			get { return _q_resource; }
		}
		public string q_head
		{
			get { return _q_head; }
		}
		public int q_banshenxiang
		{
			get { return _q_banshenxiang; }
		}
		public string q_access_play
		{
			get { return _q_access_play; }
		}
		public string q_complete_play
		{
			get { return _q_complete_play; }
		}
		public int q_isvisible
		{
			get { return _q_isvisible; }
		}
		public string q_behavior
		{
			get { return _q_behavior; }
		}
		public int q_follow
		{
			get { return _q_follow; }
		}
		public int q_clickplay
		{
			get { return _q_clickplay; }
		}
		public int q_playerstate
		{
			get { return _q_playerstate; }
		}
		public int q_clickscriptid
		{
			get { return _q_clickscriptid; }
		}
		public int q_viewplay
		{
			get { return _q_viewplay; }
		}
		public int q_field
		{
			get { return _q_field; }
		}
		public int q_collectscript
		{
			get { return _q_collectscript; }
		}
		public int q_collecttime
		{
			get { return _q_collecttime; }
		}
		public string q_displaynpc
		{
			get { return _q_displaynpc; }
		}
		public int q_acquisition_item
		{
			get { return _q_acquisition_item; }
		}
		public int q_type
		{
			get { return _q_type; }
		}
		public int q_px
		{
			get { return _q_px; }
		}
		public int q_py
		{
			get { return _q_py; }
		}
		public int q_acquisition_task
		{
			get { return _q_acquisition_task; }
		}
		public int q_Interactive
		{
			get { return _q_Interactive; }
		}
    }
}

/// <summary>
/// Holds one loaded table; the list and the dictionary reference the same Q_npc objects, so a
/// record reached either way is the same instance.
/// </summary>
public class Q_npcContainer
{
    private int _version;
    private List<Q_npc> _list = new List<Q_npc>();
    private Dictionary<string, Q_npc> _dict = new Dictionary<string, Q_npc>();

    /// <summary>
    /// Expects the buffer positioned at the table start: first the version int, then the record
    /// count, then that many records back to back. The buffer is left just past the last record.
    /// </summary>
    public Q_npcContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        // A count of zero, or a negative count, skips the loop and leaves both collections empty.
        for (int i = 0; i < len; i++)
        {
            Q_npc v = new Q_npc();
            v.read(bytes);
            this._list.Add(v);
            // The indexer assignment means a repeated q_id does not throw: both records stay in
            // the list, but the dictionary keeps only the later one. With ids 5, 7, 5 the list has
            // three entries and the dictionary two.
            this._dict[v.q_id.ToString()] = v;
        }
    }

    /// <summary>
    /// Returns the internal list itself, so additions or removals by a caller change what the
    /// container holds.
    /// </summary>
    public List<Q_npc> list
    {
        get { return this._list; }
    }

	public Dictionary<string, Q_npc> dict
	{
		get { return this._dict; }
	}

    /// <summary>
    /// The version is read before the count and is only stored; nothing here checks it.
    /// </summary>
    public int version
    {
        get { return this._version; }
    }
}
