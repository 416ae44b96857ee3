/// <summary>
/// A partner in view; the local player's own partner follows and fights through FollowerAI.
/// </summary>
public class PartnerController : BaseController
{
    /// <summary>
    /// Id in the partner table.
    /// </summary>
    public int partnerID;

    /// <summary>
    /// Builds it at x, y (server units) for master (null when its owner is not in view).
    /// </summary>
    public void Spawn(string fighterId, int partnerId, PartnerInfo info, BaseController master, int x, int y)
    {
        FighterID = fighterId;
        partnerID = partnerId;
        ObType = ObjectType.Partner;
        MainObject = gameObject;
        CacheTrans = transform;
        string name = string.Empty;
        com.game.data.bean.T_base_partner pt;
        if (LoadConfigManager.PartnerContainer.dict.TryGetValue(partnerId, out pt))
        {
            // modelId, name and speed come from the partner table row for partnerId; with no row,
            // modelId keeps its prior value and the name stays empty.
            modelId = pt.STYLE;
            name = pt.NAME;
            // Only a positive table speed replaces MoveSpeed, scaled down by Astar.Scale as remote
            // players' speeds are; 0 or less keeps the existing value.
            if (pt.MOVE_SPEED > 0)
            {
                MoveSpeed = pt.MOVE_SPEED / Astar.Scale;
            }
        }
        // Only the local player's own partner counts as mine; a null master, or any other
        // player's, gives Neutrality and no follow AI.
        bool mine = master != null && master == PlayController.Instance;
        allianceType = mine ? AllianceType.FriendPartner : AllianceType.Neutrality;
        SetPosOnGround(x, y);

        InitComponents();
        components.master = master;
        components.attr = new AttributeInfo(this);
        components.attr.SetPartnerAttribValue(info);
        if (mine)
        {
            // Registers itself on the player. OnLeave clears that link only while it still points
            // to this partner, so a newer partner stays registered.
            PlayController.Instance.components.partner = this;
            components.followAI = new FollowerAI(this);
            components.followAI.InitAI();
        }
        // The model loads in a coroutine hosted by GameManager.assetBundleNew, so the coroutine
        // lives as long as that object does, not this one.
        GameManager.assetBundleNew.StartCoroutine(SpawnCoreModel(name));
    }

    public void OnLeave()
    {
        if (PlayController.Instance != null && PlayController.Instance.components != null &&
            PlayController.Instance.components.partner == this)
        {
            PlayController.Instance.components.partner = null;
        }
        if (components != null && components.followAI != null)
        {
            components.followAI.Clear();
        }
        if (AnimState != null)
        {
            AnimState.ClearController();
        }
        RemoveSkillEffectOnModel();
        RemoveShadow();
        RemoveFromScene(false);
    }

    void Update()
    {
        // Frames before the components are set up do nothing.
        if (!IsCompInitialed || components == null)
        {
            return;
        }
        UpdateStateGraph();
        if (components.buffmgr != null)
        {
            components.buffmgr.Update();
        }
        // Only the local player's partner has followAI, and it runs only while IsValid holds.
        if (components.followAI != null && IsValid())
        {
            components.followAI.Update();
        }
    }
}
