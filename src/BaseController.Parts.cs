using System.Collections;
using UnityEngine;
using Mogo.Util;

/// <summary>
/// The parts of a map character that run on the combat and movement classes: its components,
/// state graph, model, ground placement, mount, hits, death and leaving.
/// </summary>
public partial class BaseController
{
    /// <summary>
    /// Its parts (attributes, health, skills, buffs, movement, mount...), built by InitComponents.
    /// </summary>
    public Components components;
    /// <summary>
    /// Runs it through the common state graph (born, idle, run, attack, death...).
    /// </summary>
    public StateGraphInstance sg;
    /// <summary>
    /// Drives the animator of its model; set once the model is in place.
    /// </summary>
    public Nordarix.AnimStateHelper AnimState;
    /// <summary>
    /// Bind points, renderers and collider of its model.
    /// </summary>
    public CacheModelInfo cacheModelInfo;
    /// <summary>
    /// The equipment pieces put on its model, or null.
    /// </summary>
    public CharacterGene characterGene;
    /// <summary>
    /// Walking speed in world units a second before buffs.
    /// </summary>
    public float MoveSpeed = 5f;
    /// <summary>
    /// The shadow object under it, or null.
    /// </summary>
    public GameObject ShadowObject;

    /// <summary>
    /// Builds its parts and its state graph; attributes are set by the caller afterwards.
    /// </summary>
    public void InitComponents()
    {
        components = new Components();
        components.health = new Nordarix.Health(this);
        components.skillmgr = new SkillMgr(this);
        components.buffmgr = new BuffMgr(this);
        components.locomotor = gameObject.GetComponent<Locomotor>();
        if (components.locomotor == null)
        {
            components.locomotor = gameObject.AddComponent<Locomotor>();
        }
        components.locomotor.SetEntityScript(this);
        sg = new StateGraphInstance(new SGCommon(), this);
        IsCompInitialed = true;
    }

    /// <summary>
    /// Loads the model of modelId into CoreModel (left null when it cannot be loaded).
    /// </summary>
    public IEnumerator CreateNorMalCoreModel()
    {
        yield return null;
        GameObject prefab = AssetBundles.AssetBundleManager.LoadAsset<GameObject>(
            AssetBundles.AssetbundlePath.GetModelAssetbundlePath(modelId.ToString()));
        if (prefab != null)
        {
            CoreModel = Instantiate(prefab);
        }
    }

    /// <summary>
    /// Once the model is in place: finds its bind points and animator (a mount seats its rider),
    /// and starts idle.
    /// </summary>
    public void ModelReadyInit()
    {
        cacheModelInfo = CoreModel.GetComponent<CacheModelInfo>();
        AnimState = CoreModel.GetComponent<Nordarix.AnimStateHelper>();
        if (AnimState == null)
        {
            AnimState = CoreModel.AddComponent<Nordarix.AnimStateHelper>();
        }
        AnimState.SetController(this, CoreModel.GetComponentInChildren<Animator>());
        // A mount's model in place seats its rider on the bind point.
        if (ObType == ObjectType.Mount && components.master.readyState == eReadyState.Mount)
        {
            components.master.ShowMount(false);
        }
        if (sg != null)
        {
            sg.GoToState("idle", EmptyCommonStateParams.Allocate());
        }
    }

    public void UpdateStateGraph()
    {
        if (sg != null)
        {
            sg.Update();
        }
    }

    /// <summary>
    /// The controller that moves on the ground: its mount while riding (once the mount's model is
    /// in), else itself.
    /// </summary>
    public BaseController GetReadyBc()
    {
        if (readyState == eReadyState.Mount && components != null && components.mount != null &&
            components.mount.mountInst != null && components.mount.mountInst.IsInitial)
        {
            return components.mount.mountInst;
        }
        return this;
    }

    /// <summary>
    /// Alive and free to act: not jumping, dying or inside an unbreakable action. A fog skill
    /// (isInFog) is also allowed while holding an NPC.
    /// </summary>
    public bool CanCastSkill(bool isInFog)
    {
        if (!IsValid() || ObState == ObjectState.Jump || ObState == ObjectState.Death)
        {
            return false;
        }
        if (sg != null && sg.ContainsTag("unbreak"))
        {
            return false;
        }
        return isInFog || readyState != eReadyState.HugNpc;
    }

    /// <summary>
    /// MoveSpeed, cut to half under a slow-down buff.
    /// </summary>
    public float GetFinalMoveSpeed()
    {
        if (components != null && components.buffmgr != null &&
            components.buffmgr.ContainsBuffEffType(eBuffEffectType.slowDownfifty))
        {
            return MoveSpeed * 0.5f;
        }
        return MoveSpeed;
    }

    /// <summary>
    /// Puts it on the ground at a world position.
    /// </summary>
    public void SetPosOnGround(Vector3 pos)
    {
        if (CacheTrans == null)
        {
            return;
        }
        CacheTrans.position = TerrainWorldManager.RaycastPos(pos);
    }

