/*
 * Handles the server's forced logout. action switches on the result code and logs each known
 * reason. For codes 1, 2 and 5 it also shows a system tip built by OnOtherLogin or
 * OnAntiAddiction.
 */
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SUserLogout : MonoBehaviour, IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_USER_LOGOUT _msg;

        public SUserLogout()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new Com.Message.obretix_wwS_USER_LOGOUT();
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
            // Codes 3 and 4 are only logged, and codes outside 1 to 5 do nothing.
            switch (_msg.Rlt)
            {
                case 1:
                    Debug.LogError("其他地方登录");
                    OnOtherLogin("你的账号在其他地方登录,是否重新登录？");
                    break;
                case 2:
                    Debug.LogError("gm踢人");
                    // Code 2 reuses the anti-addiction dialog, so both of its buttons quit as
                    // well.
                    OnAntiAddiction("你已下线,是否重新登录？");
                    break;
                case 3:
                    Debug.LogError("发包数量太多疑似外挂");
                    break;
                case 4:
                    Debug.LogError("疑似使用加速器");
                    break;
                case 5:
                    Debug.LogError("防沉迷");
                    OnAntiAddiction("您已经进行了3个小时的游戏，根据国家规定，为了保护您的健康，现在强制您下线。");
                    break;
            }
        }

        /// <summary>
        /// The confirm callback restarts through SystemManager's change-role coroutine with
        /// siginLevel, and the other callback quits. With no tooltip manager, nothing is shown and
        /// the client keeps running.
        /// </summary>
        public void OnOtherLogin(string tips)
        {
            if (UIToolTipManager.Instance != null)
            {
                UIToolTipManager.Instance.ToolSystemTip.Show(tips, () => {
                    SystemManager.instance.StartCoroutines(SystemManager.instance.OnClickChangeRole(SystemManager.siginLevel));
                }, () =>
                {
                    Application.Quit();
                });
            }
        }

        /// <summary>
        /// Both callbacks quit, so the dialog only delays the exit. With no tooltip manager, the
        /// method does nothing.
        /// </summary>
        public void OnAntiAddiction(string tips)
        {
            if (UIToolTipManager.Instance != null)
            {
                UIToolTipManager.Instance.ToolSystemTip.Show(tips, () =>
                {
                    Application.Quit();
                }, () =>
                {
                    Application.Quit();
                });
            }
        }

    }
}
