using UnityEngine;

/// <summary>
/// Base of the follower states: gives the owner's FollowerAI and its walk.
/// </summary>
public abstract class FollowStateBase : IState<BaseController, eFollowState>
{
    protected FollowerAI AI
    {
        get { return Owner.components.followAI; }
    }

    /// <summary>
    /// Squared ground distance from the owner to its master.
    /// </summary>
    protected float SqrDisToMaster()
    {
        return Util.Get2DSqrDistance(Owner.CacheTrans.position, AI.Master.CacheTrans.position);
    }

    protected void WalkTo(Vector2 pos)
    {
        Owner.components.locomotor.MoveTo(new Vector3(pos.x, Owner.CacheTrans.position.y, pos.y), null, null, false);
    }

    protected bool Ready()
    {
        return Owner != null && Owner.IsValid() && Owner.components.followAI != null && AI.Master != null &&
               AI.Master.CacheTrans != null;
    }

    public override bool CheckTransition()
    {
        return Owner != null && !Owner.IsDead;
    }

    public override void Enter()
    {
    }

    public override void Exit()
    {
    }
}

/// <summary>
/// Appears at its master's side, then idles.
/// </summary>
public class FollowBornState : FollowStateBase
{
    public override void Enter()
    {
        if (Ready())
        {
            AI.ForceToMasterPositon();
        }
    }

    public override void Execute()
    {
        if (Ready())
        {
            AI.ChangeState(eFollowState.IDLE);
        }
    }
}

/// <summary>
/// Stands by; follows when the master walks off, fights the master's target (partner), picks up
/// drops (elf), and for a magic elf circles the master after a while.
/// </summary>
public class FollowIdleState : FollowStateBase
{
    float _leaveTime;

    public override void Enter()
    {
        _leaveTime = Time.time + Random.Range(Const.Follower_MinIdleTime, Const.Follower_MaxIdleTime);
        if (Owner != null && Owner.sg != null && Owner.ObState == ObjectState.Run)
        {
            Owner.components.locomotor.StopWithoutDone();
        }
    }

    public override void Execute()
    {
        if (!Ready())
        {
            return;
        }
        if (SqrDisToMaster() > Const.Follower_CanShiftSqrDis)
        {
            AI.ChangeState(eFollowState.ESCAPE);
            return;
        }
        if (SqrDisToMaster() > Const.Follower_MaxFollowSqrDistance)
        {
            AI.ChangeState(eFollowState.FOLLOW);
            return;
        }
        if (AI.Self != null)
        {
            BaseController target = AI.GetFollowerTarget(FollowFightState.NextRelease(AI));
            if (target != null)
            {
                AI.ChangeState(eFollowState.CHASE);
            }
            return;
        }
        if (AI.HasDropItem())
        {
            AI.ChangeState(eFollowState.DROPITEM);
        }
        else if (Owner.ObType == ObjectType.magic && Time.time > _leaveTime)
        {
            AI.ChangeState(eFollowState.SURROUND);
        }
    }
}

/// <summary>
/// Walks to a point near the master until close again.
/// </summary>
public class FollowFollowState : FollowStateBase
{
    public override void Enter()
    {
        if (Ready())
        {
            WalkTo(AI.GetFollowPos());
        }
    }

    public override void Execute()
    {
        if (!Ready())
        {
            return;
        }
        float dis = SqrDisToMaster();
        if (dis > Const.Follower_CanShiftSqrDis)
        {
            AI.ChangeState(eFollowState.ESCAPE);
        }
        else if (dis <= (Const.Follower_FollowRadius + Const.Follower_FollowGap) * (Const.Follower_FollowRadius + Const.Follower_FollowGap))
        {
            AI.ChangeState(eFollowState.IDLE);
        }
        else if (Owner.ObState != ObjectState.Run)
        {
            WalkTo(AI.GetFollowPos());
        }
    }
}

/// <summary>
/// Runs at the target until in attack range.
/// </summary>
public class FollowChaseState : FollowStateBase
{
    public override void Execute()
    {
        if (!Ready())
        {
            return;
        }
        BaseController target = AI.SelfTarget;
        if (target == null || !target.IsValid() || SqrDisToMaster() > Const.Follower_CanShiftSqrDis)
        {
            AI.ClearTaregt();
            AI.ChangeState(eFollowState.FOLLOW);
            return;
        }
        if (Util.Get2DDistance(Owner.CacheTrans.position, target.CacheTrans.position) <= Const.Follower_AttDist)
        {
            AI.ChangeState(eFollowState.FIGHT);
        }
        else if (Owner.ObState != ObjectState.Run)
        {
            WalkTo(AI.GetChaseTargetPos());
        }
    }
}

