using System.Collections;
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// Plays what a skill shows: its effect prefab (particle/&lt;effect id&gt;), the effects named by
/// a buff while it lasts (state particles, per owner), named effects on a bind point, and the
/// screen shakes of a cast or a hit.
/// </summary>
public static class SkillManager
{
    /// <summary>
    /// State particles by owner fighter id.
    /// </summary>
    private static Dictionary<string, List<StateParticle>> stateParticles = new Dictionary<string, List<StateParticle>>();

    /// <summary>
    /// Bind point a state particle or named effect hangs on when none is given.
    /// </summary>
    private const string DefaultBindName = "effect_root";

    /// <summary>
    /// Plays effect effectId of a cast at the caster, facing as it faces. Its hit senders
    /// (EffectSettings) get the target, the aimed point and the fighters the cast hits.
    /// </summary>
    public static GameObject PlaySkillEffect(BaseController bc, int skillId, int effectId, BaseController target = null, Vector3 targetPos = default(Vector3), List<string> targetIds = null)
    {
        if (effectId <= 0 || bc == null || bc.CacheTrans == null)
        {
            return null;
        }
        GameObject go = SpawnEffect(effectId.ToString(), bc, null);
        if (go == null)
        {
            return null;
        }
        go.transform.position = bc.CacheTrans.position;
        go.transform.rotation = bc.CacheTrans.rotation;
        EffectSettings settings = go.GetComponentInChildren<EffectSettings>();
        if (settings != null)
        {
            settings.Target = target != null ? target.MainObject : null;
            settings.TargetPos = targetPos;
            settings.Targets.Clear();
            if (targetIds != null && PlayerManager.Instance != null)
            {
                for (int i = 0; i < targetIds.Count; i++)
                {
                    BaseController tbc;
                    if (PlayerManager.Instance.Recipients.TryGetValue(targetIds[i], out tbc) && tbc != null && tbc.MainObject != null)
                    {
                        settings.Targets.Add(tbc.MainObject);
                    }
                }
            }
        }
        return go;
    }

    /// <summary>
    /// Plays the effect of that name on the fighter's bind point; follow keeps it on the bind
    /// point, otherwise it stays where it started.
    /// </summary>
    public static GameObject PlayEffectWithName(string effName, string bindName, BaseController bc, bool follow)
    {
        if (string.IsNullOrEmpty(effName) || bc == null || bc.CacheTrans == null)
        {
            return null;
        }
        Transform parent = GetBindTransform(bc, bindName);
        GameObject go = SpawnEffect(effName, bc, parent);
        if (go != null && !follow)
        {
            go.transform.parent = null;
        }
        return go;
    }

    /// <summary>
    /// The cast's screen shakes (SHAKE1..3 are shake ids).
    /// </summary>
    public static void PlaySkillScreenEffect(T_base_skill_release sr)
    {
        if (sr == null)
        {
            return;
        }
        PlayShake(sr.SHAKE1);
        PlayShake(sr.SHAKE2);
        PlayShake(sr.SHAKE3);
    }

    /// <summary>
    /// The shake of a hit of that base skill (its release row's HITSHAKEID).
    /// </summary>
    public static void PlayHitShake(int baseSkillId)
    {
        T_base_skill_release sr;
        if (LoadConfigManager.SkillReleaseContainer != null && LoadConfigManager.SkillReleaseContainer.Dict.TryGetValue(baseSkillId, out sr))
        {
            PlayShake(sr.HITSHAKEID);
        }
    }

    /// <summary>
    /// Hangs the particles a buff shows (EFFECTPARTICLE1/2 of its show row) on its owner.
    /// </summary>
    public static void AddStateParticle(int buffId, string owner)
    {
        T_base_buff_show show = LoadConfigManager.BuffShowContainer.GetBuffShow(buffId);
        BaseController bc = GetFighter(owner);
        if (show == null || bc == null)
        {
            return;
        }
        RemoveStateParticle(buffId, owner);
        List<StateParticle> list;
        if (!stateParticles.TryGetValue(owner, out list))
        {
            list = new List<StateParticle>();
            stateParticles[owner] = list;
        }
        string[] names = { show.EFFECTPARTICLE1, show.EFFECTPARTICLE2 };
        for (int i = 0; i < names.Length; i++)
        {
            if (string.IsNullOrEmpty(names[i]))
            {
                continue;
            }
            GameObject go = SpawnEffect(names[i], bc, GetBindTransform(bc, DefaultBindName));
            if (go == null)
            {
                continue;
            }
            // A state particle lasts as long as its buff, not the effect's own lifetime.
            EffectControl ec = go.GetComponent<EffectControl>();
            if (ec != null)
            {
                ec.enabled = false;
            }
            StateParticle sp = new StateParticle();
            sp.state_id = buffId;
            sp.particle = go;
            sp.effName = names[i];
            sp.parentname = DefaultBindName;
            list.Add(sp);
        }
    }

