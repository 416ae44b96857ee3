/*
 *  gid='44'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SELECT_BASE_PLAYER and uses its From code to pick where PlayerMsg goes:
    /// either MainGUIPanel.ShowOperatePanel or _socialData.OpenStrangerChatByID.
    /// </summary>
    public class SSelectBasePlayerInfoHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SELECT_BASE_PLAYER _msg = null;

        public SSelectBasePlayerInfoHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_SELECT_BASE_PLAYER();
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

	/// <summary>
	/// Any From value other than 100, 101 or 102 matches no branch, and the packet has no effect.
	/// </summary>
	public void action()
        {
	    //1.打开别人信息
	    if(_msg.From == 100)
	    {
	        GUIManager.MainGUIPanel.ShowOperatePanel(_msg.PlayerMsg);
	    }
	    //2.陌生人聊天
	    else if(_msg.From == 101)
	    {
	        PadDataManager._socialData.OpenStrangerChatByID(_msg.PlayerMsg);
	    }
	    //3.打开你信息
	    else if(_msg.From == 102)
	    {
		// Code 102 makes the same ShowOperatePanel call as code 100, with the same PlayerMsg
		// argument.
		GUIManager.MainGUIPanel.ShowOperatePanel(_msg.PlayerMsg);
	    }		
        }
    }
}
