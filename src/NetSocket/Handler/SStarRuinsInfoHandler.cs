/*
 *  gid='17'
 *  generate C# message handler file
 */
using System;
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SHOW_XINGXING_INFO, stores it in _RuinsData, then refreshes
    /// PadStarRuins. When the incoming Index is lower than the stored one, the pad's path and
    /// points are cleared first.
    /// </summary>
    public class SStarRuinsInfoHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SHOW_XINGXING_INFO _msg = null;

        public SStarRuinsInfoHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_SHOW_XINGXING_INFO();
            _msg.MergeFrom(content);
        }

	public string getMessageString()
	{
		if (_msg == null) {
			return string.Empty;
		} else {
			return _msg.ToString();
		}
	}

	public void action()
        {
	    // This comparison reads the stored _index before UpdateInfo receives the new message. For
	    // example, with a stored 5, an incoming 2 triggers the reset, while an incoming 5 or 7
	    // skips it.
	    if(_msg.Index < PadDataManager._RuinsData._index)
	    {
	        //清除所有点!!!!
				
	        GUIManager.PadStarRuins.ResetPath();
	        GUIManager.PadStarRuins.ClearPoint();
	    }
	    PadDataManager._RuinsData.UpdateInfo(_msg);

			
	    // These three refreshes run for every packet, after the data update, whether or not the
	    // reset branch ran.
	    GUIManager.PadStarRuins.UpdateInfo();
	    GUIManager.PadStarRuins.UpdatePos();
	    GUIManager.PadStarRuins.UpdateChange();
        }
    }
}