    public static void RemoveStateParticle(int buffId, string owner)
    {
        List<StateParticle> list;
        if (owner == null || !stateParticles.TryGetValue(owner, out list))
        {
            return;
        }
        for (int i = list.Count - 1; i >= 0; i--)
        {
            if (list[i].state_id == buffId)
            {
                if (list[i].particle != null)
                {
                    EffectControl ec = list[i].particle.GetComponent<EffectControl>();
                    if (ec != null && ec.SrcGUID != 0 && GameManager.particle != null)
                    {
                        GameManager.particle.DeleteParticleInDic(ec.SrcGUID, ec.ParticleId);
                    }
                    Object.Destroy(list[i].particle);
                }
                list.RemoveAt(i);
            }
        }
        if (list.Count == 0)
        {
            stateParticles.Remove(owner);
        }
    }

    public static void ShowStateParticle(int buffId, string owner)
    {
        SetStateParticleActive(buffId, owner, true);
    }

    public static void HideStateParticle(int buffId, string owner)
    {
        SetStateParticleActive(buffId, owner, false);
    }

    private static void SetStateParticleActive(int buffId, string owner, bool active)
    {
        List<StateParticle> list;
        if (owner == null || !stateParticles.TryGetValue(owner, out list))
        {
            return;
        }
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].state_id == buffId && list[i].particle != null)
            {
                list[i].particle.SetActive(active);
            }
        }
    }

    private static BaseController GetFighter(string fighterId)
    {
        BaseController bc;
        if (string.IsNullOrEmpty(fighterId) || PlayerManager.Instance == null || !PlayerManager.Instance.Recipients.TryGetValue(fighterId, out bc))
        {
            return null;
        }
        return bc;
    }

    /// <summary>
    /// The fighter's bind point of that name, or its root when the model has none.
    /// </summary>
    private static Transform GetBindTransform(BaseController bc, string bindName)
    {
        if (bc.cacheModelInfo != null && bc.cacheModelInfo.bodyBindTransform != null)
        {
            Transform bind = bc.cacheModelInfo.bodyBindTransform.GetBindParent(string.IsNullOrEmpty(bindName) ? DefaultBindName : bindName);
            if (bind != null)
            {
                return bind;
            }
        }
        return bc.CacheTrans;
    }

    /// <summary>
    /// Spawns the particle through the particle manager, tagged with the caster.
    /// </summary>
    private static GameObject SpawnEffect(string effName, BaseController bc, Transform parent)
    {
        if (GameManager.particle == null)
        {
            return null;
        }
        uint srcGUID;
        uint.TryParse(bc.FighterID, out srcGUID);
        return GameManager.particle.PlayParticle(effName, srcGUID, parent);
    }

    private static void PlayShake(int shakeId)
    {
        if (shakeId <= 0 || GameManager.Instance == null || WorldManager.Instance == null || WorldManager.Instance.MainCamera == null)
        {
            return;
        }
        ShakeParamConfig param = SystemManager.database.GetShakeParam(shakeId);
        if (param != null)
        {
            GameManager.Instance.StartCoroutine(Shake(WorldManager.Instance.MainCamera.transform, param));
        }
    }

    /// <summary>
    /// Moves the camera back and forth ShakeNum times by ShakeAmount * Distance, each swing
    /// Decay smaller, at Speed swings a second, after ShakeDelay ms; then puts it back.
    /// </summary>
    private static IEnumerator Shake(Transform cam, ShakeParamConfig param)
    {
        if (param.ShakeDelay > 0)
        {
            yield return new WaitForSeconds(param.ShakeDelay / 1000f);
        }
        Vector3 origin = cam.localPosition;
        Vector3 amount = new Vector3(param.ShakeAmountX, param.ShakeAmountY, param.ShakeAmountZ) * param.Distance;
        float swing = param.Speed > 0 ? 1f / param.Speed : 0f;
        for (int i = 0; i < param.ShakeNum; i++)
        {
            if (cam == null)
            {
                yield break;
            }
            cam.localPosition = origin + ((i % 2 == 0) ? amount : -amount);
            amount *= (1f - param.Decay);
            yield return new WaitForSeconds(swing);
        }
        if (cam != null)
        {
            cam.localPosition = origin;
        }
    }
}
