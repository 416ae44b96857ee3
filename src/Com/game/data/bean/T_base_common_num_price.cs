
/*
 * Holds one row of a price table: two integer keys, a count, a price and a text, filled by read
 * from a byte stream and returned through getters that have no setters.
 * T_base_common_num_priceContainer creates one instance per record and calls read once on it.
 * Until read runs, every field keeps its default value.
 */
namespace com.game.data.bean
{
    public class T_base_common_num_price : Bean<T_base_common_num_price>
    {
        private int _CATEGORY;

        private int _TYPE;

        private int _NUM;

        private int _PRICE;

        private string _DESC;

        public T_base_common_num_price()
        {
        }
        public override bool read(ByteArray paramByteArray)
        {
            // Four ints and then one string are taken off the stream in this fixed order. That
            // order is the record layout, so swapping two reads shifts every later value.
            _CATEGORY = readInt(paramByteArray);
            _TYPE = readInt(paramByteArray);
            _NUM = readInt(paramByteArray);
            _PRICE = readInt(paramByteArray);
            _DESC = readString(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int CATEGORY
        {
            get
            {
                return _CATEGORY;
            }
        }

        public int TYPE
        {
            get
            {
                return _TYPE;
            }
        }

        public int NUM
        {
            get
            {
                return _NUM;
            }
        }

        public int PRICE
        {
            get
            {
                return _PRICE;
            }
        }

        public string DESC
        {
            get
            {
                return _DESC;
            }
        }
    }
}
