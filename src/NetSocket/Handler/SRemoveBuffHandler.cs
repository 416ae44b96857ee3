/*
 * Removes buffs from a fighter when the server reports them ended. For the local player it also
 * prunes the main panel's buff list and refreshes the count before telling the buff manager. For
 * another fighter in Recipients whose components are initialised, it only tells that fighter's
 * buff manager. In both paths, a removed buff whose config BUFF_TYPE is 19 also zeroes the
 * fighter's hd and max hd and hides its head hd display.
 */
using com.game.data;
using com.game.data.bean;

namespace NetSocket.Handler
{
	public class SRemoveBuffHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_REMOVE_BUFF _msg;

		public SRemoveBuffHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_REMOVE_BUFF();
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
			if (this._msg.TargetID == PlayerManager.characterInfo.fighterId)
			{
				foreach (int buffId in this._msg.BuffID)
				{
					for (int n = 0; n < GUIManager.MainGUIPanel.BuffSkillList.Count; n++)
					{
						if (GUIManager.MainGUIPanel.BuffSkillList[n].BuffId == buffId)
						{
							// n-- steps back after RemoveAt so the entry that slides into slot n
							// is checked too. For example, two adjacent entries with the same
							// BuffId are both removed.
							GUIManager.MainGUIPanel.BuffSkillList.RemoveAt(n--);
						}
					}
					GUIManager.MainGUIPanel.UpdateBuffCount();
					PlayController.Instance.components.buffmgr.RemoveBuff(buffId);
					if (LoadConfigManager.SkillBuffContainer.dict.ContainsKey(buffId))
					{
						T_base_skill_buff sbuff = LoadConfigManager.SkillBuffContainer.dict[buffId];
						// Zeroes characterInfo first and then copies those zeros into the health
						// component, so both agree before UpdateUI redraws.
						if (sbuff.BUFF_TYPE == 19)
						{
							PlayerManager.characterInfo.max_hd = 0;
							PlayerManager.characterInfo.hd = 0;
							PlayerManager.Instance.PlayerController.components.health.currenthd = PlayerManager.characterInfo.hd;
							PlayerManager.Instance.PlayerController.components.health.maxHd = PlayerManager.characterInfo.max_hd;
							HeadTextEffectManager.Instance.SetHdShowState(PlayerManager.characterInfo.fighterId, false);
							PlayController.Instance.components.health.UpdateUI();
						}
					}
				}
			}
			else if (PlayerManager.Instance.Recipients.ContainsKey(this._msg.TargetID))
			{
				BaseController contrl = PlayerManager.Instance.Recipients[this._msg.TargetID];
				// If the fighter's components are not initialised yet, this message changes
				// nothing for it.
				if (contrl.IsCompInitialed_get)
				{
					foreach (int buffId in this._msg.BuffID)
					{	 
						contrl.components.buffmgr.RemoveBuff(buffId);
						if (LoadConfigManager.SkillBuffContainer.dict.ContainsKey(buffId))
						{
							T_base_skill_buff sbuff = LoadConfigManager.SkillBuffContainer.dict[buffId];
							if (sbuff.BUFF_TYPE == 19)
							{
								HeadTextEffectManager.Instance.SetHdShowState(this._msg.TargetID, false);
								contrl.components.health.currenthd = 0;
								contrl.components.health.maxHd = 0;
								contrl.components.health.UpdateUI();
							}
						}
					}	
				}
			}
		}
	}

}
