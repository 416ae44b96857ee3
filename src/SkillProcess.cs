/*
 * Picks skill targets and reports skill hits to the server. StartSkillDamageProcess reads the
 * damage-trigger config and schedules one or more frame timers. Each timer calls
 * CalculateDamageResult, which uses GetDamagedSkillTargetIDs to filter
 * PlayerManager.Instance.Recipients by alliance, area shape and invincibility, then passes the IDs
 * to SendTargetSkill. GetTargetInRange is a separate nearest-target search in a cone. Shared state
 * is kept on the caster's state graph: polling hit records and the dmgframtimers slots.
 */
using com.game.data;
using System;
using System.Collections.Generic;
using UnityEngine;

using Mogo.Util;
using Mogo.Util;

using Object = UnityEngine.Object;
using com.game;


/// <summary>
/// Every member is static and the class keeps no state of its own; all state it reads or writes
/// belongs to the controllers, PlayerManager or config tables.
/// </summary>
public class SkillProcess 
{

    /// <summary>检查目标阵营</summary>
    public static bool CheckTargetAllianceMatch(BaseController src, BaseController inst,int allianceType)
    {
        // Maps the config alliance value to a relation check on the source; any value not listed
        // returns false, so a bad config value matches nobody.
        switch (allianceType)
        {
            case (int)AllianceType.All: return true;       //作用于所有阵营
            case (int)AllianceType.Enemy: return src.isEnemy(inst); //作用于敌对阵营 
            case (int)AllianceType.Self: return src.isFriend(inst, true);
            case (int)AllianceType.SelfTeam: return src.isFriend(inst, false); 
            // Friend matches only a controller whose FighterID equals the source's own FighterID.
            case (int)AllianceType.Friend: return src.FighterID.Equals(inst.FighterID);
            default: return false;
        }
    }

