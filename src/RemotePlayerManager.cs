using System.Collections.Generic;
using Com.Message;
using UnityEngine;

/// <summary>
/// The other players in view, by fighter id: their data (RemotePlayerInfos, kept from the
/// player message) and controllers (RemotePlayerControllers, spawned while in view); moves,
/// jumps, casts, deaths, revivals, mounts and looks from the server.
/// </summary>
public class RemotePlayerManager
{
    static RemotePlayerManager _instance;

    public static RemotePlayerManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new RemotePlayerManager();
            }
            return _instance;
        }
    }

    public Dictionary<string, RemotePlayerInfo> RemotePlayerInfos = new Dictionary<string, RemotePlayerInfo>();
    public Dictionary<string, RemotePlayerController> RemotePlayerControllers = new Dictionary<string, RemotePlayerController>();
    /// <summary>
    /// The last player message of each player in view.
    /// </summary>
    public Dictionary<string, obretix_wwPlayerDataMsg> PlayerMsgs = new Dictionary<string, obretix_wwPlayerDataMsg>();

    /// <summary>
    /// Keeps the player's data.
    /// </summary>
    public void AddRemotePlayer(obretix_wwPlayerDataMsg msg)
    {
        RemotePlayerInfo info;
        if (!RemotePlayerInfos.TryGetValue(msg.FighterID, out info))
        {
            info = new RemotePlayerInfo();
            RemotePlayerInfos[msg.FighterID] = info;
        }
        info.hp = msg.Hp;
        info.max_hp = msg.MaxHp;
        info.level = (uint)msg.Level;
        info.camp = (uint)msg.Camp;
        info.carr = msg.Career;
        PlayerMsgs[msg.FighterID] = msg;
    }

    /// <summary>
    /// Spawns the player's controller, or updates the one in view.
    /// </summary>
    public void AddViewPlayer(obretix_wwPlayerDataMsg msg)
    {
        RemotePlayerInfo info;
        if (!RemotePlayerInfos.TryGetValue(msg.FighterID, out info))
        {
            return;
        }
        RemotePlayerController rc;
        if (RemotePlayerControllers.TryGetValue(msg.FighterID, out rc) && rc != null && !rc.IsRemoved)
        {
            rc.UpdatePlayer(info, msg);
            return;
        }
        GameObject go = new GameObject("player_" + msg.FighterID);
        rc = go.AddComponent<RemotePlayerController>();
        RemotePlayerControllers[msg.FighterID] = rc;
        PlayerManager.Instance.Recipients[msg.FighterID] = rc;
        rc.Spawn(info, msg);
    }

    /// <summary>
    /// The player left view: its controller goes.
    /// </summary>
    public void OnRemotePlayerLeave(string fighterId)
    {
        RemotePlayerController rc;
        if (!RemotePlayerControllers.TryGetValue(fighterId, out rc))
        {
            return;
        }
        RemotePlayerControllers.Remove(fighterId);
        PlayerManager.Instance.Recipients.Remove(fighterId);
        if (rc != null)
        {
            rc.OnLeave();
        }
    }

    /// <summary>
    /// Forgets the player's data.
    /// </summary>
    public void RemoveViewPlayer(string fighterId)
    {
        RemotePlayerInfos.Remove(fighterId);
        PlayerMsgs.Remove(fighterId);
    }

    public void HandleRemoteMove(string fighterId, IList<int> path)
    {
        RemotePlayerController rc;
        if (RemotePlayerControllers.TryGetValue(fighterId, out rc))
        {
            MoveOnPath(rc, path);
        }
    }

    /// <summary>
    /// Walks bc along path (x, y pairs in server units); an empty path or a point where it
    /// stands does nothing.
    /// </summary>
    public static void MoveOnPath(BaseController bc, IList<int> path)
    {
        if (bc == null || !bc.IsValid() || bc.components.locomotor == null || path == null || path.Count < 2)
        {
            return;
        }
        List<MapGrid> grids = new List<MapGrid>();
        for (int i = 0; i + 1 < path.Count; i += 2)
        {
            grids.Add(new MapGrid(path[i], path[i + 1]));
        }
        bc.components.locomotor.moveOnPath(grids);
    }

    /// <summary>
    /// The first target of a cast (or null), all target ids and the aimed point in world x and z.
    /// </summary>
    public static void ReadSkillTargets(S_SYNC_RELEASE_SKILL msg, out BaseController target, out List<string> targets, out Vector2 targetPos)
    {
        targets = new List<string>(msg.TargetID);
        target = null;
        if (targets.Count > 0)
        {
            PlayerManager.Instance.Recipients.TryGetValue(targets[0], out target);
        }
        targetPos = new Vector2(msg.PosX / Astar.Scale, msg.PosY / Astar.Scale);
    }

    /// <summary>
    /// Another player casts an active skill.
    /// </summary>
    public void HandleReleaseSkill(S_SYNC_RELEASE_SKILL msg)
    {
        RemotePlayerController rc;
        if (!RemotePlayerControllers.TryGetValue(msg.AttackID, out rc) || rc == null || !rc.IsValid())
        {
            return;
        }
        com.game.data.bean.T_base_zd_skill zds;
        LoadConfigManager.ZdSkillContainer.dict.TryGetValue(msg.SkillID, out zds);
        com.game.data.bean.T_base_skill_release sr = PlayerManager.Instance.GetBaseSkillReleaseBySkid(msg.SkillID);
        if (sr == null)
        {
            return;
        }
        BaseController target;
        List<string> targets;
        Vector2 targetPos;
        ReadSkillTargets(msg, out target, out targets, out targetPos);
        rc.components.skillmgr.HandleUseSkill(target, targetPos, sr, zds, targets, msg.MoveSkill,
            new Vector2(msg.MovePosX / Astar.Scale, msg.MovePosY / Astar.Scale));
    }

    /// <summary>
    /// A player died.
    /// </summary>
    public void PlayerDie(obretix_wwS_PLAYER_DEAD msg)
    {
        RemotePlayerInfo info;
        if (RemotePlayerInfos.TryGetValue(msg.FigherID, out info))
        {
            info.hp = 0;
        }
        RemotePlayerController rc;
        if (RemotePlayerControllers.TryGetValue(msg.FigherID, out rc) && rc != null && !rc.IsDead)
        {
            rc.OnDeath(1, 2f, null, msg.AtkName, 0);
        }
    }

    /// <summary>
    /// A player revived at a point: full hp, standing there.
    /// </summary>
    public void Relive(obretix_wwS_SOMEBODY_REVIVAL msg)
    {
        RemotePlayerInfo info;
        if (RemotePlayerInfos.TryGetValue(msg.FigherID, out info))
        {
            info.hp = info.max_hp;
        }
        RemotePlayerController rc;
        if (RemotePlayerControllers.TryGetValue(msg.FigherID, out rc) && rc != null)
        {
            rc.Relive(msg.PosX, msg.PosY);
        }
    }

    /// <summary>
    /// A player gets on (state 1) or off (0) the mount.
    /// </summary>
    public void updateRemotePlayerMountState(string fighterId, int mountState)
    {
        obretix_wwPlayerDataMsg msg;
        if (PlayerMsgs.TryGetValue(fighterId, out msg))
        {
            msg.MountState = mountState;
        }
        RemotePlayerController rc;
        if (!RemotePlayerControllers.TryGetValue(fighterId, out rc) || rc == null || !rc.IsValid())
        {
            return;
        }
        if (mountState == 1)
        {
            rc.ShowMount(false);
        }
        else
        {
            rc.HideMount(false);
        }
    }

    /// <summary>
    /// A player starts a jump.
    /// </summary>
    public void HandleStartRemoteJump(string fighterId, int jumpId)
    {
        RemotePlayerController rc;
        if (RemotePlayerControllers.TryGetValue(fighterId, out rc) && rc != null && rc.IsValid())
        {
            rc.sg.GoToState("jump", JumpStateParam.Allocate(jumpId));
        }
    }

    /// <summary>
    /// A player landed: its data is refreshed and it stands at the landing point.
    /// </summary>
    public void HandleEndRemoteJump(obretix_wwPlayerDataMsg msg, int jumpId)
    {
        if (msg == null)
        {
            return;
        }
        AddRemotePlayer(msg);
        RemotePlayerController rc;
        if (RemotePlayerControllers.TryGetValue(msg.FighterID, out rc) && rc != null && rc.IsValid())
        {
            rc.SetPosOnGround(msg.PosX, msg.PosY);
            rc.sg.GoToState("idle", EmptyCommonStateParams.Allocate());
        }
    }

    /// <summary>
    /// A player puts a title on or off.
    /// </summary>
    public void UpdataTitle(int titleId, bool isWear, string fighterId)
    {
        RemotePlayerController rc;
        if (RemotePlayerControllers.TryGetValue(fighterId, out rc) && rc != null)
        {
            if (GUIManager.headsDisplay != null)
            {
                GUIManager.headsDisplay.UpdateHeadDisplay(rc, false);
            }
        }
    }

    /// <summary>
    /// A player puts a look (fashion, weapon...) on or off: its equipment is put on again.
    /// </summary>
    public void UpdateRemotePlayerStyle(int styleId, bool isWear, string fighterId, int colourFlag)
    {
        RemotePlayerController rc;
        if (RemotePlayerControllers.TryGetValue(fighterId, out rc) && rc != null && rc.IsValid())
        {
            rc.RefreshMakeUp();
        }
    }
}
