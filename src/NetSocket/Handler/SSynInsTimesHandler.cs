/*
 * Decodes obretix_wwS_SYN_INS_TIMES and drops it when PitMsg.Type is one of six listed
 * obretix_wwCopyType values. Any other type goes to copymapData.OnBuyInsTimes, the same call
 * SBuyInsTimesHandler makes.
 */
using System;
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;
namespace NetSocket.Handler
{
	public class SSynInsTimesHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_SYN_INS_TIMES _msg;
		
		public SSynInsTimesHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_SYN_INS_TIMES();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			//屏蔽副本以外的副本次数
			int type = _msg.PitMsg.Type;
			// Compares against the enum values cast to int. For example, a Type equal to
			// (int)obretix_wwCopyType.Ins_Type_Jjs returns here, while a type outside the six
			// reaches OnBuyInsTimes.
			if(type == (int)obretix_wwCopyType.Ins_Type_Ytzc || 
				type == (int)obretix_wwCopyType.Ins_Type_Nzsc || 
				type == (int)obretix_wwCopyType.Ins_Type_Jbfb || 
				type == (int)obretix_wwCopyType.Ins_Type_Jjs || 
				type == (int)obretix_wwCopyType.Ins_Type_Gmlc || 
				type == (int)obretix_wwCopyType.Ins_Type_Ggk){
				return;
			}
			
			GameDataManager.copymapData.OnBuyInsTimes(_msg.PitMsg);
		}
	}
}
