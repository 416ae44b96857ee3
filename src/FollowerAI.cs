/*
 * Runs the AI of one follower, which is either a partner (`Self`) or an elf (`elfController`),
 * through a state machine keyed by `eFollowState`. The constructor records the owner and the
 * starting state. `InitAI` or `InitAIElf` must then build `mMachine` before `ChangeState` or
 * `Clear` are used, and `Update` steps that machine each frame. The state classes call the helper
 * methods here to pick a target, find a drop item, or get positions around the master.
 * `SelfTarget` is the one piece of state they share, and it is kept across calls until it stops
 * being valid or is cleared.
 */
using System.Collections.Generic;
using UnityEngine;

public enum eFollowState
{
    BORN,
    IDLE,
    FOLLOW,
    CHASE,
    FIGHT,
    DEAD,
    ESCAPE,
    DROPITEM,
    SURROUND,
}

public class FollowerAI
{
    public PartnerController Self;
    public ElfController elfController;

    /// <summary>
    /// Resolves the owner through whichever controller is set, trying the partner first. It returns
    /// null when neither controller or its components exist.
    /// </summary>
    public BaseController Master
    {
        get {
            if (Self != null && Self.components != null)
            {
                return Self.components.master;
            }
            if (elfController != null && elfController.components != null)
            {
                return elfController.components.master;
            }
            return null;
        }
    }

    /// <summary>
    /// Set in the constructor before any machine exists, so `InitAI`/`InitAIElf` read it as the
    /// starting state. After that, `ChangeState` keeps it in step with the machine.
    /// </summary>
    eFollowState m_state;
    public eFollowState curState
    {
        get { return this.m_state; }
        private set { this.m_state = value; }
    }

    BaseController m_SelfTarget;
    public BaseController SelfTarget
    {
        get { return this.m_SelfTarget; }
        private set { this.m_SelfTarget = value; }
    }

    IStateMachine<BaseController, eFollowState> mMachine;
    // 拾取距离
    int c_pickDistance;

    protected OnPickupFilter _pickFilterFun = null;

    public FollowerAI(PartnerController bc)
    {
        // Pick radius passed to `GetNearDropItem` for this follower.
        c_pickDistance = 8;
        Self = bc;
        curState = eFollowState.IDLE;
    }

    public FollowerAI(ElfController bc)
    {
        c_pickDistance = 8;
        elfController = bc;
        // Magic-type elves start circling the master in `SURROUND`, and other elves start in
        // `IDLE`. `InitAIElf` registers both of these states.
        if (bc.ObType == ObjectType.magic)
            curState = eFollowState.SURROUND;
        else
            curState = eFollowState.IDLE;
    }

    //更新玩家的动作目标
    public BaseController GetFollowerTarget(com.game.data.bean.T_base_skill_release sr)
    {
        // A cached target is reused while it is valid. An invalid one is dropped so a new one is
        // chosen below.
        if (SelfTarget != null && SelfTarget.IsValid())
            return SelfTarget;
        else
            SelfTarget = null;

        if (sr == null) return null;

        // Enemy, Both and All take the master's current skill target. Self targets the master, and
        // Partner targets this partner (`Self`, which is null for an elf). Any other value leaves
        // `SelfTarget` null, so the search below runs.
        switch (sr.TARGETALLIANCE)
        {
            case (int)CanUseTargetTypeEnum.Enemy:
            case (int)CanUseTargetTypeEnum.Both:
            case (int)CanUseTargetTypeEnum.All:
                SelfTarget = GetMaterTarget();
                break;

            case (int)CanUseTargetTypeEnum.Self:
                SelfTarget = Master;
                break;

            case (int)CanUseTargetTypeEnum.Partner:
                SelfTarget = Self;
                break;
        }

        if (SelfTarget != null && SelfTarget.IsValid())
            return SelfTarget;

        // Fallback search: the nearest matching recipient within a squared range measured from the
        // master, not from the follower.
        SelfTarget = SearchNearTarget(Const.Follower_MaxFightSqrDistance, sr.TARGETALLIANCE);
        return SelfTarget;
    }

    public void ClearTaregt()
    {
        SelfTarget = null;
    }

