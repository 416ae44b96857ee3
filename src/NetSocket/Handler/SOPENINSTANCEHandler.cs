/*
 * Calls the NPC panel's ShowPad with 6, then fills its Type4 view with the message's PlayerID
 * list, Num, Time and InstanceId.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SOpenInstanceHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_OPEN_INSTANCE _msg;
        public SOpenInstanceHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_OPEN_INSTANCE();
            _msg.MergeFrom(cis);
        }

        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        public void action()
        {
            GUIManager.NpcPanel.ShowPad(true, 6);
            // ShowPad has already run when UpdateData fills Type4, and every value comes straight
            // from the message unchanged.
            GUIManager.NpcPanel.Type4.UpdateData(_msg.PlayerID.ToList(), _msg.Num, _msg.Time, _msg.InstanceId);
        }
    }
}
