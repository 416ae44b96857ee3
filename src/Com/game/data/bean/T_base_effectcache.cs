
/*
 * Holds one row of an effect cache table. It has three ints, a career value, a skill effect value
 * and a cache count, read from a byte stream in that order and returned unchanged by the getters.
 * The fields start at the int default, so every getter returns zero until read has been called.
 */
namespace com.game.data.bean
{
    public class T_base_effectcache : Bean<T_base_effectcache>
    {
        private int _CAREER;

        private int _SKILLEFFECT;

        private int _CACHECOUNT;

        public T_base_effectcache()
        {
        }
        public override bool read(ByteArray paramByteArray)
        {
            _CAREER = readInt(paramByteArray);
            _SKILLEFFECT = readInt(paramByteArray);
            _CACHECOUNT = readInt(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int CAREER
        {
            get
            {
                return _CAREER;
            }
        }

        public int SKILLEFFECT
        {
            get
            {
                return _SKILLEFFECT;
            }
        }

        public int CACHECOUNT
        {
            get
            {
                return _CACHECOUNT;
            }
        }
    }
}
