/*
 * Delivers the server's role list after login. action acts only while
 * SystemManager.instance.isLogin is false: it sets the flag and passes the message to the login
 * panel's OnLoginRoleList.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SUserLoginNewHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_USER_LOGIN_NEW _msg;

        public SUserLoginNewHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_USER_LOGIN_NEW();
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
            if (SystemManager.instance.isLogin == false)
            {
                // The flag is set before the panel check. If LoginPanel.Instance is null, the role
                // list is dropped, and later messages are still ignored while isLogin stays true.
                SystemManager.instance.isLogin = true;

                if (LoginPanel.Instance != null)
                {
                    LoginPanel.Instance.OnLoginRoleList(_msg);
                }
            }
        }

    }
}
