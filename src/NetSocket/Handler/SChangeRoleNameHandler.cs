/*
 * Applies a server reply that renames the player's character: buildMessage decodes the bytes into
 * _msg, and action, which must run after it, writes the new name into the character info and
 * refreshes the panels that show it.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SChangeRoleNameHandler : IMessageHandler
    {
        obretix_wwS_MODIFY_PLAYER_NAME _msg;

        public SChangeRoleNameHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_MODIFY_PLAYER_NAME();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            PlayerManager.characterInfo.name = _msg.Name;
            if (GUIManager.MainGUIPanel != null)
            {
                GUIManager.MainGUIPanel.SetCharacterInfo();
            }
            // The settings pad is touched only when it exists and is shown; its cancel handler
            // runs before the name field is overwritten, so the new name is what stays in that
            // field.
            if (GUIManager._Pad_SystemSet != null && GUIManager._Pad_SystemSet.IsShow())
            {
                GUIManager._Pad_SystemSet.OnCancelBtnClick();
                GUIManager._Pad_SystemSet.characterName.text = _msg.Name;
            }

            GUIManager.headsDisplay.UpdateHeadDisplayMine(PlayController.Instance);
        }
    }
}
