/*
 * Keeps another player's scene object in step with server data. Spawn copies identity, camp,
 * speed, facing and position from the player message and settles the alliance. It then creates the
 * attribute, equipment and mount components before starting the model load. UpdatePlayer and
 * Relive reuse the object, showing it again at new coordinates and re-applying attributes from
 * _info. OnLeave releases animation, effects, equipment records, shadow and any mount instance
 * before removing the object.
 */
using Com.Message;
using UnityEngine;

/// <summary>
/// Another player in view.
/// </summary>
public class RemotePlayerController : MovCharacterController
{
    public RemotePlayerInfo _info;
    public string Name;
    public int Camp;

    /// <summary>
    /// Builds it from its data and player message at the message's position (server units).
    /// </summary>
    public void Spawn(RemotePlayerInfo info, obretix_wwPlayerDataMsg msg)
    {
        _info = info;
        FighterID = msg.FighterID;
        Name = msg.Name;
        Camp = msg.Camp;
        ObType = ObjectType.RemoteCharacter;
        modelId = msg.Career;
        if (msg.MoveSpeed > 0)
        {
            // Only a positive message speed replaces MoveSpeed, scaled down by Astar.Scale; 0
            // keeps the existing value.
            MoveSpeed = msg.MoveSpeed / Astar.Scale;
        }
        MainObject = gameObject;
        CacheTrans = transform;
        // The message's Direction is used directly as the yaw in degrees about the Y axis.
        CacheTrans.localEulerAngles = new Vector3(0, msg.Direction, 0);
        SetPosOnGround(msg.PosX, msg.PosY);
        // Runs after Camp is set above, because the alliance check reads it.
        RefreshAlliance();

        InitComponents();
        components.attr = new AttributeInfo(this);
        components.attr.SetPlayerAttribValue(info);
        components.equipModelMgr = new Nordarix.EquipModelMgr(this);
        components.mount = new Nordarix.Mount();
        // Without a facade message, the mount keeps whatever style a new Mount starts with.
        if (msg.obretix_wwPlayerFacadeMsg != null)
        {
            components.mount.CurrentMountStyle = Nordarix.Mount.StyleOf(msg.obretix_wwPlayerFacadeMsg.EquipIDList);
        }
        // Only a MountState of exactly 1 calls ShowMount here.
        if (msg.MountState == 1)
        {
            ShowMount(false);
        }
        GameManager.assetBundleNew.StartCoroutine(SpawnCoreModel(Name));
    }

    /// <summary>
    /// Its data came again while in view.
    /// </summary>
    public void UpdatePlayer(RemotePlayerInfo info, obretix_wwPlayerDataMsg msg)
    {
        _info = info;
        // Camp is refreshed before RefreshAlliance so that a camp change takes effect; Name, speed
        // and model are not touched on an update.
        Camp = msg.Camp;
        EnterShow(msg.PosX, msg.PosY);
        RefreshAlliance();
        if (components != null && components.attr != null)
        {
            components.attr.SetPlayerAttribValue(info);
        }
    }

    /// <summary>
    /// In peace mode (pk state 0) every player is friendly; otherwise players of the local
    /// player's camp are friendly and the rest are enemies.
    /// </summary>
    public void RefreshAlliance()
    {
        // Example: pk_state 0 makes anyone friendly. With pk_state 1 and local camp 2, Camp 2 is
        // friendly and Camp 3 is an enemy. Camp 0 is always an enemy outside peace mode, because
        // it never counts as a shared camp.
        if (PlayerManager.characterInfo.pk_state == 0 || (Camp != 0 && Camp == PlayerManager.characterInfo.camp))
        {
            allianceType = AllianceType.FriendRemote;
        }
        else
        {
            allianceType = AllianceType.EnemyRemote;
        }
    }

    /// <summary>
    /// Revived at x, y (server units).
    /// </summary>
    public void Relive(int x, int y)
    {
        IsDead = false;
        EnterShow(x, y);
        if (sg != null)
        {
            sg.GoToState("relive", EmptyCommonStateParams.Allocate());
        }
        if (components != null && components.attr != null)
        {
            // Relive gets no new data, so attributes are re-applied from the _info kept by the
            // last Spawn or UpdatePlayer.
            components.attr.SetPlayerAttribValue(_info);
        }
    }

    public void OnLeave()
    {
        if (AnimState != null)
        {
            AnimState.ClearController();
        }
        RemoveSkillEffectOnModel();
        if (components != null && components.equipModelMgr != null)
        {
            components.equipModelMgr.ClearEquipRecord();
        }
        RemoveShadow();
        // The mount instance may be null even when components.mount exists, so both are checked.
        if (components != null && components.mount != null && components.mount.mountInst != null)
        {
            components.mount.mountInst.OnLeave();
        }
        RemoveFromScene(false);
    }

    void Update()
    {
        if (!IsCompInitialed || components == null)
        {
            return;
        }
        UpdateStateGraph();
        if (components.buffmgr != null)
        {
            components.buffmgr.Update();
        }
    }
}
