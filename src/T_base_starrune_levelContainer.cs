/// <summary>
/// Reads a versioned star rune level table from a byte stream into a dictionary only, keyed by item
/// id and level.
/// </summary>
public class T_base_starrune_levelContainer
{
	private int _version;
	private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_starrune_level> _dic = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_starrune_level>();

	public T_base_starrune_levelContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_starrune_level temp = new com.game.data.bean.T_base_starrune_level();
            try
            {
                temp.read(bytes);
				// The key is ITEM_ID, an underscore, then LEVEL, so item 501 level 3 gives
				// "501_3".
				_dic.Add(temp.ITEM_ID+"_"+temp.LEVEL, temp);
            }
            catch (System.Exception ex)
            {
                // A failed read or a repeated key is logged with the item id, and the loop moves
                // on to the next row.
                UnityEngine.Debug.LogError(ex);
                UnityEngine.Debug.LogErrorFormat("表报错：ID {0}", temp.ITEM_ID);
            }
		}
	}
	public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_starrune_level> dic
	{
		get { return _dic; }
	}
	public int version
	{
		get { return _version; }
	}
}
