/*
 * Decodes an obretix_wwS_RECEIVE_CAMP_WAR_REWARD packet. action then notifies the activity hall
 * panel through OnHaveGetCampWarReward without reading any field of the message.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    /// <summary>
    /// Unlike the other handlers this class has no access modifier, so it is internal to its
    /// assembly.
    /// </summary>
    class SReceiveCampWarRewardHandler : Handler.IMessageHandler
    {
        private int _msg_id;

        private obretix_wwS_RECEIVE_CAMP_WAR_REWARD _msg;

        public SReceiveCampWarRewardHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            // A new instance per packet keeps MergeFrom from adding to earlier data.
            _msg = new obretix_wwS_RECEIVE_CAMP_WAR_REWARD();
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
            GUIManager.ActivityHallPanel.OnHaveGetCampWarReward();
        }
    }
}
