/*
 * Removes fighters that left the surrounding area: each fighter id in the message is handed to
 * both the monster manager and the remote player manager, because the message does not say which
 * kind each id is.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SRemoveAroundDataHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_REMOVE_AROUND_DATA _msg;

        public SRemoveAroundDataHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_REMOVE_AROUND_DATA();
            _msg.MergeFrom(inputStream);
       }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            // An empty id list makes action do nothing; with ids 5 and 9, monster hiding and
            // remote player removal each run for 5 and then for 9.
            for (int i = 0; i < _msg.FighterID.Count; i++)
            {
                MonsterManager.Instance.LeaveHide(_msg.FighterID[i]);
                RemotePlayerManager.Instance.OnRemotePlayerLeave(_msg.FighterID[i]);
            }
        }

    }
}
