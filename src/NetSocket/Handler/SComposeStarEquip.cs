/*
 * Decodes a protobuf star equip compose reply and reports the result through the same inlay
 * callback that SInlayStarEquip uses. The compose target ID goes in the item argument. Afterwards
 * the compose panel is hidden if it is open.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SComposeStarEquip : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_STARPRECIOUS_COMPOSE _msg;
		
		public SComposeStarEquip()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_STARPRECIOUS_COMPOSE();
			
			_msg.MergeFrom(input);
		}
		
		public string getMessageString()
		{
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}
		
		public void action()
		{
            //合成成功
			PadDataManager._starEquipData.OnInlayStarEquipMsgReturn(_msg.PlayerStarpreciousID, _msg.Pos, _msg.ComposeTargetID);

			// The null check lets this reply arrive before the star equip pad exists.
			// SetActive(false) runs only while the compose panel is active, so a panel that is
			// already closed is left untouched.
			if (GUIManager._Pad_StarEquip != null && GUIManager._Pad_StarEquip.StarAttackItemComposePanel.activeSelf)
			{
				GUIManager._Pad_StarEquip.StarAttackItemComposePanel.SetActive(false);
			}
		}
		#endregion
	}
}
