/*
 * Applies a server-confirmed PK mode change. buildMessage parses the protobuf bytes into _msg, and
 * action must run after it. action stores the mode, refreshes the main panel and nearby head
 * displays, notifies the player controller if one exists, and shows a confirmation tip.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SChangePKStateHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_CHANGE_PK_MODE _msg;

        public SChangePKStateHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_CHANGE_PK_MODE();
            this._msg.MergeFrom(codedInputStream);
        }

        public string getMessageString()
        {
            if (this._msg == null)
            {
                return string.Empty;
            }
            return this._msg.ToString();
        }

        public void action()
        {
            // The mode is stored as a uint on the character info but passed to the panel
            // unchanged.
            PlayerManager.characterInfo.pk_state = (uint)_msg.PkMode;
            GUIManager.MainGUIPanel.ChangePk(_msg.PkMode);
            GUIManager.headsDisplay.UpdateHeadDisplayNear();
            if (PlayController.Instance != null)
            {
                PlayController.Instance.OnPkStateChanged();
            }
            UIToolTipManager.Instance.ShowPopTipMessage("PK模式切换成功", PopTipMsgType.SYSMSG_TYPE_RB1, 0);
        }
    }
}
