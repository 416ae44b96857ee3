/*
 * Forwards a map player count to the copy guide panel, but only for the battle type named in the
 * one case below; buildMessage records the message id and must run before action.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSynMapPlayerNumHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_SYN_MAP_PLAYER_NUM _msg;

        public SSynMapPlayerNumHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_SYN_MAP_PLAYER_NUM();
            _msg.MergeFrom(inputStream);
       }

        

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {

            // The integer battle type is cast to the enum, and any value other than the listed
            // case is ignored.
            switch ((BattleType)_msg.BattleType)
            {
                case BattleType.BATTLE_TYPE_WLXZ:
                    {
                        GUIManager.CopyGuidePanel.OnSynMapPlayerNum(_msg.PlayerNum);
                    }
                    break;
                default:
                    break;
            }
                
        }
    }
}