    //获取当前场景中一个物品
    public dropItem GetNearItemDropInPickRange()
    {
        // On maps where drop items fly, no item is reported, so `HasDropItem` is false there too.
        if (MapManager.Instance.isFlyDropItemMap())
            return null;


        dropItem Item = null;
        Item = DropItemManager.Instance.GetNearDropItem(c_pickDistance, _pickFilterFun, 1);

        return Item;
    }

    //获取当前场景中一个物品
    public bool HasDropItem()
    {
        dropItem Item = GetNearItemDropInPickRange();

        if (Item != null)
            return true;

        return false;
    }

    //获取当前的主人的目标
    public BaseController GetMaterTarget()
    {
        // Needs `Master` and its components to be non-null. Otherwise this throws a
        // `NullReferenceException`.
        return Master.components.skillmgr.skillmgrtarget;
    }

    /// <summary>
    /// `sqrtrange` is a squared 2D distance compared with `Get2DSqrDistance`, so a range of 100
    /// means 10 units. A target must be valid and must pass the alliance check against the master.
    /// </summary>
    public BaseController SearchNearTarget(float sqrtrange, int targetAllianceType)
    {
        BaseController newTarget = null;
        float distance = 0f;

        Dictionary<string, BaseController>.Enumerator it1 = PlayerManager.Instance.Recipients.GetEnumerator();

        while (it1.MoveNext())
        {
            BaseController player = it1.Current.Value;
            if (!player.IsValid()) continue;
            if (!SkillProcess.CheckTargetAllianceMatch(Master, player, targetAllianceType)) continue;

            var sqrtdistance = Util.Get2DSqrDistance(Master.CacheTrans.position, player.CacheTrans.position);
            if (sqrtdistance > sqrtrange) continue;

            // The first candidate sets the distance, and later ones replace it only when strictly
            // closer. With candidates at squared distances 25, 9 and 9, the first one at 9 is
            // kept.
            if (newTarget != null)
            {
                if (sqrtdistance < distance)
                {
                    distance = sqrtdistance;
                    newTarget = player;
                }
            }
            else
            {
                newTarget = player;
                distance = sqrtdistance;
            }
        }
        it1.Dispose();

        if (newTarget != null)
        {
            // A remote character below level 40 is rejected outright rather than replaced by the
            // next nearest one. The selection root is removed whenever no target is returned.
            if (newTarget.ObType == ObjectType.RemoteCharacter)
            {
                if (newTarget.components.attr.RemotePlayerInfo.level < 40)
                {
                    newTarget = null;
                    PlayerManager.Instance.RemoveSelectRoot();
                }
            }

        }
        else
        {
            PlayerManager.Instance.RemoveSelectRoot();
        }

        return newTarget;
    }


    public Vector2 GetSurroundPos(float angle)
    {
        // Point on a circle of `Follower_SurroundRadius` around the master at the given angle.
        return Util.GetTransSurroundPosByRadius(Master.CacheTrans, Const.Follower_SurroundRadius, angle);
    }

    //获取随机位置
    public Vector2 GetFollowPos()
    {
        // A fresh random point within `Follower_FollowRadius` of the master on each call.
        return Util.GetTransRandomPosByRadius(Master.CacheTrans, Const.Follower_FollowRadius);
    }

    public Vector2 GetChaseTargetPos()
    {
        // Requires a non-null `SelfTarget`.
        return Util.GetTransRandomPosByRadius(SelfTarget.CacheTrans, Const.Follower_ChaseRadius);
    }

    //获取技能列表得下一个技能
    public int GetNextSkillId()
    {
        // Partner only, because it reads `Self`.
        return Self.components.skillmgr.GetPartnerNextSKillId(Self.partnerID);
    }

    //出生瞬移处理
    public void ForceToMasterPositon()
    {
        // Copies the master's position onto the partner, or onto the elf when there is no partner.
        if (Self != null)
        {
            Self.CacheTrans.position = new Vector3(Master.CacheTrans.position.x, Master.CacheTrans.position.y, Master.CacheTrans.position.z);
        }
        else if (elfController != null)
        {
            elfController.CacheTrans.position = new Vector3(Master.CacheTrans.position.x, Master.CacheTrans.position.y, Master.CacheTrans.position.z);
        }
    }

