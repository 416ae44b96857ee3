/*
 * Decodes obretix_wwS_ENTER_ZLDT. action copies the id, boss list, end time and kill count into a
 * new EnterDbdtInfo, then shows the copy guide panel and gives it the message's EndTime.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SEnterZLDTHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_ENTER_ZLDT _msg;
		
		public SEnterZLDTHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_ENTER_ZLDT();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			EnterDbdtInfo info = new EnterDbdtInfo();
			info.zldtID = _msg.ZldtID;

			// Copies each protobuf boss entry field by field into an obretix_wwZldtBossMsg_ and
			// appends it in message order. An empty BossMsg adds nothing to info.bossMsg.
			foreach(Com.Message.obretix_wwZldtBossMsg msg in _msg.BossMsg)
			{
				obretix_wwZldtBossMsg_ t = new obretix_wwZldtBossMsg_();
				t.seq = msg.Seq;
				t.bossName = msg.BossName;
				t.revialTime = msg.RevialTime;
				t.posX = msg.PosX;
				t.posY = msg.PosY;
				t.fighterID = msg.FighterID;

				info.bossMsg.Add(t);
			}
			
			info.endtime = _msg.EndTime;
			info.killNum = _msg.KillNum;

			GUIManager.CopyGuidePanel.ShowPad(true);
			// The panel receives EndTime straight from the message. SZldtBuyTimeHandler later
			// changes it through RefreshEndtime.
			GUIManager.CopyGuidePanel.SetSingleInstanceData(_msg.EndTime);
		}
	}
}