    /// <summary>
    /// Snaps it to the ground where it stands.
    /// </summary>
    public void SetPosOnGround()
    {
        if (CacheTrans == null)
        {
            return;
        }
        SetPosOnGround(CacheTrans.position);
    }

    /// <summary>
    /// x and y in server units.
    /// </summary>
    public void SetPosOnGround(float x, float y)
    {
        SetPosOnGround(new Vector3(x / Astar.Scale, 0, y / Astar.Scale));
    }

    /// <summary>
    /// Comes (back) into view at x, y in server units.
    /// </summary>
    public void EnterShow(float x, float y)
    {
        SetPosOnGround(x, y);
        if (MainObject != null && !MainObject.activeSelf)
        {
            MainObject.SetActive(true);
        }
        IsLeaveHide = false;
        IsDead = false;
    }

    /// <summary>
    /// Knocked to pos (world x and z) by a hit.
    /// </summary>
    public void HandleHitMove(Vector2 pos)
    {
        if (sg == null || !IsValid())
        {
            return;
        }
        sg.GoToState("underattack", UnderAttackStateParams.Allocate(pos, 0, true));
    }

    /// <summary>
    /// Plays its born state with the born effect resource.
    /// </summary>
    public void OnBorn(int bornEffect)
    {
        if (sg != null)
        {
            sg.GoToState("born", BornStateParams.Allocate(bornEffect));
        }
    }

    /// <summary>
    /// Dies: runs DieAction, plays the death state and the death effect, and hides the body after
    /// delayTime seconds.
    /// </summary>
    public void OnDeath(int type, float delayTime, BaseController from, string atkerName, int deathEffect)
    {
        IsDead = true;
        if (DieAction != null)
        {
            DieAction();
            DieAction = null;
        }
        if (sg != null)
        {
            sg.GoToState("death", DeathStateParams.Allocate(type, from));
        }
        if (deathEffect != 0)
        {
            SkillManager.PlaySkillEffect(this, 0, deathEffect, null, Vector3.zero, null);
        }
        FadeTimer = FrameTimerHeap.AddTimer((uint)(delayTime * 1000), 0, () =>
        {
            FadeTimer = 0;
            if (IsDead && MainObject != null)
            {
                MainObject.SetActive(false);
            }
        });
    }

    /// <summary>
    /// Leaves the scene: stops its graph and timers, drops its parts (so its Update stops) and
    /// destroys its object (at once when immediate).
    /// </summary>
    public void RemoveFromScene(bool immediate)
    {
        IsRemoved = true;
        IsInitial = false;
        if (FadeTimer != 0)
        {
            FrameTimerHeap.DelTimer(FadeTimer);
            FadeTimer = 0;
        }
        if (sg != null && sg.sg != null)
        {
            sg.Stop();
        }
        sg = null;
        components = null;
        IsCompInitialed = false;
        if (MainObject != null)
        {
            if (immediate)
            {
                DestroyImmediate(MainObject);
            }
            else
            {
                Destroy(MainObject);
            }
        }
    }

    /// <summary>
    /// Puts a round shadow of the given size under it.
    /// </summary>
    public void AddShaow(float scale = 1f)
    {
        if (ShadowObject != null || MainObject == null)
        {
            return;
        }
        ShadowObject = new GameObject("shadow");
        ShadowObject.transform.parent = MainObject.transform;
        ShadowObject.transform.localPosition = Vector3.zero;
        ShadowObject.transform.localScale = Vector3.one * scale;
    }

    public void RemoveShadow()
    {
        if (ShadowObject != null)
        {
            Destroy(ShadowObject);
            ShadowObject = null;
        }
    }

    /// <summary>
    /// Removes the skill effects attached to its model's bind points.
    /// </summary>
    public void RemoveSkillEffectOnModel()
    {
        if (cacheModelInfo != null)
        {
            cacheModelInfo.ClearBindingEffects();
        }
    }

    /// <summary>
    /// Hidden by the shield option (other characters hidden).
    /// </summary>
    public bool IsShield()
    {
        return IsSheildHide;
    }

    /// <summary>
    /// Hides its model and mount for the shield option.
    /// </summary>
    public void OnShiedStateEnter()
    {
        IsSheildHide = true;
        RefreshShiedShow();
    }

    /// <summary>
    /// Shows it again.
    /// </summary>
    public void OnShieldStateExit()
    {
        IsSheildHide = false;
        RefreshShiedShow();
    }

    /// <summary>
    /// Shows or hides the model (and the mount's) from the shield and cutscene flags.
    /// </summary>
    public void RefreshShiedShow()
    {
        bool show = !IsSheildHide && !IsCutsceneHide;
        if (CoreModel != null && CoreModel.activeSelf != show)
        {
            CoreModel.SetActive(show);
        }
        if (components != null && components.mount != null && components.mount.mountInst != null &&
            components.mount.mountInst.CoreModel != null)
        {
            components.mount.mountInst.CoreModel.SetActive(show);
        }
    }

