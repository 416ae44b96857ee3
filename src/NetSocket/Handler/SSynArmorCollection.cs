/*
 * Updates one slot of the armor collection state from the server. action writes State into
 * ArmorStateList at Idx and refreshes the splice-armor display. When State is 1, it also sets a
 * callback on the splice-armor data and opens the splice-armor view from the main panel.
 */
using com.game.data;
using com.game.data.bean;
using Com.Message;

namespace NetSocket.Handler
{
	public class SSynArmorCollection : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_JIJIA_COLLECTION _msg;

		public SSynArmorCollection() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_JIJIA_COLLECTION();
			this._msg.MergeFrom(_input);
		}

		public string getMessageString()
		{
			if (this._msg == null)
			{
				return string.Empty;
			}
			else
			{
				return this._msg.ToString();
			}
		}

		public void action()
		{
			// Nothing is written unless the list already holds exactly six entries.
			if (PadDataManager._spliceArmorData.ArmorStateList.Count == 6)
			{
				PadDataManager._spliceArmorData.ArmorStateList[_msg.Idx] = _msg.State;
                PadDataManager._spliceArmorData.InitSpliceArmorShow();
				if (_msg.State == 1)
				{
					// The callback is only assigned here, not run. It reads _msg.Idx when invoked
					// and drives that slot's flow-light effect.
					PadDataManager._spliceArmorData.OnArmorOver = () => {
						GUIManager._Pad_SpliceArmor.ArmorTaskShowList[_msg.Idx].bgTex.GetComponent<EffectFlowLightForTex>().Effect.SetBg(false);
						GUIManager._Pad_SpliceArmor.ArmorTaskShowList[_msg.Idx].bgTex.GetComponent<EffectFlowLightForTex>().PlayTween();
					};

					
					GUIManager.MainGUIPanel.ShowSpliceArmor();
				}
			}
			
		}
	}

}
