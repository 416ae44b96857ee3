/*
 * Defines the parameter objects handed to a state's Enter, plus a graph with a set of common
 * states. Each parameter type keeps its own static pool: Allocate takes an object from it, or
 * creates one when it yields null, and fills the fields; Release zeroes them and returns the
 * object. SGCommon registers the shared states through CommonStates and then adds an
 * "addtagattack" state. That state's enter callback sets the attack action, adds the parameter's
 * extra tags and releases the parameter itself, so the caller must not use it after the
 * transition.
 */
using com.ootii.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using Nordarix;
using Mogo.Util;

/// <summary>
/// Empty base type so every parameter kind can pass through Enter's single signature.
/// </summary>
public class CommonStatesParams : IStateParam
{

}

public class EmptyCommonStateParams : CommonStatesParams
{
    /// <summary>
    /// Pooled parameter with no fields; the Allocate-or-new pattern here repeats in every type
    /// below.
    /// </summary>
    public static ObjectPool<EmptyCommonStateParams> pools = new ObjectPool<EmptyCommonStateParams>(20, 10);

    public static EmptyCommonStateParams Allocate()
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new EmptyCommonStateParams();
        }
        return rins;
    }

    public static void Release(EmptyCommonStateParams rins)
    {
        pools.Release(rins);
    }
}

public class BornStateParams : CommonStatesParams
{
    public int BornEffResId;

    public static ObjectPool<BornStateParams> pools = new ObjectPool<BornStateParams>(20, 10);

    public static BornStateParams Allocate(int effid)
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new BornStateParams();
        }
        rins.BornEffResId = effid;
        return rins;
    }

    public static void Release(BornStateParams rins)
    {
        rins.BornEffResId = 0;
        pools.Release(rins);
    }
}

public class ChuangongStateParams : CommonStatesParams
{
    public int ActType = 0;

    public static ObjectPool<ChuangongStateParams> pools = new ObjectPool<ChuangongStateParams>(20, 10);

    public static ChuangongStateParams Allocate(int side)
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new ChuangongStateParams();
        }
        rins.ActType = side;
        return rins;
    }

    public static void Release(ChuangongStateParams rins)
    {
        rins.ActType = 0;
        pools.Release(rins);
    }
}

public class DeathStateParams : CommonStatesParams
{
    public int DeathType;
    public BaseController from;

    public static ObjectPool<DeathStateParams> pools = new ObjectPool<DeathStateParams>(20, 10);

    /// <summary>
    /// Release nulls from, so a pooled object does not keep the source controller referenced.
    /// </summary>
    public static DeathStateParams Allocate(int type, BaseController _from)
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new DeathStateParams();
        }
        rins.DeathType = type;
        rins.from = _from;
        return rins;
    }

    public static void Release(DeathStateParams rins)
    {
        rins.DeathType = 0;
        rins.from = null;
        pools.Release(rins);
    }
}


public class UnderAttackStateParams : CommonStatesParams
{
    public Vector2 TargetPos;
    public int HitType;
    public bool HitMove;

    public static ObjectPool<UnderAttackStateParams> pools = new ObjectPool<UnderAttackStateParams>(20, 10);

    public static UnderAttackStateParams Allocate(Vector2 pos, int htype, bool move)
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new UnderAttackStateParams();
        }
        rins.TargetPos = pos;
        rins.HitType = htype;
        rins.HitMove = move;
        return rins;
    }

    public static void Release(UnderAttackStateParams rins)
    {
        rins.TargetPos = Vector2.zero;
        rins.HitType = 0;
        rins.HitMove = false;
        pools.Release(rins);
    }
}

public class AttackStateParam : CommonStatesParams
{
    public int ActionId;
    public List<string> AddTags;
    public Vector2 TargetPos;
    public int IntParam1;
    public int IntParam2;

    public static ObjectPool<AttackStateParam> pools = new ObjectPool<AttackStateParam>(20, 10);

