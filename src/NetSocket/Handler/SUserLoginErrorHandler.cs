/*
 * Forces the client to quit on a login error. action ignores the parsed fields. It either shows a
 * system tip whose two callbacks both call Application.Quit, or quits at once when no tooltip
 * manager exists.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SUserLoginErrorHandler : MonoBehaviour, IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_LOGIN_ERROR _msg;

        public SUserLoginErrorHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {

            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_LOGIN_ERROR();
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
            if (UIToolTipManager.Instance != null)
            {
                // The fixed text is a forced-offline notice, and whichever button the player
                // picks, the application quits.
                UIToolTipManager.Instance.ToolSystemTip.Show("您已经进行了3个小时的游戏，根据国家规定，为了保护您的健康，现在强制您下线。", delegate ()
                {
                    Application.Quit();
                }, delegate ()
                    {
                        Application.Quit();
                    });
            }
            else
            {
                // Without the tooltip manager there is no dialog to wait on, so the client quits
                // immediately.
                Application.Quit();
            }

        }
    }
}