/// <summary>
/// Casts its next skill at the target while it is in range.
/// </summary>
public class FollowFightState : FollowStateBase
{
    /// <summary>
    /// Release row of the partner's next skill, or null.
    /// </summary>
    public static com.game.data.bean.T_base_skill_release NextRelease(FollowerAI ai)
    {
        int skid = ai.GetNextSkillId();
        if (skid == 0)
        {
            return null;
        }
        return PlayerManager.Instance.GetBaseSkillReleaseBySkid(skid);
    }

    public override void Execute()
    {
        if (!Ready() || AI.Self == null)
        {
            return;
        }
        int skid = AI.GetNextSkillId();
        com.game.data.bean.T_base_skill_release sr = skid == 0 ? null : PlayerManager.Instance.GetBaseSkillReleaseBySkid(skid);
        BaseController target = AI.GetFollowerTarget(sr);
        if (target == null)
        {
            AI.ChangeState(eFollowState.IDLE);
            return;
        }
        if (Util.Get2DDistance(Owner.CacheTrans.position, target.CacheTrans.position) > Const.Follower_AttDist + Const.Follower_ChaseGap)
        {
            AI.ChangeState(eFollowState.CHASE);
            return;
        }
        if (sr != null && Owner.ObState != ObjectState.Attack)
        {
            Owner.components.skillmgr.FollowerUseSkill(skid, sr, target, false, Vector2.zero);
        }
    }
}

/// <summary>
/// Dead: does nothing until revived.
/// </summary>
public class FollowDeadState : FollowStateBase
{
    public override bool CheckTransition()
    {
        return Owner != null && Owner.IsDead;
    }

    public override void Execute()
    {
        if (Owner != null && !Owner.IsDead && Owner.components != null)
        {
            AI.ChangeState(eFollowState.BORN);
        }
    }
}

/// <summary>
/// Left too far behind: jumps back to the master.
/// </summary>
public class FollowEscapeState : FollowStateBase
{
    public override void Execute()
    {
        if (!Ready())
        {
            return;
        }
        Owner.components.locomotor.StopWithoutDone();
        AI.ClearTaregt();
        AI.ForceToMasterPositon();
        AI.ChangeState(eFollowState.IDLE);
    }
}

/// <summary>
/// Elf: walks to the nearest drop it may pick and asks the server for it.
/// </summary>
public class FollowDropItemState : FollowStateBase
{
    dropItem _item;

    public override void Enter()
    {
        _item = AI.GetNearItemDropInPickRange();
    }

    public override void Execute()
    {
        if (!Ready())
        {
            return;
        }
        if (_item == null)
        {
            AI.ChangeState(eFollowState.IDLE);
            return;
        }
        Vector3 pos = APP.GetGamePos(new Vector3(_item.x, 0, _item.y));
        if (Util.Get2DDistance(Owner.CacheTrans.position, pos) <= Const.MOVESTOP_DISTANCE)
        {
            DropItemManager.Instance.PickDropItem(_item.DropID, -1, 0);
            _item = null;
        }
        else if (Owner.ObState != ObjectState.Run)
        {
            WalkTo(new Vector2(pos.x, pos.z));
        }
    }
}

/// <summary>
/// Magic elf: circles the master, a full turn every four seconds.
/// </summary>
public class FollowSurroundState : FollowStateBase
{
    float _angle;

    public override void Execute()
    {
        if (!Ready())
        {
            return;
        }
        if (SqrDisToMaster() > Const.Follower_CanShiftSqrDis)
        {
            AI.ForceToMasterPositon();
        }
        _angle = (_angle + 90f * Time.deltaTime) % 360f;
        Vector2 p = AI.GetSurroundPos(_angle);
        Owner.LookAtTargePos(p);
        Owner.CacheTrans.position = TerrainWorldManager.RaycastPos(new Vector3(p.x, 0, p.y));
    }
}
