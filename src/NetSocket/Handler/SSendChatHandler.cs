/*
 * Decodes an obretix_wwS_SEND_CHAT packet and wraps the same message twice. A MainChatTip is shown
 * on the main GUI, and a ChatMessage is delivered to the chat room panel only when that panel
 * exists.
 */
using Com.Message;
using Google.Protobuf;
using System;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SSendChatHandler : Handler.IMessageHandler
    {
        private int _msg_id;

        private obretix_wwS_SEND_CHAT _msg;

        public SSendChatHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_SEND_CHAT();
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
            MainChatTip tipChat = new MainChatTip(_msg);
            GUIManager.MainGUIPanel.ShowTalkMsg(tipChat);

            // The ChatMessage is built even when the chat room panel is absent, but it is only
            // delivered if the panel check passes.
            ChatMessage chatMessage = new ChatMessage(_msg);
            // Casting to UnityEngine.Object makes the check use Unity's equality, so a destroyed
            // panel counts as null.
            if ((UnityEngine.Object)GUIManager.chattingroomPanel != (UnityEngine.Object)null)
            {
                GUIManager.chattingroomPanel.OnGetNewChatMessage(chatMessage);
            }
        }
    }
}