    //逃跑瞬移处理
    public void ForceToTargetPosition()
    {
        // Partner only: moves it onto `SelfTarget`, so both must be non-null.
        Self.CacheTrans.position = new Vector3(SelfTarget.CacheTrans.position.x, SelfTarget.CacheTrans.position.y, SelfTarget.CacheTrans.position.z);
    }


    public void InitAI()
    {
        // The partner's machine registers seven states, but not `DROPITEM` or `SURROUND`. The
        // initial state comes from `curState`.
        mMachine = new IStateMachine<BaseController, eFollowState>(Self);
        //创建角色的状态
        mMachine.AddState(eFollowState.IDLE, new FollowIdleState());
        mMachine.AddState(eFollowState.BORN, new FollowBornState());
        mMachine.AddState(eFollowState.FOLLOW, new FollowFollowState());
        mMachine.AddState(eFollowState.CHASE, new FollowChaseState());
        mMachine.AddState(eFollowState.FIGHT, new FollowFightState());
        mMachine.AddState(eFollowState.DEAD, new FollowDeadState());
        mMachine.AddState(eFollowState.ESCAPE, new FollowEscapeState());

        IState<BaseController, eFollowState> initState = mMachine.GetState(curState);
        mMachine.SetCurrState(initState);
        mMachine.Start();
    }

    public void InitAIElf()
    {
        // The elf's machine registers only `IDLE`, `FOLLOW`, `DROPITEM` and `SURROUND`.
        mMachine = new IStateMachine<BaseController, eFollowState>(elfController);
        //创建角色的状态
        mMachine.AddState(eFollowState.IDLE, new FollowIdleState());
        mMachine.AddState(eFollowState.FOLLOW, new FollowFollowState());
        mMachine.AddState(eFollowState.DROPITEM, new FollowDropItemState());
        mMachine.AddState(eFollowState.SURROUND, new FollowSurroundState());

        IState<BaseController, eFollowState> initState = mMachine.GetState(curState);
        mMachine.SetCurrState(initState);
        mMachine.Start();
    }


    public bool CheckCanTransition(eFollowState state)
    {
        // A state that `GetState` does not return is refused. Otherwise the registered state's own
        // `CheckTransition` decides.
        IState<BaseController, eFollowState> checkstate = mMachine.GetState(state);
        if (checkstate == null)
            return false;

        switch (state)
        {
            case eFollowState.IDLE:
                return (checkstate as FollowIdleState).CheckTransition();

            case eFollowState.FOLLOW:
                return (checkstate as FollowFollowState).CheckTransition();

            case eFollowState.BORN:
                return (checkstate as FollowBornState).CheckTransition();

            case eFollowState.FIGHT:
                return (checkstate as FollowFightState).CheckTransition();

            case eFollowState.CHASE:
                return (checkstate as FollowChaseState).CheckTransition();

            case eFollowState.DEAD:
                return (checkstate as FollowDeadState).CheckTransition();
            case eFollowState.ESCAPE:
                return (checkstate as FollowEscapeState).CheckTransition();
            case eFollowState.DROPITEM:
                return (checkstate as FollowDropItemState).CheckTransition();
            case eFollowState.SURROUND:
                return (checkstate as FollowSurroundState).CheckTransition();
        }

        // Every enum member has a case above, so this is reached only for values outside
        // `eFollowState`.
        return true;
    }
    public void ChangeState(eFollowState state)
    {
        // The check runs before the equality test. Requesting the current state changes nothing,
        // and a refused transition leaves the state unchanged.
        if (!CheckCanTransition(state)) { return; }

        if (curState != state)
        {
            curState = state;
            mMachine.ChangeState(state);
        }
    }

    public void Update()
    {
        // Before `InitAI` or `InitAIElf` has run, `Update` does nothing.
        if (mMachine != null)
        {
            mMachine.Step();
        }
    }

    public void Clear()
    {
        // Requires the machine to exist, which means `InitAI` or `InitAIElf` must have run.
        SelfTarget = null;
        mMachine.Clear();
    }
}
