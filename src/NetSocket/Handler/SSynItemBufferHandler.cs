/*
 * Merges item buffs from the server into the main panel's item buff list and the player's buff
 * manager. Each incoming buff is compared by config BUFF_TYPE with the listed ones. A new type is
 * appended and added to the manager. A matching type is replaced only when the incoming id is not
 * lower.
 */
using com.game.data.bean;
using com.game.data;

namespace NetSocket.Handler
{
	public class SSynItemBufferHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_SYN_ITEM_BUFF _msg;

		public SSynItemBufferHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_SYN_ITEM_BUFF();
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
			foreach (Com.Message.obretix_wwItemBuffMsg buffItem in _msg.obretix_wwItemBuffMsg)
			{
				T_base_buff btb = LoadConfigManager.BuffContainer.dict[buffItem.BuffID];
				bool hascommontype = false;
				for (var i = 0; i < GUIManager.MainGUIPanel.BuffItemList.Count; i++)
				{
					T_base_buff comparebtb = LoadConfigManager.BuffContainer.dict[GUIManager.MainGUIPanel.BuffItemList[i].BuffId];
					// For the same type, an equal or higher incoming id replaces the listed entry
					// and swaps the buff in the manager; a lower id leaves it. For example, listed
					// 101 with incoming 105 is replaced, while incoming 99 is dropped.
					if(btb.BUFF_TYPE == comparebtb.BUFF_TYPE)
					{
						if(buffItem.BuffID >= GUIManager.MainGUIPanel.BuffItemList[i].BuffId)
						{
							PlayController.Instance.components.buffmgr.RemoveBuff(GUIManager.MainGUIPanel.BuffItemList[i].BuffId);
							GUIManager.MainGUIPanel.BuffItemList[i] = new BuffItem(buffItem);
							PlayController.Instance.components.buffmgr.AddBuff(buffItem);
						}
						hascommontype = true;
					}
				}
                // hascommontype is set by any same-type match, even a lower id, so such a buff is
                // neither swapped in nor appended.
                if (!hascommontype)
                {
					GUIManager.MainGUIPanel.BuffItemList.Add(new BuffItem(buffItem));
					PlayController.Instance.components.buffmgr.AddBuff(buffItem);
				}
                    
				PlayController.Instance.components.buffmgr.UpdateOwnedBuffs();
			}

			// The count refresh runs once after all incoming buffs, while UpdateOwnedBuffs runs
			// per buff.
			GUIManager.MainGUIPanel.UpdateBuffCount();
		}
	}

}
