using UnityEngine;

/// <summary>
/// The local player's auto-play: runs one act at a time (walk to a point, cross maps, kill a
/// target, kill a kind of monster, gather, do a daily task). Between acts in auto-game mode it
/// fights the nearest enemy monster.
/// </summary>
public class AImgr
{
    public BaseController inst;
    /// <summary>
    /// An act is running.
    /// </summary>
    public bool running;
    /// <summary>
    /// The player has a skill target locked.
    /// </summary>
    public bool isTargeKill;
    public AIAct curAct;
    /// <summary>
    /// Auto-game mode: fight nearby monsters when no act is left.
    /// </summary>
    public bool isAutoGame;
    /// <summary>
    /// The jump the player is making, or null; a moving act waits for it to end.
    /// </summary>
    public com.game.data.bean.T_base_jump_point jumpData;

    public AImgr(BaseController es)
    {
        inst = es;
    }

    /// <summary>
    /// Stops the running act and starts act.
    /// </summary>
    public void doAct(AIAct act)
    {
        if (curAct != null)
        {
            curAct.End();
        }
        curAct = act;
        running = act != null;
        if (act != null)
        {
            act.mgr = this;
            act.Begin();
        }
    }

    /// <summary>
    /// Starts the running act again from its beginning, e.g. once the view of a new map has
    /// arrived.
    /// </summary>
    public void doAct()
    {
        if (curAct != null)
        {
            curAct.done = false;
            curAct.Begin();
        }
    }

    /// <summary>
    /// Stops the running act, the auto-game mode and the walk.
    /// </summary>
    public void stop()
    {
        AIAct act = curAct;
        curAct = null;
        running = false;
        isAutoGame = false;
        if (act != null)
        {
            act.End();
        }
        if (inst != null && inst.components != null && inst.components.locomotor != null)
        {
            inst.components.locomotor.StopWithoutDone();
        }
    }

    /// <summary>
    /// Turns auto-game mode on.
    /// </summary>
    public void AutoGame()
    {
        isAutoGame = true;
    }

    /// <summary>
    /// Walks to world x and z.
    /// </summary>
    public void MoveToPt(float x, float z)
    {
        if (inst == null || inst.components == null || inst.components.locomotor == null)
        {
            return;
        }
        inst.components.locomotor.MoveTo(new Vector3(x, inst.CacheTrans.position.y, z), null, null, false);
    }

    /// <summary>
    /// The walk reached its end.
    /// </summary>
    public void onReachPos()
    {
        if (curAct != null)
        {
            curAct.OnReachPos();
        }
    }

    public void SetJumpData(com.game.data.bean.T_base_jump_point data)
    {
        jumpData = data;
    }

    /// <summary>
    /// A task reports a kill of monster monId.
    /// </summary>
    public void OnKillMon(int monId)
    {
        if (curAct != null)
        {
            curAct.OnKillMon(monId);
        }
    }

    /// <summary>
    /// A task reports a gathering at monster monId, count times in all.
    /// </summary>
    public void OnKillCollect(int monId, int count)
    {
        if (curAct != null)
        {
            curAct.OnKillMon(monId);
        }
    }

    /// <summary>
    /// The nearest dropped item within range (world units) that the player may pick up.
    /// </summary>
    public dropItem GetNearestItemDrop(int range)
    {
        return DropItemManager.Instance.GetNearDropItem(range, null, 0);
    }

    /// <summary>
    /// Runs the act a frame; a finished act ends, and in auto-game mode the nearest enemy
    /// monster is attacked.
    /// </summary>
    public void Update()
    {
        if (inst == null || !inst.IsValid())
        {
            return;
        }
        if (jumpData != null)
        {
            if (inst.ObState == ObjectState.Jump)
            {
                return;
            }
            jumpData = null;
        }
        if (curAct != null)
        {
            curAct.Tick();
            if (curAct != null && curAct.done)
            {
                AIAct act = curAct;
                curAct = null;
                running = false;
                act.End();
            }
            return;
        }
        if (isAutoGame)
        {
            BaseController enemy = AIActKillMon.FindNearestMonster(inst, 0);
            if (enemy != null)
            {
                doAct(new AIActKillTarget(enemy.FighterID, true, false));
            }
        }
    }
}

/// <summary>
/// One auto-play act; done ends it.
/// </summary>
public abstract class AIAct
{
    public AImgr mgr;
    public bool done;

    public BaseController Player
    {
        get { return mgr.inst; }
    }

    public virtual void Begin()
    {
    }

    public abstract void Tick();

    public virtual void OnReachPos()
    {
    }

    public virtual void OnKillMon(int monId)
    {
    }

    public virtual void End()
    {
    }
}

/// <summary>
/// Walks to world x and z on the current map.
/// </summary>
public class AIActMoveTo : AIAct
{
    public float x;
    public float z;
    bool _started;

    public AIActMoveTo(float x_, float z_)
    {
        x = x_;
        z = z_;
    }

    public override void Begin()
    {
        _started = false;
    }

    public override void Tick()
    {
        if (!_started)
        {
            _started = true;
            mgr.MoveToPt(x, z);
        }
        else if (Util.Get2DDistance(Player.CacheTrans.position, new Vector3(x, 0, z)) <= Const.MOVESTOP_DISTANCE)
        {
            done = true;
        }
    }

    public override void OnReachPos()
    {
        done = true;
    }
}

/// <summary>
/// Goes to x, y (server units) on map mapId: waits until the player is on that map (the caller
/// asks for the transfer), then walks there. With an NPC id (param1) it opens that NPC's dialog
/// on arrival.
/// </summary>
public class AIActCrossMapMove : AIAct
{
    public int mapId;
    public int x;
    public int y;
    int npcId;
    AIActMoveTo _move;