    /// <summary>得到单位的优先级, 2：boss、怪物、精英 1：可破坏物品 0:其他</summary>
    private static int GetControllerLevel(ObjectType entType)
    {
        if (entType == ObjectType.Boss || entType == ObjectType.Monster || entType == ObjectType.Cream)
        {
            return 2;
        }
        else if (entType == ObjectType.BreakableObj)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Returns the sign of the level difference from GetControllerLevel, e.g. Monster (2) against
    /// BreakableObj (1) gives 1, and Boss against Cream gives 0.
    /// </summary>
    private static int ObjectTypeCompare(ObjectType src, ObjectType tar)
    {
        int srcLevel = GetControllerLevel(src);
        int tarLevel = GetControllerLevel(tar);

        if (srcLevel > tarLevel)
        {
            return 1;
        }

        if (srcLevel == tarLevel)
        {
            return 0;
        }

        return -1;
    }


    /// <summary>
    /// Vertical limit in world units: a candidate more than 5 above or below the caster is dropped
    /// even when it is inside the 2D radius and the cone.
    /// </summary>
    static readonly float ignoreHeight = 5f;
    //在范围内得到满足条件的目标
    public static BaseController GetTargetInRange(BaseController inst, float radius, float angle, int targetAllianceType)
    {
        Vector3 targetPos = Vector3.zero;

        // Starting at infinity lets the first candidate that passes every filter become the
        // current pick.
        float shortestDistance = float.PositiveInfinity;
        float shortestAngle = float.PositiveInfinity;

        BaseController ret = null;

        // Candidates are visited in the dictionary's enumeration order, which decides the result
        // for monster casters and for exact ties.
        foreach (var item in PlayerManager.Instance.Recipients)
        {
            BaseController ctrl = item.Value;
            // Invalid targets, monsters that left the view, targets without a transform, and
            // collectable objects are skipped before any distance work.
            if (!ctrl.IsValid() || ctrl.IsLeaveHide)
                continue;
            if (ctrl.CacheTrans == null)
                continue;
            if (ctrl.is_collect)
                continue;

            //检查阵营匹配
            if (!CheckTargetAllianceMatch(inst, ctrl,targetAllianceType))
                continue;

            //检查是否无敌，无敌则无效
            if (GameManager.Cutscenemgr.IsMonsterWUdi(ctrl.FighterID))
            {
                continue;
            }

            //检测2D距离
            if (Util.Get2DSqrDistance(inst.CacheTrans.position, ctrl.CacheTrans.position) > radius * radius)
                continue;

            //在角度内
            float theAngle = Vector3.Angle((ctrl.CacheTrans.position - inst.CacheTrans.position), inst.CacheTrans.forward);
            // angle is the full cone width, so half of it is tested on each side of forward, e.g.
            // 90 accepts targets within 45 degrees. Vector3.Angle never exceeds 180, so 360 or
            // more accepts every direction.
            if (theAngle > angle / 2)
            {
                continue;
            }

            // 过滤高度不同的怪物
            if (Mathf.Abs(inst.CacheTrans.position.y - ctrl.CacheTrans.position.y) > ignoreHeight)
            {
                continue;
            }
            float distance = Util.Get2DDistance(inst.CacheTrans.position, ctrl.CacheTrans.position);
            // A shorter 2D distance replaces the current pick; on equal distance, the smaller angle.
            if (distance < shortestDistance || (distance == shortestDistance &&
                theAngle < shortestAngle))
            {
                shortestAngle = theAngle;
                shortestDistance = distance;
                targetPos = ctrl.CacheTrans.position;
                ret = ctrl;
            }
            // For Boss, Monster or Cream casters, the first candidate passing the filters is
            // returned at once, with no nearest-distance comparison.
            if (inst.ObType == ObjectType.Boss || inst.ObType == ObjectType.Monster || inst.ObType == ObjectType.Cream)
            {
                targetPos = ctrl.CacheTrans.position;
                ret = ctrl;
                break;
            }
        }

        // Null when no recipient passes every filter.
        return ret;
    }

    /// <summary>
    /// Returns the ID of the first recipient within DAMAGEPARAM1 * 0.1 (e.g. 30 gives 3.0), or
    /// null. Invincible IDs are not filtered here; the caller removes them.
    /// </summary>
    public static string GetsingleCirclePollingTarget(BaseController inst, com.game.data.bean.T_base_skill_release sr,bool needCheckRecord)
    {
        string ret = null;
        foreach (var item in PlayerManager.Instance.Recipients)
        {
            BaseController ctrl = item.Value;
            if (!ctrl.IsValid())
                continue;
            if (ctrl.is_collect)
                continue;

            //检查阵营匹配
            if (!SkillProcess.CheckTargetAllianceMatch(inst, ctrl, sr.TARGETALLIANCE))
                continue;

            //检查距离
            float distance = Util.Get2DDistance(inst.CacheTrans.position, ctrl.CacheTrans.position);
            if (distance > sr.DAMAGEPARAM1 * 0.1f)
                continue;

            //检查attack的执行记录

            if (inst.sg.currentState != null)
            {
                if(needCheckRecord)
                    if (inst.sg.ContainsRecord(ctrl.FighterID))
                        continue;
                
                // The pick is stored with AddTempRecord before returning. On a call with
                // needCheckRecord, any ID that ContainsRecord reports is passed over.
                inst.sg.AddTempRecord(ctrl.FighterID);
            }
            ret = ctrl.FighterID;
            break;
        }
        return ret;
    }


    //得到技能判定的对象
    public static List<string> GetDamagedSkillTargetIDs(com.game.data.bean.T_base_skill_release sr, BaseController inst, Vector3 targetPos, Transform targetTrans,Vector2 scale,String targetID_ = "")
    {
        List<string> targetIDs = new List<string>();
        //根据技能判定类型，遍历所有频道玩家，生成符合条件的实体ID
        if (sr.DAMAGETYPE == (int)SkillDamageAreaType.Destination || sr.DAMAGETYPE == (int)SkillDamageAreaType.Destination_CircleSight)
        {
            // Destination types do no area test: only the explicit target ID is used, so an empty
            // target ID yields an empty list.
            if (targetID_ != string.Empty)
                targetIDs.Add(targetID_);

            // Iterating backwards keeps RemoveAt from shifting entries that have not yet been
            // checked.
            for(int i  = targetIDs.Count - 1; i >= 0; i--)
            {
                //检查是否无敌，无敌则无效
                if (GameManager.Cutscenemgr.IsMonsterWUdi(targetIDs[i]))
                {
                    targetIDs.RemoveAt(i);
                }
            }
            return targetIDs;
        }
        if (sr.DAMAGETYPE == (int)SkillDamageAreaType.SingleCircle_Polling)
        {
            // The first pass skips recorded IDs. If none is left, temp records are cleared and a
            // second pass ignores records, so repeated hits move through the targets in range
            // before repeating one.
            string targetID_pool = GetsingleCirclePollingTarget(inst, sr, true);
            //如果没有找到，则打破限制，去常规获取

            if (string.IsNullOrEmpty(targetID_pool))
            {
                inst.sg.ClearTempRecord();
                targetID_pool = GetsingleCirclePollingTarget(inst, sr, false);
            }

            if (!string.IsNullOrEmpty(targetID_pool))
            {
                targetIDs.Add(targetID_pool);
            }
        }
        else
        {
            // Every remaining area type tests each recipient separately; a recipient is added at
            // most once.
            foreach (var item in PlayerManager.Instance.Recipients)
            {
                BaseController ctrl = item.Value;
                if (!ctrl.IsValid() || ctrl.IsLeaveHide)
                    continue;
                if (ctrl.is_collect)
                    continue;

                //检查阵营匹配
                if (!SkillProcess.CheckTargetAllianceMatch(inst, ctrl,sr.TARGETALLIANCE))
                    continue;

                float distance = 0.0f; //距离量度

                switch (sr.DAMAGETYPE)
                {
                    // Destination and Destination_CircleSight already returned above, so these
                    // cases never add anything.
                    case (int)SkillDamageAreaType.Destination:
                        break;
                    case (int)SkillDamageAreaType.Circle:
                        {
                            Vector3 myPos = targetPos;
                            if (ctrl != null)
                                myPos = ctrl.CacheTrans.position;

                            // Circle uses a strict less-than on the 2D distance from the caster;
                            // DAMAGEPARAM1 is in tenths, so 50 means radius 5.0.
                            distance = Util.Get2DDistance(inst.CacheTrans.position, myPos);
                            if (distance < sr.DAMAGEPARAM1 * 0.1f)
                                targetIDs.Add(ctrl.FighterID);
                            break;
                        }

                    case (int)SkillDamageAreaType.Rectangle:
                        {
                            // The two config values are scaled by 0.1 and passed with the caster's
                            // transform; the shape test itself is in MovementUtility.
                            if (MovementUtility.WithinRectangle(inst.CacheTrans, sr.DAMAGEPARAM1 * 0.1f, sr.DAMAGEPARAM2 * 0.1f, ctrl.CacheTrans.position))
                                targetIDs.Add(ctrl.FighterID);
                            break;
                        }

                    case (int)SkillDamageAreaType.Sector:
                        {
                            if (MovementUtility.WithinSight(inst.CacheTrans, sr.DAMAGEPARAM1 * 0.1f, sr.DAMAGEPARAM2 * 0.1f, ctrl.CacheTrans))
                                targetIDs.Add(ctrl.FighterID);
                            break;
                        }

                    case (int)SkillDamageAreaType.Circle_Self:
                        {
                            distance = Util.Get2DDistance(inst.CacheTrans.position, ctrl.CacheTrans.position);
                            if (distance < sr.DAMAGEPARAM1 * 0.1f)
                                targetIDs.Add(ctrl.FighterID);
                            break;
                        }

                    case (int)SkillDamageAreaType.Destination_CircleSight:
                        {
                            break;
                        }

                    case (int)SkillDamageAreaType.CenterCircle:
                        {
                            if (MovementUtility.WithinZone(inst.CacheTrans, sr.DAMAGEPARAM1 * 0.1f, sr.DAMAGEPARAM2 * 0.1f, ctrl.CacheTrans.position))
                                targetIDs.Add(ctrl.FighterID);
                            break;
                        }

                    case (int)SkillDamageAreaType.FrontCircle:
                        {
                            // FrontCircle centres its circle on the point Util.GetForwardPos gives
                            // for DAMAGEPARAM1 * 0.1, with radius DAMAGEPARAM2 * 0.1; e.g. 20 and
                            // 15 give 2.0 and 1.5.
                            Vector3 point = Util.GetForwardPos(inst.CacheTrans, sr.DAMAGEPARAM1 * 0.1f);
                            distance = Util.Get2DDistance(point, ctrl.CacheTrans.position);
                            if (distance < sr.DAMAGEPARAM2 * 0.1f)
                                targetIDs.Add(ctrl.FighterID);
                            break;
                        }

                    case (int)SkillDamageAreaType.Send_Rect:
                        {
                            //发射者身后的范围
                            if (targetTrans == null)
                                break;
                            // Send_Rect ignores the config params and uses the passed transform
                            // and scale unscaled. Calls from StartSkillDamageProcess pass null, so
                            // this type adds nothing on that path.
                            if (MovementUtility.WithinZone(targetTrans, scale.x, scale.y, ctrl.CacheTrans.position))
                                targetIDs.Add(ctrl.FighterID);
                            break;
                        }
                    default:
                        break;
                }
            }
        }
        // Invincible IDs are removed from every area type's result, so the list sent can be
        // shorter than the area hits.
        for (int i = targetIDs.Count - 1; i >= 0; i--)
        {
            //检查是否无敌，无敌则无效
            if (GameManager.Cutscenemgr.IsMonsterWUdi(targetIDs[i]))
            {
                targetIDs.RemoveAt(i);
            }
        }
        return targetIDs;
    }

    //发送技能信息
    static void SendTargetSkill(string attID_, string extData_, int posType_, Vector3 targetpos, int skid_, List<string> targetsID_)
    {
        // With no targets nothing is sent at all.
        if (targetsID_ == null || targetsID_.Count == 0)
            return;
     
        int TargetX = 0;
        int TargetY = 0;
        // Only x and z are sent. They are multiplied by Astar.Scale and truncated toward zero by
        // the int cast; height is dropped.
        TargetX = (int)(targetpos.x * Astar.Scale);
        TargetY = (int)(targetpos.z * Astar.Scale);

        CServicesBattle.SendReleaseSkill(attID_, extData_, posType_, TargetX, TargetY, skid_, targetsID_,false,false,0,0);

    }

    //开始判定伤害
    public static void StartSkillDamageProcess(BaseController src, BaseController target, int skillId, com.game.data.bean.T_base_skill_release sr)
    {

        if (src == null||!src.IsValid()|| sr == null)
            return;
        // The inner state graph owns the dmgframtimers slots; each timer handle below is stored in
        // a fixed slot index.
        CharStateGraph sg = src.sg.sg;
        // The trigger is keyed by BASE_SKILL_ID. With no trigger row, no damage is scheduled and
        // only a warning is logged.
        com.game.data.bean.T_base_skill_damagetrigger trigger = LoadConfigManager.SkillDamageTrigger.GetSkillDmgTrigger(sr.BASE_SKILL_ID);
        if (trigger == null)
        {
            UnityEngine.Debug.LogWarning("StartSkillDamageProcess==>damageTriggerType == null bsid = " + sr.BASE_SKILL_ID);
            return;
        }
        switch ((eHarmTriggerType)trigger.SKILLDAMAGETYPE)
        {
            case eHarmTriggerType.immediately:
                Debug.LogError("this type can replaced by nodmgonuse false in skill_release config");
                // Damage is computed at once, using the caster's current position as the send
                // position.
                CalculateDamageResult(src, target, skillId, src.CacheTrans.position, null, Vector2.zero);
                break;

            case eHarmTriggerType.Delay:
                {
                    // The closure reads src.CacheTrans.position when the timer fires, not when it
                    // is scheduled, so a moving caster reports its later position.
                    sg.dmgframtimers[0] = Mogo.Util.FrameTimerHeap.AddTimer((uint)trigger.DMGPARAM1, 0, () =>
                    {
                        CalculateDamageResult(src, target, skillId, src.CacheTrans.position, null, Vector2.zero);
                    });
                    break;
                }

            // Bullet and NoHarm schedule nothing here.
            case eHarmTriggerType.Bullet:
                break;

            case eHarmTriggerType.Loop:
                {
                    // Loop gives DMGPARAM2 + 1 hits: the first after DMGPARAM1, then one every
                    // DMGPARAM3. E.g. 500, 3, 200 fire at 500, 700, 900 and 1100 into slots 0 to
                    // 3, so dmgframtimers must have more than DMGPARAM2 slots.
                    uint timer = (uint)trigger.DMGPARAM1;
                    sg.dmgframtimers[0] = Mogo.Util.FrameTimerHeap.AddTimer(timer, 0, () =>
                    {
                        CalculateDamageResult(src, target, skillId, src.CacheTrans.position, null, Vector2.zero);
                    });

                    for (int i = 1; i <= trigger.DMGPARAM2; i++)
                    {
                        timer += (uint)trigger.DMGPARAM3;
                        sg.dmgframtimers[i] = Mogo.Util.FrameTimerHeap.AddTimer(timer, 0, () =>
                        {
                            CalculateDamageResult(src, target, skillId, src.CacheTrans.position, null, Vector2.zero);
                        });
                    }
                    break;
                }
            case eHarmTriggerType.MultipleDelay:
                {
                    // MultipleDelay schedules up to five separate hits, each param being its own
                    // delay from now; a value of zero or less skips that slot. E.g. 300, 0, 800
                    // give two hits, in slots 0 and 2.
                    if (trigger.DMGPARAM1 > 0)
                    {
                        sg.dmgframtimers[0] = Mogo.Util.FrameTimerHeap.AddTimer((uint)trigger.DMGPARAM1, 0, () =>
                        {
                            CalculateDamageResult(src, target, skillId, src.CacheTrans.position, null, Vector2.zero);
                        });
                    }
                    if (trigger.DMGPARAM2 > 0)
                    {
                        sg.dmgframtimers[1] = Mogo.Util.FrameTimerHeap.AddTimer((uint)trigger.DMGPARAM2, 0, () =>
                        {
                            CalculateDamageResult(src, target, skillId, src.CacheTrans.position, null, Vector2.zero);
                        });
                    }
                    if (trigger.DMGPARAM3 > 0)
                    {
                        sg.dmgframtimers[2] = Mogo.Util.FrameTimerHeap.AddTimer((uint)trigger.DMGPARAM3, 0, () =>
                        {
                            CalculateDamageResult(src, target, skillId, src.CacheTrans.position, null, Vector2.zero);
                        });
                    }
                    if (trigger.DMGPARAM4 > 0)
                    {
                        sg.dmgframtimers[3] = Mogo.Util.FrameTimerHeap.AddTimer((uint)trigger.DMGPARAM4, 0, () =>
                        {
                            CalculateDamageResult(src, target, skillId, src.CacheTrans.position, null, Vector2.zero);
                        });
                    }
                    if (trigger.DMGPARAM5 > 0)
                    {
                        sg.dmgframtimers[4] = Mogo.Util.FrameTimerHeap.AddTimer((uint)trigger.DMGPARAM5, 0, () =>
                        {
                            CalculateDamageResult(src, target, skillId, src.CacheTrans.position, null, Vector2.zero);
                        });
                    }
                    break;
                }
            case eHarmTriggerType.NoHarm:
                break;
            default:
                Debug.LogError("no such damageType");
                break;
        }
    }

    //计算技能伤害目标, 发送服务器
    public static void CalculateDamageResult(BaseController inst, BaseController target, int skillid, Vector3 position, Transform targetTrans,Vector2 scale)
    {
        // The skill id is mapped to its base id because release config is keyed by base id; a
        // missing row logs and sends nothing.
        int baseskillid = PlayerManager.Instance.GetBaseskillidBySkid(skillid);

        com.game.data.bean.T_base_skill_release sr = null;

        if (!LoadConfigManager.SkillReleaseContainer.Dict.TryGetValue(baseskillid, out sr))
        {
            Debug.LogError("GetNextCombSkillid 无法从DicSkillRelease中获得技能表现表" + skillid);
            return;
        }

        List<string> affectedIDs = new List<string>();
        // With no target, the ID stays empty, so Destination-type skills produce no targets and no
        // message.
        string targetID = string.Empty;
        if(target!=null)
            targetID = target.FighterID;

        //得到效果范围内的目标ID
        affectedIDs = GetDamagedSkillTargetIDs(sr, inst,position,targetTrans,scale,targetID);

        //得到技能类型
        int PosType = PlayerManager.Instance.GetSkTypeBySkid(skillid);

        //发送技能信息
        SendTargetSkill(inst.FighterID, string.Empty, PosType, position, skillid, affectedIDs);
    }
}
