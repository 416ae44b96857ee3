/*
 * Applies buffs the server reports for one or more fighters. For the local player, each entry
 * updates the panel's buff list in place or appends to it. The buff manager receives the buff
 * unless its Times is 0, and the buff's damage words are shown. Other fighters in Recipients with
 * initialised components get the buff manager and damage-words steps, but no panel list change.
 */
using com.game.data.bean;
using com.game.data;



namespace NetSocket.Handler
{
	public class SSkillBuffHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_SKILL_BUFF _msg;

		public SSkillBuffHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_SKILL_BUFF();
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
			foreach (Com.Message.obretix_wwSkillBuffMsg bufftest in this._msg.BuffMsg)
			{
				if (bufftest.TargetID == PlayerManager.characterInfo.fighterId)
				{
					bool alreadyhas = false;
					// Every list entry with the same BuffId is replaced by a fresh BuffSkill, so a
					// repeated buff refreshes rather than duplicates. An id that is not found is
					// appended instead.
					for (int i = 0; i < GUIManager.MainGUIPanel.BuffSkillList.Count; i++)
					{
						if (bufftest.BuffID == GUIManager.MainGUIPanel.BuffSkillList[i].BuffId)
						{
							GUIManager.MainGUIPanel.BuffSkillList[i] = new BuffSkill(bufftest);
							alreadyhas = true;
						}
					}
					if(!alreadyhas)
						GUIManager.MainGUIPanel.BuffSkillList.Add(new BuffSkill(bufftest));
					// Scans the panel list for entries whose Times is 0 and removes them with
					// RemoveAt.
					for (int i = 0; i < GUIManager.MainGUIPanel.BuffSkillList.Count; i++)
					{
						if (GUIManager.MainGUIPanel.BuffSkillList[i].Times == 0)
							GUIManager.MainGUIPanel.BuffSkillList.RemoveAt(i);
					}

					// A Times of 0 skips AddBuff, but UpdateOwnedBuffs and the damage words still
					// run afterwards.
					if (bufftest.Times != 0)
					{
						PlayController.Instance.components.buffmgr.AddBuff(bufftest);
					}
					PlayController.Instance.components.buffmgr.UpdateOwnedBuffs();

					PlayerManager.DamageProcess.ShowBuffDamageWords(bufftest.BuffID, bufftest.TargetID, bufftest.FighterID, bufftest.Value, bufftest.Hp, 0, 0);

					GUIManager.MainGUIPanel.UpdateBuffCount();
				}
				else if (PlayerManager.Instance.Recipients.ContainsKey(bufftest.TargetID))
				{
					BaseController contrl = PlayerManager.Instance.Recipients[bufftest.TargetID];
					if (contrl.IsCompInitialed_get)
					{
						if (bufftest.Times != 0)
						{
							contrl.components.buffmgr.AddBuff(bufftest);
						}
						contrl.components.buffmgr.UpdateOwnedBuffs();
						PlayerManager.DamageProcess.ShowBuffDamageWords(bufftest.BuffID, bufftest.TargetID, bufftest.FighterID, bufftest.Value, bufftest.Hp, 0, 0);
					}
				}
			}
		}
	}

}