    public AttackStateParam()
    {
        TargetPos = Vector2.zero;
    }

    /// <summary>
    /// The tag list is stored by reference, not copied, so later changes the caller makes to it are
    /// seen until the state consumes it.
    /// </summary>
    public static AttackStateParam Allocate(int actid, List<string> tags, Vector2 pos, int param1, int param2)
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new AttackStateParam();
        }
        rins.ActionId = actid;
        rins.AddTags = tags;
        rins.TargetPos = pos;
        rins.IntParam1 = param1;
        rins.IntParam2 = param2;
        return rins;
    }

    public static void Release(AttackStateParam rins)
    {
        rins.ActionId = 0;
        rins.AddTags = null;
        rins.TargetPos = Vector2.zero;
        rins.IntParam1 = 0;
        rins.IntParam2 = 0;
        pools.Release(rins);
    }
}

public class JumpStateParam : CommonStatesParams
{
    public int JumpPointID;

    public static ObjectPool<JumpStateParam> pools = new ObjectPool<JumpStateParam>(20, 10);

    public static JumpStateParam Allocate(int jumpid)
    {
        var rins = pools.Allocate();
        if (rins == null)
        {
            rins = new JumpStateParam();
        }
        rins.JumpPointID = jumpid;
        return rins;
    }

    public static void Release(JumpStateParam rins)
    {
        rins.JumpPointID = 0;
        pools.Release(rins);
    }
}

/// <summary>
/// 有一些状态比较简单且通用，就在这里写了
/// </summary>
public class SGCommon : CharStateGraph
{
    /// <summary>
    /// Shared states are registered first; the state added below is stored by indexer and replaces
    /// any entry with the same name.
    /// </summary>
    public SGCommon()
    {
        CommonStates.AddBorn(states);
        CommonStates.AddIdle(states);
        CommonStates.AddFunnyIdle(states);
        CommonStates.AddAttack(states);
        CommonStates.AddMoveAttack(states);
        CommonStates.AddRun(states);
        CommonStates.AddDeath(states);
        CommonStates.AddRelive(states);
        CommonStates.AddUnderAttack(states);
        CommonStates.AddSzzsAttack(states);
        CommonStates.AddInvisibleAttack(states);
        CommonStates.AddInvisibleShiftAttack(states);
        CommonStates.AddAvatarAttack(states);
        CommonStates.AddCrossCutAttack(states);
        CommonStates.AddAssassinFourthAttack(states);
        CommonStates.AddShiftAttack(states);
        CommonStates.AddPtBackAttack(states);
        CommonStates.AddChuangongState(states);

        CommonStates.AddFly(states);
        CommonStates.AddJump(states);
        
        CharSateBase st = new CharSateBase("addtagattack", "attack");
        // param must be an AttackStateParam; the as cast gives null for any other type, which the
        // ActionId read would then hit.
        st.onenter = new Action<BaseController, CommonStatesParams>((BaseController bc, CommonStatesParams param) =>
        {
            AttackStateParam attackInst = param as AttackStateParam;
            if (bc == null) { return; }
            if (bc.AnimState != null) { bc.AnimState.SetIdelAnimSpeed(); }
            bc.ObState = ObjectState.Attack;
            int actionId = (int)attackInst.ActionId;
            bc.AnimState.SetAction(actionId);

            // Tags added here go into a state's added set, which GoToState clears when that state
            // is left, so they last only while this attack runs.
            if (attackInst.AddTags != null)
            {
                for (int i = 0; i < attackInst.AddTags.Count; i++)
                {
                    bc.sg.AddTag(attackInst.AddTags[i]);
                }
            }

            // The parameter is returned to its pool inside enter, which also nulls its AddTags
            // reference.
            AttackStateParam.Release(attackInst);
        });
        // Leaving the state always sets the controller back to Idel.
        st.onexit = new Action<BaseController>((BaseController bc) =>
        {
            bc.ObState = ObjectState.Idel;
        });
        states[st.statename] = st;
    }
}
