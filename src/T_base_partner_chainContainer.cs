/// <summary>
/// Loads a version number and a counted run of T_base_partner_chain records from one ByteArray. The
/// records are kept in read order in a list with no keyed index. Each record's own read call
/// consumes its fields from the shared stream in sequence.
/// </summary>
public class T_base_partner_chainContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_partner_chain> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_partner_chain>();

    public T_base_partner_chainContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_partner_chain vo = new com.game.data.bean.T_base_partner_chain();
            vo.read(bytes);
            _list.Add(vo);
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_partner_chain> list
    {
        get { return _list; }
    }

    public int version
    {
        get { return _version; }
    }
}
