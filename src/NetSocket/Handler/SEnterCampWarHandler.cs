/*
 * Decodes an obretix_wwS_ENTER_CAMP_WAR packet and fans it out to camp fight data and the UI.
 * action first records the entry in PadDataManager's camp fight data and tells the guide panel. It
 * then has the main GUI leave the current map and hides the tooltip panel, so the handler touches
 * both game data and several panels in one pass.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SEnterCampWarHandler : Handler.IMessageHandler
    {
        private int _msg_id;

        private obretix_wwS_ENTER_CAMP_WAR _msg;

        public SEnterCampWarHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_ENTER_CAMP_WAR();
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
            // The same message object goes to the data layer and to the guide panel.
            PadDataManager._campfightData.OnEnterCampWar(_msg);
            GUIManager.CopyGuidePanel.OnEnterCampWar(_msg);

            GUIManager.MainGUIPanel.OnLeaveCurMap();
            // Passing false hides the tip panel after the map switch has been started.
            UIToolTipManager.Instance.ShowTipPanel(false);
        }
    }
}