    /// <summary>
    /// Gets off the mount for a while (readyState HideMount) and hides it; sendToServer tells the
    /// server the local player is off (mount state 0).
    /// </summary>
    public void HideMount(bool sendToServer)
    {
        if (readyState != eReadyState.Mount)
        {
            return;
        }
        readyState = eReadyState.HideMount;
        if (components != null && components.mount != null && components.mount.mountInst != null)
        {
            MountController m = components.mount.mountInst;
            if (m.MainObject != null)
            {
                m.MainObject.SetActive(false);
            }
            if (CacheTrans != null && m.CacheTrans != null)
            {
                CacheTrans.parent = m.CacheTrans.parent;
                CacheTrans.position = m.CacheTrans.position;
            }
        }
        if (AnimState != null)
        {
            AnimState.ChangeIdleMoveAnim();
        }
        if (sendToServer)
        {
            CServicesPlayer.SendMountOperation(0);
        }
    }

    /// <summary>
    /// Gets on the mount (readyState Mount), spawning one of CurrentMountStyle when it has none;
    /// sendToServer tells the server (mount state 1).
    /// </summary>
    public void ShowMount(bool sendToServer)
    {
        if (components == null || components.mount == null)
        {
            return;
        }
        if (components.mount.mountInst == null)
        {
            if (components.mount.CurrentMountStyle <= 0)
            {
                return;
            }
            components.mount.mountInst = new GameObject("Mount_" + FighterID).AddComponent<MountController>();
            components.mount.mountInst.SpawnMount(this, components.mount.CurrentMountStyle);
        }
        MountController m = components.mount.mountInst;
        readyState = eReadyState.Mount;
        if (m.MainObject != null)
        {
            m.MainObject.SetActive(!IsSheildHide);
            m.CacheTrans.position = CacheTrans.position;
            m.CacheTrans.rotation = CacheTrans.rotation;
            if (m.cacheModelInfo != null && m.cacheModelInfo.mountBindTrans != null)
            {
                CacheTrans.parent = m.cacheModelInfo.mountBindTrans;
                CacheTrans.localPosition = Vector3.zero;
            }
        }
        if (AnimState != null)
        {
            AnimState.ChangeIdleMoveAnim();
        }
        if (sendToServer)
        {
            CServicesPlayer.SendMountOperation(1);
        }
    }

    /// <summary>
    /// Holds a weapon: its model has a weapon bound.
    /// </summary>
    public bool HasWeapon()
    {
        if (cacheModelInfo == null || cacheModelInfo.bodyBindTransform == null)
        {
            return false;
        }
        foreach (var part in cacheModelInfo.bodyBindTransform.partTransfroms)
        {
            if (part.Key.IndexOf("addon_") >= 0 && part.Value != null && part.Value.trans != null &&
                part.Value.trans.childCount > 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Hit by srcFighterId's skill: plays the hit reaction facing the attacker (the state keeps
    /// an attack going; a dead or shielded target does not react).
    /// </summary>
    public void PlayHitSkillEffect(string srcFighterId, int baseSkillId)
    {
        if (sg == null || IsDead)
        {
            return;
        }
        BaseController src;
        Vector2 from = Util.GetVector2(CacheTrans.position);
        if (PlayerManager.Instance.Recipients.TryGetValue(srcFighterId, out src) && src != null && src.CacheTrans != null)
        {
            from = Util.GetVector2(src.CacheTrans.position);
        }
        sg.GoToState("underattack", UnderAttackStateParams.Allocate(from, 0, false));
    }

    /// <summary>
    /// Reapplies its look after a transformation buff starts or ends: equipment back on the
    /// model.
    /// </summary>
    public void RefreshMakeUp()
    {
        if (components != null && components.equipModelMgr != null)
        {
            components.equipModelMgr.RefreshEquips();
        }
        if (AnimState != null)
        {
            AnimState.ChangeIdleMoveAnim();
        }
    }

    /// <summary>
    /// Same for the armour form: moves use the armour run sound while it lasts.
    /// </summary>
    public void ReFreshJijiaMakeUp()
    {
        RefreshMakeUp();
        if (AnimState != null)
        {
            MountRunSoundName = AnimState.GetRunSoundName();
        }
    }

    /// <summary>
    /// Loads the model of modelId under it and makes it ready (state graph idle, shadow, head
    /// name); a controller removed while loading throws the model away.
    /// </summary>
    public IEnumerator SpawnCoreModel(string showName)
    {
        yield return GameManager.assetBundleNew.StartCoroutine(CreateNorMalCoreModel());
        if (CoreModel == null)
        {
            yield break;
        }
        if (IsRemoved)
        {
            Destroy(CoreModel);
            yield break;
        }
        isModelSpawnedOver = true;
        CoreModel.transform.parent = transform;
        CoreModel.transform.localPosition = Vector3.zero;
        CoreModel.transform.localEulerAngles = Vector3.zero;
        IsInitial = true;
        ModelReadyInit();
        AddShaow(1f);
        CanShowName = true;
        if (GUIManager.headsDisplay)
        {
            mHeadInfoIndex = GUIManager.headsDisplay.AddHeadInfo(MainObject, ObType, showName);
        }
        RefreshShiedShow();
    }
}
