/*
 * Starts a jump for the fighter named in the message: the local player jumps using the jump-point
 * config, and the remote player manager is notified for every fighter id, including the local one.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SStartJump : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_JUMP_BEGIN _msg;

        public SStartJump()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_JUMP_BEGIN();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            // Only the local fighter triggers the controller jump and the AI jump data.
            if (_msg.FighterID == PlayerManager.characterInfo.fighterId)
            {
                com.game.data.bean.T_base_jump_point data = null;
                // A jump id missing from the config skips the local jump without error; the remote
                // notification below still runs.
                if (LoadConfigManager.Jump_pointContainer.dict.TryGetValue(_msg.JumpID, out data))
                {
                    PlayController.Instance.JumpToPos(data);

                    PlayController.Instance.components.aiMgr.SetJumpData(data);
                }
            }

            if (RemotePlayerManager.Instance != null)
            {
                RemotePlayerManager.Instance.HandleStartRemoteJump(_msg.FighterID, _msg.JumpID);
            }
        }
    }
}
