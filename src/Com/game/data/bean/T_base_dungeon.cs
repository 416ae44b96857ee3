
/*
 * Holds one row of a dungeon table: an id, an index, a type, a name, a level range, two
 * descriptions, a map id string and an icon string. read fills the ten fields from a byte stream
 * in a fixed order, and the getters return them unchanged. T_base_dungeonContainer adds each
 * instance to a dictionary by DUNGEON_ID with Add, so a repeated id in the data throws while
 * loading.
 */
namespace com.game.data.bean
{
    public class T_base_dungeon : Bean<T_base_dungeon>
    {
        private int _DUNGEON_ID;

        private int _INDEX;

        private int _TYPE;

        private string _NAME;

        private int _MIN_LVL;

        private int _MAX_LVL;

        private string _DESC;

        private string _DESC2;

        private string _MAP_ID;

        private string _ICON;

        public T_base_dungeon()
        {
        }
        public override bool read(ByteArray paramByteArray)
        {
            // The order of these reads is the record layout, and moving one misaligns this row and
            // every row after it.
            _DUNGEON_ID = readInt(paramByteArray);
            _INDEX = readInt(paramByteArray);
            _TYPE = readInt(paramByteArray);
            _NAME = readString(paramByteArray);
            // MIN_LVL and MAX_LVL are stored as read, and no check ties one to the other.
            _MIN_LVL = readInt(paramByteArray);
            _MAX_LVL = readInt(paramByteArray);
            _DESC = readString(paramByteArray);
            _DESC2 = readString(paramByteArray);
            // MAP_ID is read as a string, unlike the int DUNGEON_ID, and is returned without
            // parsing.
            _MAP_ID = readString(paramByteArray);
            _ICON = readString(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int DUNGEON_ID
        {
            get
            {
                return _DUNGEON_ID;
            }
        }

        public int INDEX
        {
            get
            {
                return _INDEX;
            }
        }

        public int TYPE
        {
            get
            {
                return _TYPE;
            }
        }

        public string NAME
        {
            get
            {
                return _NAME;
            }
        }

        public int MIN_LVL
        {
            get
            {
                return _MIN_LVL;
            }
        }

        public int MAX_LVL
        {
            get
            {
                return _MAX_LVL;
            }
        }

        public string DESC
        {
            get
            {
                return _DESC;
            }
        }

        public string DESC2
        {
            get
            {
                return _DESC2;
            }
        }

        public string MAP_ID
        {
            get
            {
                return _MAP_ID;
            }
        }

        public string ICON
        {
            get
            {
                return _ICON;
            }
        }
    }
}
