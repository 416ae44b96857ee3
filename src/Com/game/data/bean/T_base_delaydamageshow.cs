
/*
 * Holds one row of a delayed damage display table keyed by SKILLID: a show type, a loop count and
 * four pairs of delay and percentage values. read stores every value as a raw int. The pair
 * getters turn those ints into floats by dividing by 10, so the stored data is in tenths.
 * T_base_delaydamageshowContainer reads one instance per record and indexes it by SKILLID for
 * GetDamageShow.
 */
namespace com.game.data.bean
{
    public class T_base_delaydamageshow : Bean<T_base_delaydamageshow>
    {
        private int _SKILLID;

        private int _SKDAMAGESHOWTYPE;

        private int _DAMAGE1DELAY;

        private int _DAMAGE1PERECENT;

        private int _LOOPDAMAGECOUNT;

        private int _DAMAGE2DELAY;

        private int _DAMAGE2PERECENT;

        private int _DAMAGE3DELAY;

        private int _DAMAGE3PERECENT;

        private int _DAMAGE4DELAY;

        private int _DAMAGE4PERECENT;

        public T_base_delaydamageshow()
        {
        }
        public override bool read(ByteArray paramByteArray)
        {
            // Eleven ints are read in turn. LOOPDAMAGECOUNT sits between the first and second
            // delay pair in the stream, so its read must stay in that place.
            _SKILLID = readInt(paramByteArray);
            _SKDAMAGESHOWTYPE = readInt(paramByteArray);
            _DAMAGE1DELAY = readInt(paramByteArray);
            _DAMAGE1PERECENT = readInt(paramByteArray);
            _LOOPDAMAGECOUNT = readInt(paramByteArray);
            _DAMAGE2DELAY = readInt(paramByteArray);
            _DAMAGE2PERECENT = readInt(paramByteArray);
            _DAMAGE3DELAY = readInt(paramByteArray);
            _DAMAGE3PERECENT = readInt(paramByteArray);
            _DAMAGE4DELAY = readInt(paramByteArray);
            _DAMAGE4PERECENT = readInt(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int SKILLID
        {
            get
            {
                return _SKILLID;
            }
        }

        public int SKDAMAGESHOWTYPE
        {
            get
            {
                return _SKDAMAGESHOWTYPE;
            }
        }

        public float DAMAGE1DELAY
        {
            get
            {
                // Dividing by 10f gives one decimal place: a stored 15 returns 1.5, and a stored 0
                // returns 0. The f suffix forces float division, because integer division would
                // drop the fraction.
                return _DAMAGE1DELAY/10f;
            }
        }

        public float DAMAGE1PERECENT
        {
            get
            {
                return _DAMAGE1PERECENT/10f;
            }
        }

        /// <summary>
        /// LOOPDAMAGECOUNT, unlike the delay and percentage values, is returned as the raw int with
        /// no scaling.
        /// </summary>
        public int LOOPDAMAGECOUNT
        {
            get
            {
                return _LOOPDAMAGECOUNT;
            }
        }

        public float DAMAGE2DELAY
        {
            get
            {
                return _DAMAGE2DELAY / 10f;
            }
        }

        public float DAMAGE2PERECENT
        {
            get
            {
                return _DAMAGE2PERECENT / 10f;
            }
        }

        public float DAMAGE3DELAY
        {
            get
            {
                return _DAMAGE3DELAY / 10f;
            }
        }

        public float DAMAGE3PERECENT
        {
            get
            {
                return _DAMAGE3PERECENT / 10f;
            }
        }

        public float DAMAGE4DELAY
        {
            get
            {
                return _DAMAGE4DELAY / 10f;
            }
        }

        public float DAMAGE4PERECENT
        {
            get
            {
                return _DAMAGE4PERECENT / 10f;
            }
        }
    }
}
