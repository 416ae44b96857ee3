
/*
 * Pair of strings read in order, PROMPT_ID then CONTENT, from a ByteArray.
 * T_base_text_hintContainer keys each record by PROMPT_ID, so the identifier here is text rather
 * than a number.
 */
namespace com.game.data.bean
{
	public class T_base_text_hint :  Bean<T_base_text_hint>
	{    
		private string _PROMPT_ID;
		private string _CONTENT;

		
		public T_base_text_hint():base()
		{
		
		}
		
		public override bool read(ByteArray paramByteArray)
		{
			_PROMPT_ID = readString (paramByteArray);
			_CONTENT = readString (paramByteArray);

		
			return true;
		}
		
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		
			public string PROMPT_ID{
				get { return _PROMPT_ID; }
			}
			

			public string CONTENT{
				get { return _CONTENT; }
			}
		}
}
