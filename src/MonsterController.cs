/*
 * Sets up a scene monster from server-supplied MonsterInfo and drives it through its life. Spawn
 * sets identity, facing, ground position, alliance and attributes at once, then starts _Spawn on
 * GameManager.assetBundleNew to load the model. IsInitial, the HUD, the head display and the birth
 * or death effects are set up only after that load finishes. UpdateMonster re-applies data to an
 * existing object, LeaveHide hides it without removing it, OnLeave releases and removes it, and
 * OnMonsterDeath runs the death path, while Update does nothing until components are initialised.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Mogo.Util;
using Object = UnityEngine.Object;

/// <summary>
/// Monster对象类
/// </summary>
public class MonsterController : BaseController
{
    /// <summary>
    /// Kept so OnMonsterDeath can read DeathEffect from it; OnLeave sets it to null.
    /// </summary>
    public MonsterInfo _info;
    public int MonsterID;
    public int SceneMonsterId;
    public void Spawn(MonsterInfo info)
    {
        _info = info;
        FighterID = info.fighterId;
        MonsterID = (int)info.MonsterID;
        SceneMonsterId = info.ObjectID;
        ObType = info.OT;
        modelId = info.Style;

        // MainObject and CacheTrans must be set first because the random yaw and SetPosOnGround
        // use CacheTrans. Random.Range(0, 8) gives 0 to 7, so the yaw is a multiple of 45 degrees
        // from 0 to 315; for example 3 gives 135.
        MainObject = gameObject;
        CacheTrans = transform;

        //防止多个怪出现背对玩家的情况
        CacheTrans.localEulerAngles = new Vector3(0, UnityEngine.Random.Range(0, 8) * 45, 0);

        SetPosOnGround(APP.GetGamePos(info.pos));
        // Enemy by default. A non-empty ownerid makes it a friendly turret, and a non-empty
        // wabaofightid then overrides this with Neutrality unless it equals the local player's
        // FighterID.
        allianceType = AllianceType.EnemyMonster;
        if (!string.IsNullOrEmpty(info.ownerid))
        {
            allianceType = AllianceType.FriendMonster;
            SubObject = SubObjectType.Turret;
        }
        if (!string.IsNullOrEmpty(info.wabaofightid))
        {
            if (!info.wabaofightid.Equals(PlayController.Instance.FighterID))
            {
                allianceType = AllianceType.Neutrality;
            }
            else
            {    //打图腾boss        
                // For the local player's own boss, the player's name is appended in brackets, so
                // "Totem" and "Hero" give "Totem[Hero]". This changes info.name, which _Spawn
                // later passes to the head display.
                info.name = string.Format("{0}{1}{2}{3}", info.name, "[", PlayController.Instance.Name, "]");
            }
        }
        if (info.isCollect)
        {
            is_collect = true;
        }

        // InitComponents must run before components.attr is assigned, since components is used
        // right after.
        InitComponents();

        components.attr = new AttributeInfo(this);
        components.attr.SetMonsterTemplate(info);

        // The coroutine runs on GameManager.assetBundleNew rather than on this component, so it
        // lives with that object; _Spawn therefore checks IsRemoved itself once loading ends.
        GameManager.assetBundleNew.StartCoroutine(_Spawn(info));

    }

    IEnumerator _Spawn(MonsterInfo info)
    {

        // A null CoreModel means loading failed, and the spawn stops with the monster left
        // uninitialised.
        yield return GameManager.assetBundleNew.StartCoroutine(CreateNorMalCoreModel());
        if (CoreModel == null)
        {
            yield break;
        }

        // The monster may have been removed while the model loaded, so the new model is discarded
        // and no setup runs.
        if (IsRemoved)
        {
            Destroy(CoreModel);
            characterGene = null;
            yield break;
        }
        this.isModelSpawnedOver = true;

        // The model stays inactive until WhenSpawned decides whether a cutscene hides it.
        // ShowScale applies on all axes, so 1.5 gives (1.5, 1.5, 1.5).
        CoreModel.SetActive(false);
        CoreModel.transform.parent = this.transform;
        CoreModel.transform.localPosition = Vector3.zero;
        CoreModel.transform.localEulerAngles = Vector3.zero;
        CoreModel.transform.localScale = Vector3.one * info.ShowScale;

        Util.SetObjectLayerWithTagFilter(ObjectType.Monster, MainObject, Const.SceneTags_ModelEffect, 25);

        IsInitial = true;
        ModelReadyInit();

        AddShaow(1f);
        PlayerManager.Instance.AddHeadHudText(info.fighterId);
        PlayerManager.Instance.InitialHudtext(this);
        components.health.UpdateUI();
        CanShowName = true;
        WhenSpawned(SceneMonsterId);
        if (GUIManager.headsDisplay)
        {
            mHeadInfoIndex = GUIManager.headsDisplay.AddHeadInfo(MainObject, ObType, info.name);
            GUIManager.headsDisplay.UpdateHeadDisplay(this, false);
        }
        IsLeaveHide = false;
        // A death that arrived during loading is applied now: the object is hidden and the death
        // routine runs instead of the birth effect.
        if (IsDead)
        {
            MainObject.SetActive(false);
            OnMonsterDeath();
        }
        else
        {
            RefreshShiedShow();
            OnBorn(info.BornEffct);
        }
        yield break;
    }

    /// <summary>
    /// Picks visibility from the cutscene manager by scene monster id, turns the monster toward the
    /// player on cutscene maps, and re-snaps it to the ground now that the model is in place.
    /// </summary>
    private void WhenSpawned(int smid)
    {
        if (GameManager.Cutscenemgr != null && GameManager.Cutscenemgr.CheckMonsterHide(smid))
        {
            IsCutsceneHide = true;
            CoreModel.SetActive(false);
        }
        else
        {
            IsCutsceneHide = false;
            CoreModel.SetActive(true);
        }

        if (MapManager.Instance != null && MapManager.Instance.isCurmapCutSceneMap())
        {
            CanShowName = true;
        }

        if (MapManager.Instance.isCurmapCutSceneMap())
        {
            LookAtTargePos(PlayController.Instance.CacheTrans.position);
        }

        if (CacheTrans != null)
        {
            SetPosOnGround();
        }
    }

    /// <summary>
    /// 更新怪物的数据
    /// </summary>
    /// <param name="info"></param>
    public void UpdateMonster(MonsterInfo info, bool fromadd)
    {
        // When the monster is re-added while a fade timer is pending, the object is hidden and the
        // timer is deleted and zeroed so it cannot act on the re-added monster.
        if (fromadd && FadeTimer != 0)
        {
            if (MainObject != null)
            {
                MainObject.SetActive(false);
            }
            FrameTimerHeap.DelTimer(FadeTimer);
            FadeTimer = 0;
        }
        IsInitial = true;

        // Body colliders are re-enabled only for the Monster, Boss and Cream types.
        if (ObType == ObjectType.Monster || ObType == ObjectType.Boss || ObType == ObjectType.Cream)
        {
            if (null != cacheModelInfo && null != cacheModelInfo.bodyCollider)
                cacheModelInfo.bodyCollider.enabled = true;
        }

        FighterID = info.fighterId;

        EnterShow(info.x, info.y);
        // Without components or attributes the update ends after EnterShow, skipping the template,
        // name and birth steps.
        if (components == null || components.attr == null)
        {
            return;
        }
        components.attr.SetMonsterTemplate(info);

        //怪物需要显示头顶血量条
        CanShowName = true; 
        if (MapManager.Instance.isCurmapCutSceneMap())
        {
            CanShowName = true;
        }

        // Only a re-add plays the fade-in shader and the birth effect; a plain data update does
        // not.
        if (fromadd)
        {
            if (MapManager.Instance.isCurmapCutSceneMap())
            {
                LookAtTargePos(PlayController.Instance.CacheTrans.position);
            }
            ShaderEfectManagerN.PlayMonsterFadeShaderEffect(this,eShaderEffectType.MonsterFadeIn);
            OnBorn(info.BornEffct);
        }
        if (GameManager.Cutscenemgr.IsMonsterWUdi(FighterID))
        {
            GameManager.Cutscenemgr.AddMonWudiBuff(this);
        }
    }

    void Update()
    {
        if (!IsCompInitialed)
        {
            return;
        }
        UpdateStateGraph();
        if (components.buffmgr != null)
        {
            components.buffmgr.Update();
        }

        // Re-snaps to the ground about every 0.3 s while running. The deadline advances from its
        // previous value, not from Time.time, so after a long time out of Run it fires on
        // successive frames until it catches up.
        if (ObState == ObjectState.Run && Time.time > raycastPosTime)
        {
            SetPosOnGround();
            raycastPosTime += 0.3f;
        }
    }

    /// <summary>
    /// Hides the monster without removing it. Buffs are cleared, and the object is deactivated and
    /// IsLeaveHide set only when MainObject exists. Name display is turned off for the Boss,
    /// Monster and Cream types.
    /// </summary>
    public void LeaveHide()
    {
        if (components.buffmgr != null)
        {
            components.buffmgr.RemoveAllBuff();
        }
        if (MainObject != null)
        {
            MainObject.SetActive(false);
            IsLeaveHide = true;
        }
        IsCutsceneHide = false;
        if (ObType == ObjectType.Boss)
        {
            CanShowName = false;
            // The boss panel closes only when this boss is the clan's current boss. The boss blood
            // bar is cleared only if it currently shows this FighterID.
            if(SceneMonsterId == GameDataManager.clanData.CurBossID)
            {
                GUIManager.MainGUIPanel.CloseBossBang(true);
            }
            //隐藏怪物时,如果boss血条上显示的是怪物,则隐藏其血条
            if (Nordarix.Health.CurrentBossBloodGuid == FighterID)
            {
                Nordarix.Health.UpdateBossBlood(null, FighterID, true, null, null, 0, 0, 0);
            }
        }
        if (ObType == ObjectType.Monster || ObType == ObjectType.Cream)
        {
            CanShowName = false;
        }

        if (HeadTextEffectManager.Instance != null)
        {
            HeadTextEffectManager.Instance.SetHpShowState(FighterID, false);
        }

         RefreshShiedShow();
    }

    /// <summary>
    /// Releases animation, effects, equipment, shadow, skins and the locomotor before
    /// RemoveFromScene(false). Afterwards _info is null, so OnMonsterDeath must not run on this
    /// object because it reads _info.DeathEffect.
    /// </summary>
    public void OnLeave()
    {
        if (AnimState != null)
        {
            AnimState.ClearController();
        }
        RemoveSkillEffectOnModel();

        if (components.equipModelMgr != null)
        {
            components.equipModelMgr.ClearEquipRecord();
        }
        if (characterGene != null)
        {
            characterGene.ClearEquips();
        }
        RemoveShadow();

        if (cacheModelInfo != null)
        {
            cacheModelInfo.ClearAllSkin();
            cacheModelInfo.ClearBindingEffects();
            cacheModelInfo.ClearAllWeapon();
        }
        if (components.locomotor != null)
        {
            Object.Destroy(components.locomotor);
        }
        _info = null;
        RemoveFromScene(false);
    }

    /// <summary>
    /// Defaults are type 1 and a 2-second delay. After the shared death handling, the clan boss
    /// panel closes when this boss is the current clan boss.
    /// </summary>
    public void OnMonsterDeath(int type = 1, float delayTime = (2f), BaseController from = null, string atkerName_ = "")
    {
        OnDeath(type, delayTime, from, atkerName_, _info.DeathEffect);

        //镇妖剑真剑死亡
        if (ObType == ObjectType.Boss && SceneMonsterId == GameDataManager.clanData.CurBossID)
        {
            GUIManager.MainGUIPanel.CloseBossBang(true);
        }
    }
}
