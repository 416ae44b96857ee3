/*
 * Decodes an obretix_wwS_REQ_CAMP_WAR_RANK_DATA packet and forwards the full message to the
 * activity hall panel's OnReqCampWarRankData. buildMessage must run first.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SReqCampWarRankDataHandler : Handler.IMessageHandler
    {
        private int _msg_id;

        private obretix_wwS_REQ_CAMP_WAR_RANK_DATA _msg;

        public SReqCampWarRankDataHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            // A new instance per call keeps repeated rank fields from piling up across packets.
            _msg = new obretix_wwS_REQ_CAMP_WAR_RANK_DATA();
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
            GUIManager.ActivityHallPanel.OnReqCampWarRankData(_msg);
        }
    }
}
