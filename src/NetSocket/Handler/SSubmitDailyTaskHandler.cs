/*
 * Decodes an obretix_wwS_SUBMIT_DAILY_TASK message, hands it to the mission data's
 * GetSubmitDailyTask, and then plays the main panel's mission-complete effect only when the
 * submitted task's daily task config row lists "0" as its next task.
 */
using com.game.data.bean;
using UnityEngine;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSubmitDailyTaskHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_SUBMIT_DAILY_TASK _msg;


        public SSubmitDailyTaskHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_SUBMIT_DAILY_TASK();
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
            PadDataManager._missionData.GetSubmitDailyTask(_msg);
            T_base_daily_task baseTask;
            // A TaskID with no config row skips the effect without any message.
            if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(_msg.TaskID, out baseTask))
            {
                // Example: NEXT_TASK_ID "0" plays the effect; any other text, such as "1002", does
                // not, since the strings are compared exactly.
                if ("0" == baseTask.NEXT_TASK_ID)
                {
                    GUIManager.MainGUIPanel.PlayMissonCompleteEffect();
                }
            }
        }

    }
}
