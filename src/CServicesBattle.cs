/*
 * Sends battle requests: casting a skill, claiming a boss kill reward, asking for item buffs,
 * reviving, fetching monster death times and fetching the lucky boss. Each static method builds a
 * new message, copies its arguments into it and passes it to NetworkManager.ClientHandle.Send,
 * without waiting for or reading a reply.
 */
using System.Collections.Generic;
using Com.Message;

internal class CServicesBattle {
	/// <summary>
	/// 释放技能
	/// </summary>
	/// <param name="attID_">玩家uuid</param>
	/// <param name="extData_">脚下技能extdata1</param>
	/// <param name="x_">适用技能 伤害 位置z</param>
	/// <param name="y_">适用技能 伤害 位置y</param>
	/// <param name="skillID">技能加载式技能ID</param>
	/// <param name="targetID_">受击的brid</param>
	/// <param name="noDmg">true：无伤</param>
	public static void SendReleaseSkill(string attID_, string extData_, int posType_, int x_, int y_, int skillID, List<string> targetID_, bool noDmg, bool moveskill, int movePosX, int movePosY) {
		Com.Message.obretix_wwC_RELEASE_SKILL msg = new Com.Message.obretix_wwC_RELEASE_SKILL();
		msg.AttackID = attID_;
		msg.ExtData = extData_;
		msg.PosType = posType_;
		msg.PosX = x_;
		msg.PosY = y_;
		msg.SkillID = skillID;
		// The whole target list goes into TargetID through a single Add call rather than one entry
		// at a time.
		msg.TargetID.Add(targetID_);
		msg.NoDmg = noDmg;
		// movePosX and movePosY are copied even when moveskill is false; no field is cleared or
		// validated here.
		msg.MoveSkill = moveskill;
		msg.MovePosX = movePosX;
		msg.MovePosY = movePosY;
		NetworkManager.ClientHandle.Send(msg);
	}
    /// <summary>
    /// 领取boss死亡击杀奖励
    /// </summary>
    /// <param name="id_">被击杀uuid</param>
    public static void SendFetchKillMonsReward(string id_) {
		Com.Message.obretix_wwC_FETCH_KILL_MONS_REWARD msg = new Com.Message.obretix_wwC_FETCH_KILL_MONS_REWARD();
		// The single uuid is wrapped as the only entry of the repeated Id field.
		msg.Id.Add(id_);
		NetworkManager.ClientHandle.Send(msg);
	}

	public static void SendGetItemBuff() {
		obretix_wwC_GET_ITEM_BUFF msg = new obretix_wwC_GET_ITEM_BUFF();
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 角色复活
	/// </summary>
	/// <param name="type_">类型 0:扣钱复活 1:原地复活 </param>
	public static void SendPlayerRevival(int type_) {
		Com.Message.obretix_wwC_PLAYER_REVIVAL msg = new Com.Message.obretix_wwC_PLAYER_REVIVAL();
		// type_ is copied unchecked, so values other than the documented 0 and 1 still reach the
		// server.
		msg.RevivalType = type_;
		NetworkManager.ClientHandle.Send(msg);
	}
	/// <summary>
	/// 获取怪物死亡时间列表
	/// </summary>
	public static void SendGetMonsterDeadTime() {
		Com.Message.obretix_wwC_MONSTER_DEAD_TIME msg = new Com.Message.obretix_wwC_MONSTER_DEAD_TIME();
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 眩晕秘境获取幸运boss
	/// </summary>
	public static void SendGetLuckBoss() {
		Com.Message.obretix_wwC_GET_LUCK_BOSS msg = new Com.Message.obretix_wwC_GET_LUCK_BOSS();
		NetworkManager.ClientHandle.Send(msg);
	}
}
