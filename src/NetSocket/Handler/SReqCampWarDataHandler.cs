/*
 * Decodes an obretix_wwS_REQ_CAMP_WAR_DATA packet and gives the whole message to the activity hall
 * panel's OnReqCampWarData. action requires buildMessage to have run.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SReqCampWarDataHandler : Handler.IMessageHandler
    {
        private int _msg_id;

        private obretix_wwS_REQ_CAMP_WAR_DATA _msg;

        public SReqCampWarDataHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            // Each packet gets a fresh message, so nothing from earlier replies merges in.
            _msg = new obretix_wwS_REQ_CAMP_WAR_DATA();
            _msg.MergeFrom(input);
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
            GUIManager.ActivityHallPanel.OnReqCampWarData(_msg);
        }
    }
}
