/*
 * Queues delayed combat effects in one list and plays them back each frame. These are skill damage
 * split into timed portions, and hit-moves that wait for a trigger. The two InitialSkillDelay
 * methods read a per-skill show config and add entries due at Time.time plus configured delays.
 * InitialHitMoveDelayAct adds a move that only an explicit trigger performs. Update fires due
 * entries, and TriggerDelayHitMoveAct fires moves by source; both remove each entry and Release it
 * along with its payload. WhenAttChange writes the new hp and shield onto the target's info,
 * refreshes bars, and shows hit effects and damage text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.game.data.bean;

public class DamageProcess
{
	/// <summary>
	/// Pending actions in insertion order, not sorted by time, so Update scans the whole list every
	/// frame.
	/// </summary>
	private List<DelayActPerformInfo> DelayActList;

	public DamageProcess()
	{
		DelayActList = new List<DelayActPerformInfo>();
	}

	/// <summary>
	/// Multi-target scheduling from one skill result. Returns false when no config exists or the
	/// show type is 0 or unknown, meaning nothing was queued. Type 1 queues one hit, type 2 queues
	/// a first hit plus LOOPDAMAGECOUNT repeats, and type 3 queues up to four independent hits.
	/// Every portion carries the message's Hp and shield values unchanged; only the shown damage is
	/// scaled.
	/// </summary>
	public bool InitialSkillDelayDamages(string fromid, int baseskid, Com.Message.obretix_wwSkillResultMsg skillresult) //目前仅做伤害延迟
	{
		DelayActPerformInfo delayact = null;
		DelayDamageInfos dmginfos = null;

		T_base_delaydamageshow bs = LoadConfigManager.DelayDamageShowContainer.GetDamageShow(baseskid);

		if (bs == null)
		{
			return false;
		}

		switch (bs.SKDAMAGESHOWTYPE)
		{
			case 0:
				{
					return false;
				}
			case 1:
				{
					// One DelayDamageInfo per effect, all sharing a single due time. Example: Dmg
					// 1000 with DAMAGE1PERECENT 0.5 shows 500; the int cast truncates, so 0.333
					// gives 333.
					dmginfos = DelayDamageInfos.Allocate(baseskid, fromid, new List<DelayDamageInfo>());

					foreach (Com.Message.obretix_wwSkillEffectMsg item in skillresult.SkillEffect)
					{
						DelayDamageInfo dmginfo = DelayDamageInfo.Allocate(baseskid, item.TargetFighterID, fromid,
							(int)(item.Dmg * bs.DAMAGE1PERECENT), item.Hp, item.AtkType, bs.SKILLID,
							0, item.Hudundmg, item.Hudun);
						dmginfos.delayDamageInfos.Add(dmginfo);
					}

					// The fighter id is null because each DelayDamageInfo carries its own target.
					delayact = DelayActPerformInfo.Allocate(null, Time.time + bs.DAMAGE1DELAY,
						eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time, dmginfos);
					DelayActList.Add(delayact);

					return true;
				}
			case 2:
				{
					dmginfos = DelayDamageInfos.Allocate(baseskid, fromid, new List<DelayDamageInfo>());

					foreach (Com.Message.obretix_wwSkillEffectMsg item in skillresult.SkillEffect)
					{
						DelayDamageInfo dmginfo = DelayDamageInfo.Allocate(baseskid, item.TargetFighterID, fromid,
							(int)(item.Dmg * bs.DAMAGE1PERECENT), item.Hp, item.AtkType, bs.SKILLID,
							0, item.Hudundmg, item.Hudun);
						dmginfos.delayDamageInfos.Add(dmginfo);
					}

					DelayActList.Add(DelayActPerformInfo.Allocate(null, Time.time + bs.DAMAGE1DELAY,
						eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time, dmginfos));

					// Repeat i is due at DAMAGE1DELAY + DAMAGE2DELAY*(i+1). Example: delays 0.2
					// and 0.3 with a count of 2 give hits at +0.2, +0.5 and +0.8. Each repeat
					// needs a fresh DelayDamageInfos because every one is released when it fires.
					for (int i = 0; i < bs.LOOPDAMAGECOUNT; i++)
					{
						dmginfos = DelayDamageInfos.Allocate(baseskid, fromid, new List<DelayDamageInfo>());

						foreach (Com.Message.obretix_wwSkillEffectMsg item in skillresult.SkillEffect)
						{
							DelayDamageInfo dmginfo = DelayDamageInfo.Allocate(baseskid, item.TargetFighterID, fromid,
								(int)(item.Dmg * bs.DAMAGE2PERECENT), item.Hp, item.AtkType, bs.SKILLID,
								0, item.Hudundmg, item.Hudun);
							dmginfos.delayDamageInfos.Add(dmginfo);
						}

						DelayActList.Add(DelayActPerformInfo.Allocate(null,
							Time.time + bs.DAMAGE1DELAY + bs.DAMAGE2DELAY * (i + 1),
							eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time, dmginfos));
					}

					return true;
				}
			case 3:
				{
					// In this type each delay counts from now, not from the previous hit. A
					// portion whose delay is 0 or less is skipped entirely, so four zero delays
					// still return true with nothing queued.
					if (bs.DAMAGE1DELAY > 0.0f)
					{
						dmginfos = DelayDamageInfos.Allocate(baseskid, fromid, new List<DelayDamageInfo>());
						foreach (Com.Message.obretix_wwSkillEffectMsg item in skillresult.SkillEffect)
						{
							DelayDamageInfo dmginfo = DelayDamageInfo.Allocate(baseskid, item.TargetFighterID, fromid,
								(int)(item.Dmg * bs.DAMAGE1PERECENT), item.Hp, item.AtkType, bs.SKILLID,
								0, item.Hudundmg, item.Hudun);
							dmginfos.delayDamageInfos.Add(dmginfo);
						}

						DelayActList.Add(DelayActPerformInfo.Allocate(null, Time.time + bs.DAMAGE1DELAY,
							eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time, dmginfos));
					}

					if (bs.DAMAGE2DELAY > 0.0f)
					{
						dmginfos = DelayDamageInfos.Allocate(baseskid, fromid, new List<DelayDamageInfo>());
						foreach (Com.Message.obretix_wwSkillEffectMsg item in skillresult.SkillEffect)
						{
							DelayDamageInfo dmginfo = DelayDamageInfo.Allocate(baseskid, item.TargetFighterID, fromid,
								(int)(item.Dmg * bs.DAMAGE2PERECENT), item.Hp, item.AtkType, bs.SKILLID,
								0, item.Hudundmg, item.Hudun);
							dmginfos.delayDamageInfos.Add(dmginfo);
						}

						DelayActList.Add(DelayActPerformInfo.Allocate(null, Time.time + bs.DAMAGE2DELAY,
							eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time, dmginfos));
					}

					if (bs.DAMAGE3DELAY > 0.0f)
					{
						dmginfos = DelayDamageInfos.Allocate(baseskid, fromid, new List<DelayDamageInfo>());
						foreach (Com.Message.obretix_wwSkillEffectMsg item in skillresult.SkillEffect)
						{
							DelayDamageInfo dmginfo = DelayDamageInfo.Allocate(baseskid, item.TargetFighterID, fromid,
								(int)(item.Dmg * bs.DAMAGE3PERECENT), item.Hp, item.AtkType, bs.SKILLID,
								0, item.Hudundmg, item.Hudun);
							dmginfos.delayDamageInfos.Add(dmginfo);
						}

						DelayActList.Add(DelayActPerformInfo.Allocate(null, Time.time + bs.DAMAGE3DELAY,
							eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time, dmginfos));
					}

					if (bs.DAMAGE4DELAY > 0.0f)
					{
						dmginfos = DelayDamageInfos.Allocate(baseskid, fromid, new List<DelayDamageInfo>());
						foreach (Com.Message.obretix_wwSkillEffectMsg item in skillresult.SkillEffect)
						{
							DelayDamageInfo dmginfo = DelayDamageInfo.Allocate(baseskid, item.TargetFighterID, fromid,
								(int)(item.Dmg * bs.DAMAGE4PERECENT), item.Hp, item.AtkType, bs.SKILLID,
								0, item.Hudundmg, item.Hudun);
							dmginfos.delayDamageInfos.Add(dmginfo);
						}

						DelayActList.Add(DelayActPerformInfo.Allocate(null, Time.time + bs.DAMAGE4DELAY,
							eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time, dmginfos));
					}

					return true;
				}
			default:
				Debug.LogError("no this type damageshow type == " + bs.SKDAMAGESHOWTYPE);
				return false;
		}
	}

	/// <summary>
	/// Single-target variant of InitialSkillDelayDamages with the same show types and timing. A
	/// null message or empty target id returns false before the config lookup.
	/// </summary>
	public bool InitialSkillDelayDamage(string fromid, Com.Message.obretix_wwSkillEffectMsg msg, int baseskid)
	{
		if (msg == null || string.IsNullOrEmpty(msg.TargetFighterID))
		{
			return false;
		}

		DelayActPerformInfo delayact = null;

		T_base_delaydamageshow bs = LoadConfigManager.DelayDamageShowContainer.GetDamageShow(baseskid);

		if (bs == null)
		{
			return false;
		}

		switch (bs.SKDAMAGESHOWTYPE)
		{
			case 0:
				{
					return false;
				}
			// With a single target the DelayDamageInfo itself is the action payload, not a
			// DelayDamageInfos; TriggerDelayAct and ClearAllDelayAction take either.
			case 1:
				{
					delayact = DelayActPerformInfo.Allocate(msg.TargetFighterID, Time.time + bs.DAMAGE1DELAY,
						eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time,
						DelayDamageInfo.Allocate(baseskid, msg.TargetFighterID, fromid,
							(int)(msg.Dmg * bs.DAMAGE1PERECENT), msg.Hp, msg.AtkType,
							bs.SKILLID, 0, msg.Hudundmg, msg.Hudun));
					DelayActList.Add(delayact);

					return true;
				}
			case 2:
				{
					DelayActList.Add(DelayActPerformInfo.Allocate(msg.TargetFighterID, Time.time + bs.DAMAGE1DELAY,
						eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time,
						DelayDamageInfo.Allocate(baseskid, msg.TargetFighterID, fromid,
							(int)(msg.Dmg * bs.DAMAGE1PERECENT), msg.Hp, msg.AtkType,
							bs.SKILLID, 0, msg.Hudundmg, msg.Hudun)));

					// Same schedule as the multi-target loop: repeat i lands DAMAGE2DELAY*(i+1)
					// after the first hit.
					for (int i = 0; i < bs.LOOPDAMAGECOUNT; i++)
					{
						DelayActList.Add(DelayActPerformInfo.Allocate(msg.TargetFighterID,
							Time.time + bs.DAMAGE1DELAY + bs.DAMAGE2DELAY * (i + 1),
							eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time,
							DelayDamageInfo.Allocate(baseskid, msg.TargetFighterID, fromid,
								(int)(msg.Dmg * bs.DAMAGE2PERECENT), msg.Hp, msg.AtkType, bs.SKILLID, 0,
								msg.Hudundmg, msg.Hudun)));
					}

					return true;
				}
			case 3:
				{
					if (bs.DAMAGE1DELAY > 0.0f)
					{
						DelayActList.Add(DelayActPerformInfo.Allocate(msg.TargetFighterID, Time.time + bs.DAMAGE1DELAY,
							eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time,
							DelayDamageInfo.Allocate(baseskid, msg.TargetFighterID, fromid,
								(int)(msg.Dmg * bs.DAMAGE1PERECENT), msg.Hp, msg.AtkType, bs.SKILLID, 0, msg.Hudundmg,
								msg.Hudun)));
					}

					if (bs.DAMAGE2DELAY > 0.0f)
					{
						DelayActList.Add(DelayActPerformInfo.Allocate(msg.TargetFighterID, Time.time + bs.DAMAGE2DELAY,
							eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time,
							DelayDamageInfo.Allocate(baseskid, msg.TargetFighterID, fromid,
								(int)(msg.Dmg * bs.DAMAGE2PERECENT), msg.Hp, msg.AtkType, bs.SKILLID, 0, msg.Hudundmg,
								msg.Hudun)));
					}

					if (bs.DAMAGE3DELAY > 0.0f)
					{
						DelayActList.Add(DelayActPerformInfo.Allocate(msg.TargetFighterID, Time.time + bs.DAMAGE3DELAY,
							eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time,
							DelayDamageInfo.Allocate(baseskid, msg.TargetFighterID, fromid,
								(int)(msg.Dmg * bs.DAMAGE3PERECENT), msg.Hp, msg.AtkType, bs.SKILLID, 0, msg.Hudundmg,
								msg.Hudun)));
					}

					if (bs.DAMAGE4DELAY > 0.0f)
					{
						DelayActList.Add(DelayActPerformInfo.Allocate(msg.TargetFighterID, Time.time + bs.DAMAGE4DELAY,
							eDelayActionType.SkillDamageActionInfo, eDelayActTriggerType.Time,
							DelayDamageInfo.Allocate(baseskid, msg.TargetFighterID, fromid,
								(int)(msg.Dmg * bs.DAMAGE4PERECENT), msg.Hp, msg.AtkType, bs.SKILLID, 0, msg.Hudundmg,
								msg.Hudun)));
					}

					return true;
				}
			default:
				Debug.LogError("no this type damageshow type == " + bs.SKDAMAGESHOWTYPE);
				return false;
		}
	}


	/// <summary>
	/// The entry expires two seconds after being queued. With trigger type
	/// ActieTriggerThenTimeAbandon, Update drops it without moving anyone once that time passes.
	/// Only TriggerDelayHitMoveAct or ClearAllDelayAction actually perform the move on targetId.
	/// </summary>
	public void InitialHitMoveDelayAct(string srcId, string targetId, int movetype, Vector2 targetP)
	{
		DelayHitMoveActionInfo deltinfo =
			DelayHitMoveActionInfo.Allocate(srcId, movetype, targetP);
		DelayActList.Add(DelayActPerformInfo.Allocate(targetId, Time.time + 2.0f,
			eDelayActionType.UnderAttackAction, eDelayActTriggerType.ActieTriggerThenTimeAbandon,
			deltinfo));
	}

	/// <summary>
	/// Runs once per frame. Each entry that is due is fired, unless it is an abandon type, and is
	/// then removed and released.
	/// </summary>
	public void Update()
	{
		if (DelayActList == null)
		{
			return;
		}

		if (PlayController.Instance != null)
		{
			PadDataManager._systemSetData.AutoUsePotion();
		}

		for (int i = 0; i < DelayActList.Count; i++)
		{
			DelayActPerformInfo delStr = DelayActList[i];

			if (delStr == null)
			{
				Debug.LogError("there is a null delayaction");
				continue;
			}

			// None and unrecognised trigger types fall through and fire on the first Update after
			// being queued. The time-based types wait until ActTime is no longer in the future.
			switch (delStr.TriggerType)
			{
				case eDelayActTriggerType.None:
					break;
				case eDelayActTriggerType.Time:
				case eDelayActTriggerType.ActiveTriggerThenTimeTrigger:
				case eDelayActTriggerType.ActieTriggerThenTimeAbandon:
					if (delStr.ActTime > Time.time)
					{
						continue;
					}
					break;
				default:
					break;
			}

			// An abandon-type entry that reaches this point has timed out, so it is removed
			// without being applied.
			if (delStr.TriggerType != eDelayActTriggerType.ActieTriggerThenTimeAbandon)
			{
				TriggerDelayAct(delStr);
			}

			// Decrementing i after RemoveAt keeps the element that shifted into slot i from being
			// skipped. The entry is released only after it leaves the list.
			DelayActList.RemoveAt(i);
			i--;

			DelayActPerformInfo.Release(delStr);
		}
	}

	/// <summary>
	/// Applies one entry's payload by action type and then releases that payload. Entries already
	/// marked IsSent are skipped here, but their callers still remove and release them.
	/// </summary>
	private void TriggerDelayAct(DelayActPerformInfo delayact)
	{
		if (!delayact.IsSent)
		{
			switch (delayact.type)
			{
				case eDelayActionType.None:
					break;
				case eDelayActionType.SkillDamageActionInfo:
					// The payload's runtime type decides the path: a single DelayDamageInfo comes
					// from the single-target scheduler, otherwise it is a DelayDamageInfos batch.
					if (delayact.Data is DelayDamageInfo) { WhenAttChange((DelayDamageInfo)delayact.Data); DelayDamageInfo.Release((DelayDamageInfo)delayact.Data); break; }
					TriggerDelayDmgInfos((DelayDamageInfos) (delayact.Data));
					DelayDamageInfos.Release((DelayDamageInfos) (delayact.Data));
					break;
				case eDelayActionType.UnderAttackAction:
					WhenHitMoveackAct(delayact.fighterid, (DelayHitMoveActionInfo) delayact.Data);
					DelayHitMoveActionInfo.Release((DelayHitMoveActionInfo) delayact.Data);
					break;
				default:
					break;
			}
		}
	}

	/// <summary>
	/// Fires every queued hit-move whose source fighter matches srcid, regardless of its ActTime.
	/// This is the active trigger that beats the two-second abandon timeout.
	/// </summary>
	public void TriggerDelayHitMoveAct(string srcid)
	{
		for (int i = 0; i < DelayActList.Count; i++)
		{
			DelayActPerformInfo delStr = DelayActList[i];

			if (delStr == null)
			{
				Debug.LogError("there is a null delayaction");
				continue;
			}

			if (delStr.type != eDelayActionType.UnderAttackAction)
			{
				continue;
			}

			// Only UnderAttackAction entries reach here, and those are created with a
			// DelayHitMoveActionInfo payload.
			DelayHitMoveActionInfo mi = (DelayHitMoveActionInfo) delStr.Data;

			if (mi.SrcFighterID.Equals(srcid))
			{
				TriggerDelayAct(delStr);

				DelayActList.RemoveAt(i);
				i--;

				DelayActPerformInfo.Release(delStr);
			}
		}
	}

	/// <summary>
	/// Applies and releases each target's DelayDamageInfo in turn. The container itself is released
	/// by TriggerDelayAct afterwards.
	/// </summary>
	public void TriggerDelayDmgInfos(DelayDamageInfos dmginfos)
	{
		if (dmginfos.delayDamageInfos != null)
		{
			foreach (DelayDamageInfo item in dmginfos.delayDamageInfos)
			{
				WhenAttChange(item);
				DelayDamageInfo.Release(item);
			}

			// 播放摄像机抖动震动
			if(dmginfos.fromID == PlayController.Instance.FighterID)
				SkillManager.PlayHitShake(dmginfos.baseskillid);
		}
	}

	/// <summary>
	/// Resolves the target in a fixed order: local player, remote player, monster, then partner. Hp
	/// and shield are assigned from the message as absolute values, not subtracted. Hit effects and
	/// damage text follow only for targets registered in Recipients.
	/// </summary>
	public void WhenAttChange(DelayDamageInfo sem)
	{
		string srcT = sem.FromFighterID;
		string trgT = sem.TargetFighterID;

		if (PlayController.Instance.FighterID == trgT)
		{
			// The player's own attribute component is refreshed so the display matches the new hp
			// and shield.
			PlayerManager.characterInfo.hp = sem.Hp;
			PlayerManager.characterInfo.hd = sem.Hd;
			PlayController.Instance.components.attr.SetPlayerAttribValue(PlayerManager.characterInfo);

			// 施放攻击方，就显示其攻击方血条
			if (RemotePlayerManager.Instance.RemotePlayerControllers.ContainsKey(srcT))
			{
				if (HeadTextEffectManager.Instance != null)
				{
					HeadTextEffectManager.Instance.SetHpShowState(sem.FromFighterID, true);
				}
				// This branch changes none of the attacker's values; it only redisplays its bar
				// from the info already stored.
				RemotePlayerInfo info = RemotePlayerManager.Instance.RemotePlayerInfos[srcT];
				RemotePlayerController ctrl = RemotePlayerManager.Instance.RemotePlayerControllers[srcT];
				if (ctrl.components != null && ctrl.components.attr != null)
				{
					ctrl.components.attr.SetPlayerAttribValue(info);
				}
			}
			else if (MonsterManager.Instance.MonsterInfos.ContainsKey(srcT))
			{
				if (HeadTextEffectManager.Instance != null)
				{
					HeadTextEffectManager.Instance.SetHpShowState(srcT, true);
				}
				MonsterInfo info = MonsterManager.Instance.MonsterInfos[srcT];
				MonsterController ctrl = MonsterManager.Instance.MonsterControllers[srcT];
				if (ctrl.components != null && ctrl.components.attr != null)
				{
					ctrl.components.attr.SetMonsterAttribValue(info);
				}
			}
		}
		else if (RemotePlayerManager.Instance.RemotePlayerControllers.ContainsKey(trgT))
		{
			if (PlayController.Instance.IsPlayer(srcT) || PlayController.Instance.IsPlayerPartner(srcT))
			{
				if (HeadTextEffectManager.Instance != null)
				{
					HeadTextEffectManager.Instance.SetHpShowState(trgT, true);
				}
			}

			// Remote players take both hp and shield; monsters and partners below take hp only.
			RemotePlayerInfo info = RemotePlayerManager.Instance.RemotePlayerInfos[trgT];
			info.hp = sem.Hp;
			info.hd = sem.Hd;
			RemotePlayerController ctrl = RemotePlayerManager.Instance.RemotePlayerControllers[trgT];
			if (ctrl.components != null && ctrl.components.attr != null)
			{
				ctrl.components.attr.SetPlayerAttribValue(info);
			}
		}
		else if (MonsterManager.Instance.MonsterControllers.ContainsKey(trgT))
		{
			if (PlayController.Instance.IsPlayer(srcT) || PlayController.Instance.IsPlayerPartner(srcT))
			{
				if (HeadTextEffectManager.Instance != null)
				{
					HeadTextEffectManager.Instance.SetHpShowState(trgT, true);
				}
			}

			// The key check used MonsterControllers, and MonsterInfos is indexed with the same id.
			MonsterInfo info = MonsterManager.Instance.MonsterInfos[trgT];
			info.hp = sem.Hp;
			MonsterController ctrl = MonsterManager.Instance.MonsterControllers[trgT];
			if (ctrl.components != null && ctrl.components.attr != null)
			{
				ctrl.components.attr.SetMonsterAttribValue(info);
			}
		}
		else if (PartnerManager.Instance.PartnerControllers.ContainsKey(trgT))
		{
			if (PlayController.Instance.IsPlayer(srcT) || PlayController.Instance.IsPlayerPartner(srcT))
			{
				if (HeadTextEffectManager.Instance != null)
				{
					HeadTextEffectManager.Instance.SetHpShowState(trgT, true);
				}
			}

			PartnerInfo info = PartnerManager.Instance.PartnerInfos[trgT];
			info.hp = sem.Hp;
			PartnerController ctrl = PartnerManager.Instance.PartnerControllers[trgT];
			if (ctrl.components != null && ctrl.components.attr != null)
			{
				ctrl.components.attr.SetPartnerAttribValue(info);
			}

			// The local player's own partner also updates the main panel's partner hp bar.
			if (PlayController.Instance.IsPlayerPartner(trgT))
			{
				GUIManager.MainGUIPanel.UpdataPartnerHP(info.hp, info.max_hp);
			}
		}

		// Anything not in Recipients stops here, after its stats were updated but before any
		// effect or text is shown.
		if (!PlayerManager.Instance.Recipients.ContainsKey(trgT))
		{
			return;
		}

		if (PlayerManager.Instance.Recipients.ContainsKey(trgT))
		{
			BaseController ctrl = PlayerManager.Instance.Recipients[trgT];
			if (ctrl != null && ctrl.IsValid())
			{
				ctrl.PlayHitSkillEffect(srcT, sem.baseskillid);
			}
		}

		// Damage numbers appear only when the local player or its partner is the attacker or
		// target. Otherwise they appear when the attacker is a turret owned by the local player.
		if (PlayController.Instance.IsPlayer(trgT) || PlayController.Instance.IsPlayer(srcT) ||
		    PlayController.Instance.IsPlayerPartner(srcT) || PlayController.Instance.IsPlayerPartner(trgT))
		{
			HeadTextEffectManager.Instance.AddDamageHeadTextByDelayDamageInfo(sem);
		}
		else
		{
			string ownerId = MonsterManager.Instance.GetTurretControllerOwnerID(srcT);
			if (!string.IsNullOrEmpty(ownerId) && PlayController.Instance.IsPlayer(ownerId))
			{
				HeadTextEffectManager.Instance.AddDamageHeadTextByDelayDamageInfo(sem);
			}
		}
	}

	/// <summary>
	/// Shows damage text only when the local player is the target; no hp or bars are changed.
	/// </summary>
	public void ShowPassiveDamageWords(DelayDamageInfo sem)
	{
		string targetid = sem.TargetFighterID;

		if (targetid.Equals(PlayController.Instance.FighterID))
		{
			HeadTextEffectManager.Instance.AddDamageHeadTextByDelayDamageInfo(sem);
		}
	}

	/// <summary>
	/// Shows buff damage only when the local player is the buff's target or source. The buff id
	/// picks attType or the shield marker; for example, a buff whose BUFF_TYPE is 21 gets attType
	/// 6. The listed buff id sets are checked before the buff config.
	/// </summary>
	public void ShowBuffDamageWords(int buffid, string targetID, string fromID, int value, int hp, int hddmg, int hd)
	{
		if (PlayController.Instance.FighterID == targetID || PlayController.Instance.FighterID == fromID)
		{
			int attType = 0;
			int hudune = 0;
			if (GameManager.GameConst.YinranBuffIDs.Contains(buffid))
			{
				attType = 8;
			}
			else if (GameManager.GameConst.ShouhuBuffIDs.Contains(buffid))
			{
				hudune = 2;    //守护类型
			}
			else if(LoadConfigManager.SkillBuffContainer.dict.ContainsKey(buffid))
			{
				var sb = LoadConfigManager.SkillBuffContainer.dict[buffid];
				if (sb.BUFF_TYPE == 20)
				{
					attType = 5;
				}
				else if (sb.BUFF_TYPE == 21)
				{
					attType = 6;
				}
				else if (sb.BUFF_TYPE == 22)
				{
					attType = 7;
				}
			}

			// A temporary record built from the buff numbers, with skill ids of 0.
			DelayDamageInfo sem = DelayDamageInfo.Allocate(0, targetID, fromID, value, hp, attType, 0, hudune, hddmg,hd);
			
			// A zero value shows text only, skipping the hp update and hit effect.
			if (value != 0)
			{
				PlayerManager.DamageProcess.WhenAttChange(sem);	
			}
			else
			{
				HeadTextEffectManager.Instance.AddDamageHeadTextByDelayDamageInfo(sem);
			}
			
			// Nothing keeps the record after display, so it is released straight away.
			DelayDamageInfo.Release(sem);
		}
	}

	/// <summary>
	/// Moves the fighter fgid to the stored position when it is registered in Recipients. An
	/// unknown id does nothing.
	/// </summary>
	public void WhenHitMoveackAct(string fgid, DelayHitMoveActionInfo sem)
	{
		if (PlayerManager.Instance.Recipients.ContainsKey(fgid))
		{
			BaseController bc = PlayerManager.Instance.Recipients[fgid];
			if (bc != null)
			{
				Vector2 movePositon = sem.targetPos;

				bc.HandleHitMove(movePositon);
			}
		}
	}

	/// <summary>
	/// Drops every pending action. Damage payloads are released without being applied, while
	/// hit-moves are still performed so the moves still take place. The list is cleared at the end.
	/// </summary>
	public void ClearAllDelayAction()
	{
		// Nothing is removed during the loop, which foreach requires; Clear empties the list
		// afterwards.
		foreach (DelayActPerformInfo delStr in DelayActList)
		{
			switch (delStr.type)
			{
				case eDelayActionType.None:
					break;
				case eDelayActionType.SkillDamageActionInfo:
					if (delStr.Data is DelayDamageInfo) { DelayDamageInfo.Release((DelayDamageInfo)delStr.Data); break; }
					foreach (DelayDamageInfo item in ((DelayDamageInfos) (delStr.Data)).delayDamageInfos)
					{
						DelayDamageInfo.Release(item);
					}
					DelayDamageInfos.Release((DelayDamageInfos) (delStr.Data));
					break;
				case eDelayActionType.UnderAttackAction:
					WhenHitMoveackAct(delStr.fighterid, (DelayHitMoveActionInfo) delStr.Data);
					DelayHitMoveActionInfo.Release((DelayHitMoveActionInfo) delStr.Data);
					break;
				default:
					break;
			}
			DelayActPerformInfo.Release(delStr);
		}

		DelayActList.Clear();
	}
}
