/*
 * Holds one chapter reward row of three integers and seven strings, filled by read in stream order
 * and exposed read-only; the container indexes rows by TASK_ID.
 */
using com.game;

namespace com.game.data.bean
{
	public class T_base_chapter_reward : Bean<T_base_chapter_reward>
	{
		private int _TASK_ID;
		private int _CHAPTER_TYPE;
		private string _CHAPTER_SCHEDULE;
		private string _CHAPTER_REWARD;
		private string _CHAPTER_LINK;
		private int _CHAPTER_SHOW;
		private string _CHAPTER_NAME;
		private string _CHAPTER_STITLE;
		private string _CHAPTER_BTITLE;
		private string _CHAPTER_CONTENT;

		public override bool read(ByteArray paramByteArray)
		{
			// TASK_ID is the key of the container's dictionary; with duplicates, the last row read
			// replaces earlier ones there.
			_TASK_ID = readInt(paramByteArray);
			_CHAPTER_TYPE = readInt(paramByteArray);
			// Three strings follow the two leading integers, and CHAPTER_SHOW is the one integer
			// between these first three strings and the last four.
			_CHAPTER_SCHEDULE = readString(paramByteArray);
			_CHAPTER_REWARD = readString(paramByteArray);
			_CHAPTER_LINK = readString(paramByteArray);
			_CHAPTER_SHOW = readInt(paramByteArray);
			// The final four strings end the row; read returns true without checking any value it
			// stored.
			_CHAPTER_NAME = readString(paramByteArray);
			_CHAPTER_STITLE = readString(paramByteArray);
			_CHAPTER_BTITLE = readString(paramByteArray);
			_CHAPTER_CONTENT = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int TASK_ID{
			get{
				return _TASK_ID;
			}
		}
		public int CHAPTER_TYPE{
			get{
				return _CHAPTER_TYPE;
			}
		}
		public string CHAPTER_SCHEDULE{
			get{
				return _CHAPTER_SCHEDULE;
			}
		}
		public string CHAPTER_REWARD{
			get{
				return _CHAPTER_REWARD;
			}
		}
		public string CHAPTER_LINK{
			get{
				return _CHAPTER_LINK;
			}
		}
		public int CHAPTER_SHOW{
			get{
				return _CHAPTER_SHOW;
			}
		}
		public string CHAPTER_NAME{
			get{
				return _CHAPTER_NAME;
			}
		}
		public string CHAPTER_STITLE{
			get{
				return _CHAPTER_STITLE;
			}
		}
		public string CHAPTER_BTITLE{
			get{
				return _CHAPTER_BTITLE;
			}
		}
		public string CHAPTER_CONTENT{
			get{
				return _CHAPTER_CONTENT;
			}
		}
	}

}
