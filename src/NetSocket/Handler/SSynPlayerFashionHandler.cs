/*
 * Handles a player fashion sync. action either requests a full fashion list or applies this
 * message to the armor and fashion data, and then fires any pending one-shot callbacks.
 */
namespace NetSocket.Handler {
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SSynPlayerFashionHandler : IMessageHandler {
		private int _msg_id;
		private obretix_wwS_SYN_PLAYER_FASHION _msg;
		
		public SSynPlayerFashionHandler() {
		}
		
		public void buildMessage(byte[] data , int messageId) {
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_SYN_PLAYER_FASHION();
			_msg.MergeFrom(stream);
		}
		
		public string getMessageString() {
			if (_msg == null) {
				return string.Empty;
			}
			return _msg.ToString();
		}
		
		public void action() {
			// While IsSetFightState is set, this message's content is not applied. A fresh list is
			// requested instead, and the flag is cleared so the next sync applies its data
			// directly.
			if (PadDataManager._mechanicalArmorData.IsSetFightState) {
				PadDataManager._fasionShow.SendFashionGetList ();
				PadDataManager._mechanicalArmorData.IsSetFightState = false;
			} else {
				//机械装甲替身数据刷新
				PadDataManager._mechanicalArmorData.SynPlayerFashionMsgReturn (_msg);
				//时装替身数据刷新
				PadDataManager._fasionShow.SynPlayerFashionMsgReturn (_msg);
			}

			// These callbacks fire in this handler even when only a list request was sent, so they
			// run before that list reply arrives. Each is cleared after invoking, so it runs once.
			if (PadDataManager._fasionShow.CheckRedAction != null) {
				PadDataManager._fasionShow.CheckRedAction.Invoke ();
				PadDataManager._fasionShow.CheckRedAction = null;
			}

			if (PadDataManager._mechanicalArmorData.AutoFightArmorAC2 != null) {
				PadDataManager._mechanicalArmorData.AutoFightArmorAC2.Invoke ();
				PadDataManager._mechanicalArmorData.AutoFightArmorAC2 = null;
			}
		}
	}
}
