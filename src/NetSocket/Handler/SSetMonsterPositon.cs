/*
 * Decodes a monster position update and passes the monster's fighter id and its x and y
 * coordinates to the monster manager; buildMessage records the message id and must run before
 * action.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSetMonsterPositon : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_SET_MONSTER_POSITION _msg;

        public SSetMonsterPositon()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_SET_MONSTER_POSITION();
            _msg.MergeFrom(inputStream);
       }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            MonsterManager.Instance.HandleSetMonsterPosition(_msg.MonsterFighterID, _msg.PosX, _msg.PosY);
        }
    }
}
