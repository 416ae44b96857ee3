using System.Collections.Generic;
using System.Linq;
using Com.Message;
using UnityEngine;

/// <summary>
/// The local player. Builds itself from PlayerManager.characterInfo when added, and runs its
/// state graph, buffs and auto-play each frame.
/// </summary>
public class PlayController : MovCharacterController
{
    public static PlayController Instance;

    /// <summary>
    /// The joystick is moving the player.
    /// </summary>
    public static bool IsJoyStickMoving;

    public string Name
    {
        get { return PlayerManager.characterInfo.name; }
    }

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    void Start()
    {
        RoleInfo info = PlayerManager.characterInfo;
        FighterID = info.fighterId;
        ObType = ObjectType.MainCharacter;
        allianceType = AllianceType.MajorCharacter;
        modelId = info.carr;
        MainObject = gameObject;
        CacheTrans = transform;
        SetPosOnGround(info.pos);

        InitComponents();
        components.attr = new AttributeInfo(this);
        components.attr.SetPlayerAttribValue(info);
        components.aiMgr = new AImgr(this);
        components.equipModelMgr = new Nordarix.EquipModelMgr(this);
        components.mount = new Nordarix.Mount();
        components.mount.CurrentMountStyle = Nordarix.Mount.StyleOf(PlayerManager.bagPacks.EquipmentPackIndexs.Values.Select(e => e.ItemId));
        if (info.mountState == 1)
        {
            ShowMount(false);
        }
        PlayerManager.Instance.Recipients[FighterID] = this;
        GameManager.assetBundleNew.StartCoroutine(SpawnCoreModel(info.name));
    }

    void Update()
    {
        if (!IsCompInitialed || components == null)
        {
            return;
        }
        UpdateStateGraph();
        PlayerManager.DamageProcess.Update();
        if (components.buffmgr != null)
        {
            components.buffmgr.UpdateOwnedBuffs();
            components.buffmgr.Update();
        }
        if (components.aiMgr != null)
        {
            components.aiMgr.Update();
        }
    }

    public bool IsPlayer(string fighterId)
    {
        return !string.IsNullOrEmpty(fighterId) && fighterId == FighterID;
    }

    public bool IsPlayerPartner(string fighterId)
    {
        return components != null && components.partner != null && !string.IsNullOrEmpty(fighterId) &&
               components.partner.FighterID == fighterId;
    }

    /// <summary>
    /// pos (server units) is within range (server units) on the ground.
    /// </summary>
    public bool IsInRange(Vector3 pos, int range)
    {
        return Util.Get2DDistance(APP.GetRealGamePos(CacheTrans.position), pos) <= range;
    }

    /// <summary>
    /// Of the points x1, y1, x2, y2... (server units), the one nearest the player, as (x, 0, y).
    /// </summary>
    public Vector3 GetNearPos(string[] coords)
    {
        Vector3 me = APP.GetRealGamePos(CacheTrans.position);
        Vector3 best = Vector3.zero;
        float bestDis = float.MaxValue;
        for (int i = 0; i + 1 < coords.Length; i += 2)
        {
            Vector3 p = new Vector3(coords[i].ToInt(), 0, coords[i + 1].ToInt());
            float dis = Util.Get2DSqrDistance(me, p);
            if (dis < bestDis)
            {
                bestDis = dis;
                best = p;
            }
        }
        return best;
    }

    /// <summary>
    /// Casting while the joystick moves: turns to the skill target.
    /// </summary>
    public void LookAtWhenAttacking()
    {
        BaseController target = components.skillmgr.skillmgrtarget;
        if (target != null && target.IsValid())
        {
            LookAtTargePos(target.CacheTrans.position);
        }
    }

    /// <summary>
    /// Stops auto-play when going back to manual control.
    /// </summary>
    public void SetAiMode(eGameAIMode mode)
    {
        if (mode == eGameAIMode.Hand && components != null && components.aiMgr != null)
        {
            components.aiMgr.stop();
        }
    }

    /// <summary>
    /// Revived at the server's point with full hp.
    /// </summary>
    public void Relive(obretix_wwS_PLAYER_REVIVAL msg)
    {
        IsDead = false;
        PlayerManager.characterInfo.hp = PlayerManager.characterInfo.max_hp;
        EnterShow(msg.PosX, msg.PosY);
        if (sg != null)
        {
            sg.GoToState("relive", EmptyCommonStateParams.Allocate());
        }
        if (components != null && components.attr != null)
        {
            components.attr.SetPlayerAttribValue(PlayerManager.characterInfo);
        }
    }

    /// <summary>
    /// Waiting to receive experience (guild): plays the receiving action.
    /// </summary>
    public void WaitPlayAction()
    {
        if (sg != null)
        {
            sg.GoToState("chuangong", ChuangongStateParams.Allocate(PlayerManager.characterInfo.ActionState));
        }
    }

    /// <summary>
    /// The experience transfer of fighterId ended: the player stands up and the camera goes back.
    /// </summary>
    public void ChuanOverChangeCamera(string fighterId)
    {
        if (!IsPlayer(fighterId))
        {
            return;
        }
        if (sg != null)
        {
            sg.GoToState("idle", EmptyCommonStateParams.Allocate());
        }
        if (FreeLookCam.Instance != null)
        {
            FreeLookCam.Instance.SmoothToDefalt(1f);
        }
    }

    public void PlayChuansong()
    {
        if (AnimState != null)
        {
            AnimState.PlayChuansongAction();
        }
    }

    public void PlayBianSheng()
    {
        if (AnimState != null)
        {
            AnimState.PlayBianShenAction();
        }
    }

    /// <summary>
    /// The PK mode changed: every other player's side is worked out again.
    /// </summary>
    public void OnPkStateChanged()
    {
        foreach (RemotePlayerController rc in RemotePlayerManager.Instance.RemotePlayerControllers.Values)
        {
            if (rc != null)
            {
                rc.RefreshAlliance();
            }
        }
    }

    /// <summary>
    /// A cast the server makes for the player (not one it started itself) is played here.
    /// </summary>
    public void HandleReleaseSkill(S_SYNC_RELEASE_SKILL msg)
    {
        if (!IsPlayer(msg.AttackID) || !IsValid() || (sg != null && sg.ContainsTag("attack")))
        {
            return;
        }
        com.game.data.bean.T_base_skill_release sr = PlayerManager.Instance.GetBaseSkillReleaseBySkid(msg.SkillID);
        if (sr == null)
        {
            return;
        }
        BaseController target;
        List<string> targets;
        Vector2 targetPos;
        RemotePlayerManager.ReadSkillTargets(msg, out target, out targets, out targetPos);
        components.skillmgr.ActionSkill(target, targetPos, msg.SkillID, sr, targets, 0, 0, msg.MoveSkill,
            new Vector2(msg.MovePosX / Astar.Scale, msg.MovePosY / Astar.Scale));
    }
}
