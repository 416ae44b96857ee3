/*
 * Keeps the partners in view by fighter id, with a PartnerInfo for data and a PartnerController
 * for the object, and registers each controller in PlayerManager.Recipients so other code can find
 * it by id. AddPartner updates or creates both. If the local player's own partner arrives before
 * the player's character has initialized, a coroutine waits and then retries. OnPartnerLeave drops
 * all three entries. Move and skill messages are applied only to partners that are not the local
 * player's own.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Message;
using UnityEngine;

/// <summary>
/// The partners in view, by fighter id: data (PartnerInfos) and controllers (PartnerControllers).
/// The local player's own partner follows and fights through its FollowerAI.
/// </summary>
public class PartnerManager
{
    static PartnerManager _instance;

    public static PartnerManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PartnerManager();
            }
            return _instance;
        }
    }

    public Dictionary<string, PartnerInfo> PartnerInfos = new Dictionary<string, PartnerInfo>();
    public Dictionary<string, PartnerController> PartnerControllers = new Dictionary<string, PartnerController>();

    /// <summary>
    /// A partner enters view (ObjectID is its partner id).
    /// </summary>
    public void AddPartner(obretix_wwPartnerDataMsg msg)
    {
        // The player's own partner can come with the map entry, in the frame the player's
        // character is made and before it has started: it is added once the character has.
        if (msg.OwnerID == PlayerManager.characterInfo.fighterId && (PlayController.Instance == null || !PlayController.Instance.IsCompInitialed))
        {
            // The coroutine runs on GameManager.assetBundleNew because this class is not a
            // MonoBehaviour and cannot start one itself.
            GameManager.assetBundleNew.StartCoroutine(AddWhenPlayerStarted(msg));
            return;
        }
        PartnerInfo info;
        // A known fighter id reuses its info, so a partner that enters view again only has its hp,
        // max hp and normal skill overwritten.
        if (!PartnerInfos.TryGetValue(msg.FighterID, out info))
        {
            info = new PartnerInfo();
            PartnerInfos[msg.FighterID] = info;
        }
        info.hp = msg.Hp;
        info.max_hp = msg.MaxHp;
        com.game.data.bean.T_base_partner pt;
        // If the partner id is not in the partner table, NormalSkillid keeps its previous value,
        // which is 0 for a new info.
        if (LoadConfigManager.PartnerContainer.dict.TryGetValue(msg.ObjectID, out pt))
        {
            info.NormalSkillid = pt.ATTACK_ID;
        }

        PartnerController pc;
        // A live controller already exists: it is shown again at the new position instead of a
        // second object being spawned.
        if (PartnerControllers.TryGetValue(msg.FighterID, out pc) && pc != null && !pc.IsRemoved)
        {
            pc.EnterShow(msg.PosX, msg.PosY);
            return;
        }
        BaseController master = null;
        // A null OwnerID is looked up as an empty string, so the key is never null. An owner not
        // in Recipients leaves master null.
        PlayerManager.Instance.Recipients.TryGetValue(msg.OwnerID ?? string.Empty, out master);
        if (PlayController.Instance != null && msg.OwnerID == PlayController.Instance.FighterID)
        {
            master = PlayController.Instance;
        }
        GameObject go = new GameObject("partner_" + msg.FighterID);
        pc = go.AddComponent<PartnerController>();
        PartnerControllers[msg.FighterID] = pc;
        PlayerManager.Instance.Recipients[msg.FighterID] = pc;
        pc.Spawn(msg.FighterID, msg.ObjectID, info, master, msg.PosX, msg.PosY);
    }

    private IEnumerator AddWhenPlayerStarted(obretix_wwPartnerDataMsg msg)
    {
        // Polls once per frame. Once the player's components are initialized, AddPartner runs
        // again and the owner check lets the message through.
        while (PlayController.Instance == null || !PlayController.Instance.IsCompInitialed)
        {
            yield return null;
        }
        AddPartner(msg);
    }

    /// <summary>
    /// A partner left view or died: it goes.
    /// </summary>
    public void OnPartnerLeave(string fighterId)
    {
        PartnerController pc;
        if (!PartnerControllers.TryGetValue(fighterId, out pc))
        {
            return;
        }
        // An id missing from PartnerControllers is ignored even if PartnerInfos still holds it.
        // Otherwise all three maps drop the id before OnLeave runs.
        PartnerControllers.Remove(fighterId);
        PartnerInfos.Remove(fighterId);
        PlayerManager.Instance.Recipients.Remove(fighterId);
        if (pc != null)
        {
            pc.OnLeave();
        }
    }

    public void HandleParterMove(string fighterId, IList<int> path)
    {
        PartnerController pc;
        // Moves of the local player's own partner are skipped here.
        if (PartnerControllers.TryGetValue(fighterId, out pc) && !PlayController.Instance.IsPlayerPartner(fighterId))
        {
            RemotePlayerManager.MoveOnPath(pc, path);
        }
    }

    /// <summary>
    /// Another player's partner casts a skill.
    /// </summary>
    public void HandleReleaseSkill(S_SYNC_RELEASE_SKILL msg)
    {
        PartnerController pc;
        if (!PartnerControllers.TryGetValue(msg.AttackID, out pc) || pc == null || !pc.IsValid() ||
            PlayController.Instance.IsPlayerPartner(msg.AttackID))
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
        // Move coordinates are divided by Astar.Scale to turn the server's values into the units
        // the skill manager takes.
        pc.components.skillmgr.HandleUseSkill(target, targetPos, sr, null, targets, msg.MoveSkill,
            new Vector2(msg.MovePosX / Astar.Scale, msg.MovePosY / Astar.Scale));
    }
}
