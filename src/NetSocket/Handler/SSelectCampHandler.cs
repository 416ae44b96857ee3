/*
 * Applies the server's camp choice. action stores the camp, plays the matching side effect on the
 * camp panel, updates the main character's head display and plays a named effect on the player
 * controller.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
    public class SSelectCampHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_SELECT_CAMP _msg;

        public SSelectCampHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream stream1 = new CodedInputStream(data);
            this._msg = new obretix_wwS_SELECT_CAMP();
            this._msg.MergeFrom(stream1);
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
            PlayerManager.characterInfo.camp = (uint)_msg.Camp;
            // Camp 0 starts the left effect and camp 1 the right one. Any other value skips the
            // panel effect but still updates the head display below.
            if (PlayerManager.characterInfo.camp == 0)
            {
                GUIManager.ChoseCampPanel.StartLeftEffect();
            }
            else if (PlayerManager.characterInfo.camp == 1)
            {
                GUIManager.ChoseCampPanel.StartRightEffect();
            }

            // This needs PlayController.Instance and its MainObject to be set, since neither is
            // checked.
            GUIManager.headsDisplay.ChangeCamp(PlayController.Instance.MainObject.transform,_msg.Camp);
            SkillManager.PlayEffectWithName("zhengying", "effect_root", PlayController.Instance, false);
        }
    }
}
