/*
 * Decodes an obretix_wwS_AGREE_JOIN_INSTANCE message and, in action, reports the joining player's
 * PlayerID, State and Num to the Type4 part of the NPC panel through OnPlayerJoin.
 */
using UnityEngine;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SAgreeJoinInstanceHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_AGREE_JOIN_INSTANCE _msg;


        public SAgreeJoinInstanceHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_AGREE_JOIN_INSTANCE();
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

            // Reads _msg directly, so this depends on buildMessage having run for the same message
            // first.
            GUIManager.NpcPanel.Type4.OnPlayerJoin(_msg.PlayerID, _msg.State, _msg.Num);

        }

    }
}
