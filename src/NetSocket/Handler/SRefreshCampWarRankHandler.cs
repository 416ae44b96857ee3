/*
 * Decodes an obretix_wwS_REFRESH_CAMP_WAR_RANK packet and hands the same message to two places:
 * the camp fight data first, then the guide panel. buildMessage must have run before action.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SRefreshCampWarRankHandler : Handler.IMessageHandler
    {
        private int _msg_id;

        private obretix_wwS_REFRESH_CAMP_WAR_RANK _msg;

        public SRefreshCampWarRankHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            // A new instance per packet means MergeFrom starts from empty fields, so rank entries
            // from the previous refresh are not merged in.
            _msg = new obretix_wwS_REFRESH_CAMP_WAR_RANK();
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
            // The data layer receives the rank update before the guide panel is told about it.
            PadDataManager._campfightData.OnRefreshCampWarRank(_msg);
            GUIManager.CopyGuidePanel.OnRefreshCampWarRank(_msg);
        }
    }
}
