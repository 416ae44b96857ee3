/*
 * Loads the compose table from a byte stream: a version int, a count, then that many records. The
 * rows are grouped two levels deep: dicPage maps PAGE to a dictionary that maps TYPE to the rows
 * with that page and type, in file order. list keeps every row.
 */
using System.Collections.Generic;
using com.game.data.bean;

/// <summary>
/// 装备合成表
/// </summary>
public class T_base_composeContainer
{
    /// <summary>
    /// typeDic is only scratch for the constructor loop, pointing at the inner dictionary for the
    /// current row's PAGE. It is set back to null once loading ends.
    /// </summary>
    private Dictionary<int, List<T_base_compose>> typeDic;
    private int _version;
    private List<T_base_compose> _list = new List<T_base_compose>();
    private Dictionary<int, Dictionary<int, List<T_base_compose>>> _dicPage = new Dictionary<int, Dictionary<int, List<T_base_compose>>>();
    public T_base_composeContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int size = bytes.ReadInt();
        for (int i = 0; i < size; i++)
        {
            T_base_compose vo = new T_base_compose();
            vo.read(bytes);
            _list.Add(vo);
            if (_dicPage.ContainsKey(vo.PAGE))
            {
                typeDic = _dicPage[vo.PAGE];
            }
            else
            {
                typeDic = new Dictionary<int, List<T_base_compose>>();
                _dicPage.Add(vo.PAGE, typeDic);
            }
            // For example, rows with PAGE 1 TYPE 2, then PAGE 1 TYPE 3, then PAGE 1 TYPE 2 give
            // dicPage[1][2] holding two rows and dicPage[1][3] holding one.
            if (typeDic.ContainsKey(vo.TYPE))
            {
                typeDic[vo.TYPE].Add(vo);
            }
            else
            {
                List<T_base_compose> list1 = new List<T_base_compose>();
                list1.Add(vo);
                typeDic[vo.TYPE] = list1;
            }
        }
        typeDic = null;
    }

    public List<T_base_compose> list {
        get
        {
            return _list;
        }
    }

    public Dictionary<int, Dictionary<int, List<T_base_compose>>> dicPage {
        get
        {
            return _dicPage;
        }
    }

    public int version
    {
        get
        {
            return _version;
        }
    }
}
