/*
 * Reacts to the server's new-mail notice by resetting the inbox to page 1, requesting that page
 * again and showing the mail tip on the main panel. action does not read the parsed message's
 * fields.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SNoticeHaveNewMailHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_NOTICE_HAVE_NEW_MAIL _msg;

        public SNoticeHaveNewMailHandler() { }

        public void action()
        {
            // The local page cursor is set to 1 before page 1 is requested, so the cursor and the
            // request name the same page.
            GameDataManager.mailData.setCurInboxPage(1);
            //（这样，每次红点出现 就一定会去重拉邮件列表）
            CServicesMail.SendGetInboxPageList(1);
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Mail, 0);
        }


        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_NOTICE_HAVE_NEW_MAIL();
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
    }
}
