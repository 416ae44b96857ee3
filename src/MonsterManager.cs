using System.Collections.Generic;
using Com.Message;
using UnityEngine;

/// <summary>
/// The monsters in view, by fighter id: their data (MonsterInfos) and controllers
/// (MonsterControllers), spawned, moved, killed and hidden from the map-view messages.
/// </summary>
public class MonsterManager
{
    static MonsterManager _instance;

    public static MonsterManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new MonsterManager();
            }
            return _instance;
        }
    }

    public Dictionary<string, MonsterInfo> MonsterInfos = new Dictionary<string, MonsterInfo>();
    public Dictionary<string, MonsterController> MonsterControllers = new Dictionary<string, MonsterController>();

    /// <summary>
    /// A monster enters view (or revives): its data comes from the message and its scene monster
    /// row; a known monster is shown again, a new one is spawned.
    /// </summary>
    public void AddMonster(obretix_wwMonsterDataMsg msg, bool isRelive)
    {
        MonsterInfo info;
        if (!MonsterInfos.TryGetValue(msg.FighterID, out info))
        {
            info = new MonsterInfo();
            MonsterInfos[msg.FighterID] = info;
        }
        info.fighterId = msg.FighterID;
        info.MonsterID = (uint)msg.MonsterID;
        info.ObjectID = msg.ObjectID;
        info.x = msg.PosX;
        info.y = msg.PosY;
        info.pos = new Vector3(msg.PosX, 0, msg.PosY);
        info.ownerid = msg.OwnerID;
        info.wabaofightid = msg.WabaoFighterID;
        info.hp = msg.Hp;
        info.OT = ObjectType.Monster;
        com.game.data.bean.T_base_scene_monster sm;
        if (LoadConfigManager.SceneMonsterContainer.dict.TryGetValue(msg.ObjectID.ToString(), out sm))
        {
            info.name = sm.NAME;
            info.Style = sm.STYLE;
            info.hpNumber = sm.HPBAR;
            info.isCollect = sm.MONSTER_TYPE == (int)eMonsterType.Monster_Gather;
            if (sm.HPBAR > 0)
            {
                info.OT = ObjectType.Boss;
            }
        }
        com.game.data.bean.T_base_monster mon;
        if (LoadConfigManager.MonsterContainer.dict.TryGetValue(msg.MonsterID.ToString(), out mon))
        {
            info.max_hp = mon.HP;
            info.level = (uint)mon.LEVEL;
            if (string.IsNullOrEmpty(info.name))
            {
                info.name = mon.NAME;
            }
        }
        if (info.max_hp < info.hp)
        {
            info.max_hp = info.hp;
        }

        MonsterController mc;
        if (MonsterControllers.TryGetValue(msg.FighterID, out mc) && mc != null && !mc.IsRemoved)
        {
            mc.IsDead = false;
            mc.UpdateMonster(info, true);
            return;
        }
        GameObject go = new GameObject("monster_" + msg.FighterID);
        mc = go.AddComponent<MonsterController>();
        MonsterControllers[msg.FighterID] = mc;
        PlayerManager.Instance.Recipients[msg.FighterID] = mc;
        mc.Spawn(info);
    }

    /// <summary>
    /// A monster leaves view: a dead one is removed (its HP bar hidden, as a living one's is when
    /// it hides), a living one is hidden until it comes back.
    /// </summary>
    public void LeaveHide(string fighterId)
    {
        MonsterController mc;
        if (!MonsterControllers.TryGetValue(fighterId, out mc) || mc == null)
        {
            return;
        }
        if (mc.IsDead)
        {
            MonsterControllers.Remove(fighterId);
            MonsterInfos.Remove(fighterId);
            PlayerManager.Instance.Recipients.Remove(fighterId);
            if (HeadTextEffectManager.Instance != null)
            {
                HeadTextEffectManager.Instance.SetHpShowState(fighterId, false);
            }
            mc.OnLeave();
            return;
        }
        mc.LeaveHide();
    }

    /// <summary>
    /// The map is left: every monster of it leaves with it.
    /// </summary>
    public void RemoveAll()
    {
        foreach (KeyValuePair<string, MonsterController> kv in MonsterControllers)
        {
            PlayerManager.Instance.Recipients.Remove(kv.Key);
            if (HeadTextEffectManager.Instance != null)
            {
                HeadTextEffectManager.Instance.SetHpShowState(kv.Key, false);
            }
            if (kv.Value != null)
            {
                kv.Value.OnLeave();
            }
        }
        MonsterControllers.Clear();
        MonsterInfos.Clear();
    }

    /// <summary>
    /// killerId killed the monster: hp 0 and its death (played once its model is there).
    /// </summary>
    public void MonsterDie(string fighterId, string killerId)
    {
        MonsterInfo info;
        if (MonsterInfos.TryGetValue(fighterId, out info))
        {
            info.hp = 0;
        }
        MonsterController mc;
        if (!MonsterControllers.TryGetValue(fighterId, out mc) || mc == null || mc.IsDead)
        {
            return;
        }
        if (!mc.isModelSpawnedOver)
        {
            mc.IsDead = true;
            return;
        }
        BaseController killer = null;
        PlayerManager.Instance.Recipients.TryGetValue(killerId ?? string.Empty, out killer);
        mc.OnMonsterDeath(1, 2f, killer, string.Empty);
    }

    /// <summary>
    /// Puts the monster at x, y (server units) at once.
    /// </summary>
    public void HandleSetMonsterPosition(string fighterId, int x, int y)
    {
        MonsterController mc;
        if (!MonsterControllers.TryGetValue(fighterId, out mc) || mc == null)
        {
            return;
        }
        MonsterInfo info;
        if (MonsterInfos.TryGetValue(fighterId, out info))
        {
            info.x = x;
            info.y = y;
            info.pos = new Vector3(x, 0, y);
        }
        mc.SetPosOnGround(x, y);
    }

    /// <summary>
    /// The monster walks along path (x, y pairs in server units).
    /// </summary>
    public void HandleMonsterMove(string fighterId, IList<int> path)
    {
        MonsterController mc;
        if (MonsterControllers.TryGetValue(fighterId, out mc))
        {
            RemotePlayerManager.MoveOnPath(mc, path);
        }
    }

    /// <summary>
    /// The monster casts a skill (its skill id is looked up as a base skill when no table names
    /// it).
    /// </summary>
    public void HandleReleaseSkill(S_SYNC_RELEASE_SKILL msg)
    {
        MonsterController mc;
        if (!MonsterControllers.TryGetValue(msg.AttackID, out mc) || mc == null || !mc.IsValid())
        {
            return;
        }
        com.game.data.bean.T_base_skill_release sr = PlayerManager.Instance.GetBaseSkillReleaseBySkid(msg.SkillID);
        if (sr == null)
        {
            PlayerManager.Instance.DicSkillRelease.TryGetValue(msg.SkillID, out sr);
        }
        BaseController target;
        List<string> targets;
        Vector2 targetPos;
        RemotePlayerManager.ReadSkillTargets(msg, out target, out targets, out targetPos);
        mc.components.skillmgr.HandleMonsterUseSkill(target, targetPos, sr, null, targets, msg.MoveSkill,
            new Vector2(msg.MovePosX / Astar.Scale, msg.MovePosY / Astar.Scale));
    }

    /// <summary>
    /// Fighter id of the player owning a turret monster, or null.
    /// </summary>
    public string GetTurretControllerOwnerID(string fighterId)
    {
        MonsterInfo info;
        if (MonsterInfos.TryGetValue(fighterId, out info) && !string.IsNullOrEmpty(info.ownerid))
        {
            return info.ownerid;
        }
        return null;
    }
}
