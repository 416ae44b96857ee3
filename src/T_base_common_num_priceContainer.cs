/*
 * Loads the price table from a byte stream: a version int, a record count, then that many records.
 * Each record is read by a fresh T_base_common_num_price and kept in list in file order. A count
 * of zero or less reads no records and leaves list empty.
 */
using System.Collections.Generic;
using com.game.data.bean;
/*
 * 常用数量价格表
 */
public class T_base_common_num_priceContainer
{
    private int _version;

    private List<T_base_common_num_price> _list = new List<T_base_common_num_price>();

    public T_base_common_num_priceContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        int size = bytes.ReadInt();
        for (int i = 0; i < size; i++)
        {
            T_base_common_num_price vo = new T_base_common_num_price();
            vo.read(bytes);
            _list.Add(vo);
        }
    }

    public List<T_base_common_num_price> list {
        get
        {
            return _list;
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
