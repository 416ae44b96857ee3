/*
 * Decodes an obretix_wwS_EQUIPMENT_UPLEVEL packet into a single StepLvData entry of step, level
 * and exp. It passes that entry as a one-element list to the role info data. If the role info
 * panel is open, it also plays an effect and rechecks the role-equip red point.
 */
using System.Collections.Generic;
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SEquipmentUpLevelHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_EQUIPMENT_UPLEVEL _msg;

		public SEquipmentUpLevelHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			_msg = new obretix_wwS_EQUIPMENT_UPLEVEL();
			_msg.MergeFrom(input);
		}
		
		public string getMessageString()
		{
			if (_msg == null) {
				return String.Empty;
			}
			return _msg.ToString();
		}
		
		public void action()
		{
			StepLvData nowdata = new StepLvData();
			nowdata.step = _msg.AdvanceLevel;
			nowdata.level = _msg.UpLevel;
			nowdata.exp = _msg.Exp;
            
            // UpdateStepsData takes a list, so the single entry is wrapped in one.
            System.Collections.Generic.List<StepLvData> list = new System.Collections.Generic.List<StepLvData>();
			list.Add(nowdata);

			PadDataManager._roleInfoData.UpdateStepsData(list);
			if (GUIManager._Pad_RoleInfo != null) {
				// The flag is true only when the level is 1 and exp is 0. For example, level 1
				// with exp 0 gives true, while level 1 with exp 5 or level 3 with exp 0 gives
				// false.
				GUIManager._Pad_RoleInfo.PlayEff((nowdata.level == 1) && (nowdata.exp == 0));
			}
			// The panel is checked again before the red point refresh, so that step is skipped
			// when the panel is closed.
			if (GUIManager._Pad_RoleInfo != null) {
				GUIManager._Pad_RoleInfo.CheckRedPoint(RedPointIndex.ROLE_EQUIP);
			}
		}
	}
}
