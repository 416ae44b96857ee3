/*
 * Decodes a refit upgrade result and passes its id, level and success flag to the mechanical armor
 * data, then fires any pending refit callback; buildMessage must set _msg before action.
 */
using Com.Message;
using Google.Protobuf;
namespace NetSocket.Handler
{
    class SMsRefitUpgradeHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_JIJIA_MODIFY _msg;
        public SMsRefitUpgradeHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_JIJIA_MODIFY();
            _msg.MergeFrom(inputStream);

        }



        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            PadDataManager._mechanicalArmorData.MsRefitUpgradeMsgReturn(_msg.Id, _msg.Level, _msg.Succ);
            // The callback runs at most once per reply and is then cleared, so a later upgrade
            // reply does not repeat it unless it is set again.
            if (PadDataManager._mechanicalArmorData.RefitArmorAction != null)
            {
                PadDataManager._mechanicalArmorData.RefitArmorAction();
                PadDataManager._mechanicalArmorData.RefitArmorAction = null;
            }
        }
    }
}
