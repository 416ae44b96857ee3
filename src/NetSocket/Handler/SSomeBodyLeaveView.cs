/*
 * Removes one fighter that left view by handing its id to every manager that may hold it:
 * monsters, remote players, the view list and partners, in that order.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSomeBodyLeaveView : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_SOME_BODY_LEAVE_VIEM _msg;

        public SSomeBodyLeaveView()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_SOME_BODY_LEAVE_VIEM();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
			MonsterManager.Instance.LeaveHide(_msg.FighterID);
			RemotePlayerManager.Instance.OnRemotePlayerLeave(_msg.FighterID);
			RemotePlayerManager.Instance.RemoveViewPlayer(_msg.FighterID);
            PartnerManager.Instance.OnPartnerLeave(_msg.FighterID);
        }
    }
}