    public AIActCrossMapMove(int type_, int mapId_, int x_, int y_, int param1_, int param2_)
    {
        mapId = mapId_;
        x = x_;
        y = y_;
        npcId = param1_;
    }

    public override void Begin()
    {
        _move = null;
    }

    public override void Tick()
    {
        if (MapManager.Instance == null || MapManager.Instance.currentId != mapId)
        {
            return;
        }
        if (_move == null)
        {
            _move = new AIActMoveTo(x / Astar.Scale, y / Astar.Scale);
            _move.mgr = mgr;
        }
        _move.Tick();
        done = _move.done;
    }

    public override void OnReachPos()
    {
        if (_move != null)
        {
            _move.OnReachPos();
            done = _move.done;
        }
    }

    public override void End()
    {
        if (done && npcId != 0)
        {
            GUIManager.NpcPanel.ShowPad(true, 0);
            GUIManager.NpcPanel.Type0.UpdateData(npcId);
        }
    }
}

/// <summary>
/// Fights one target (by fighter id) until it is gone; the skill manager walks in range.
/// </summary>
public class AIActKillTarget : AIAct
{
    public string targetId;

    public AIActKillTarget(string targetId_, bool byAI_, bool locked_)
    {
        targetId = targetId_;
    }

    /// <summary>
    /// The skill just cast hit another target first: fight that one.
    /// </summary>
    public void ChangeTarget(string targetId_)
    {
        targetId = targetId_;
    }

    public override void Tick()
    {
        BaseController target;
        if (!PlayerManager.Instance.Recipients.TryGetValue(targetId, out target) || target == null || !target.IsValid())
        {
            done = true;
            return;
        }
        SkillMgr skillmgr = Player.components.skillmgr;
        if (skillmgr.skillmgrtarget != target)
        {
            skillmgr.skillmgrtarget = target;
        }
        if (Player.ObState == ObjectState.Attack || Player.ObState == ObjectState.Run)
        {
            return;
        }
        AutoSkillInfo next = skillmgr.GetPlayerAutoNextSkillID();
        if (next != null && next.SkID != 0)
        {
            skillmgr.UseSkill(next.SkID, next.SkType, true, false, Vector2.zero);
        }
    }
}

/// <summary>
/// Kills monsters of one kind (scene monster id, 0 for any enemy) one after another, nearest
/// first; _curSubAct is the fight with the current one.
/// </summary>
public class AIActKillMon : AIAct
{
    public int monId;
    public AIAct _curSubAct;

    public AIActKillMon(int monId_)
    {
        monId = monId_;
    }

    public override void Tick()
    {
        if (_curSubAct != null && !_curSubAct.done)
        {
            _curSubAct.Tick();
            return;
        }
        _curSubAct = null;
        BaseController mon = FindNearestMonster(Player, monId);
        if (mon != null)
        {
            _curSubAct = new AIActKillTarget(mon.FighterID, true, false);
            _curSubAct.mgr = mgr;
        }
    }

    /// <summary>
    /// The nearest valid enemy monster (not a gathering point) of scene monster id monId, or of
    /// any id when monId is 0.
    /// </summary>
    public static BaseController FindNearestMonster(BaseController from, int monId)
    {
        MonsterController best = null;
        float bestDis = float.MaxValue;
        foreach (MonsterController mon in MonsterManager.Instance.MonsterControllers.Values)
        {
            if (mon == null || !mon.IsValid() || mon.is_collect || mon.IsCutsceneHide || mon.IsLeaveHide || !from.isEnemy(mon))
            {
                continue;
            }
            if (monId != 0 && mon.SceneMonsterId != monId)
            {
                continue;
            }
            float dis = Util.Get2DSqrDistance(from.CacheTrans.position, mon.CacheTrans.position);
            if (dis < bestDis)
            {
                bestDis = dis;
                best = mon;
            }
        }
        return best;
    }
}

/// <summary>
/// Walks to a gathering point (world x and z) and starts gathering itemId there.
/// </summary>
public class AIActGatherMoveTo : AIAct
{
    public string fighterId;
    public float x;
    public float z;
    public int itemId;
    public int monId;
    bool _started;

    public AIActGatherMoveTo(string fighterId_, float x_, float z_, int itemId_, int monId_)
    {
        fighterId = fighterId_;
        x = x_;
        z = z_;
        itemId = itemId_;
        monId = monId_;
    }

    public override void Begin()
    {
        _started = false;
    }

    public override void Tick()
    {
        if (!_started)
        {
            _started = true;
            mgr.MoveToPt(x, z);
        }
    }

    public override void OnReachPos()
    {
        done = true;
        if (PlayerManager.characterInfo.map_id == 32)
        {
            CServicesTask.SendStartGather(fighterId, itemId);
        }
        else
        {
            PadDataManager._missionData.StartGather(itemId, monId);
        }
    }
}

/// <summary>
/// Does a daily task: kills its target monsters (TARGET_NPC_ID) until the task is done and stops
/// the AI; _curSubAct is the monster hunt.
/// </summary>
public class AIActDoMission : AIAct
{
    public com.game.data.bean.T_base_daily_task task;
    public AIAct _curSubAct;

    public AIActDoMission(com.game.data.bean.T_base_daily_task task_)
    {
        task = task_;
    }

    public override void Begin()
    {
        _curSubAct = new AIActKillMon(task.TARGET_NPC_ID);
        _curSubAct.mgr = mgr;
    }

    public override void Tick()
    {
        if (_curSubAct != null)
        {
            _curSubAct.Tick();
        }
    }

    public override void OnReachPos()
    {
        if (_curSubAct != null)
        {
            _curSubAct.OnReachPos();
        }
    }
}
