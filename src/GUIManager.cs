using UnityEngine;

/// <summary>
/// The open panels, one static per panel: null until the panel is first loaded (Pad_MainGUI's
/// ShowPad_* load it from UIPrefabs), and null again once it is destroyed.
/// </summary>
public class GUIManager : MonoBehaviour
{
    public static GUIManager Instance;

    /// <summary>
    /// The name tags over characters and map markers.
    /// </summary>
    public static HeadsDisplay headsDisplay;

    /// <summary>
    /// The main HUD (menu icons, task list, skills); opened by OpenWindow once a map is entered.
    /// </summary>
    public static Pad_MainGUI MainGUIPanel;

    public static TaskPanel TaskPanel;

    public static Pad_Tutorial TutorialPad;

    public static pad_npc NpcPanel;

    public static Pad_ChoseCamp ChoseCampPanel;

    public static UIExperienceTip ExperiencePanel;

    public static CopyGuidePanel CopyGuidePanel;

    public static CopyEndPanel CopyEndPanel;

    public static Pad_CopyMap pad_CopyMap;

    public static mapPanel MapPanel;

    public static Pad_Transfer TranferPad;

    public static Pad_cutscene CutscenePad;

    public static ChatRoom chattingroomPanel;

    public static TeamScript Teampanel;

    public static ClanPanel ClanPanel;

    public static pad_rank PadRank;

    public static ActivityHall ActivityHallPanel;

    public static EffectManager effectManager;

    public static OnlineShop PadShop;

    public static Pad_WelFare PadWelFare;

    public static Pad_Ruins PadStarRuins;

    public static Pad_StarTreasure PadStarTreasure;

    public static Pad_IntegralMall PadIntegralMall;

    public static Pad_Boss Pad_Boss;

    public static Pad_FirstCharge Pad_FirstCharge;

    public static Pad_GameBox Pad_GameBox;

    public static Pad_RebateHall Pad_RebateHall;

    public static Pad_SevenDayTarget Pad_SevenDayTarget;

    public static Pad_SpecialPackage Pad_SpecialPackage;

    public static Pad_XunBao Pad_XunBao;

    public static Pad_Active _Pad_Active;

    public static Pad_ActiveNew _Pad_ActiveNew;

    public static Pad_Bag _Pad_Bag;

    public static Pad_BuildEquip _Pad_BuildEquip;

    public static Pad_Dragon _Pad_Dragon;

    public static Pad_FashionShow _Pad_FashionShow;

    public static Pad_GuildFreight _Pad_GuildFreight;

    public static Pad_LookInfo _Pad_LookInfo;

    public static Pad_MechanicalArmor _Pad_MechanicalArmor;

    public static Pad_Partner _Pad_Partner;

    public static Pad_PlayerShop _Pad_PlayerShop;

    public static Pad_RoleInfo _Pad_RoleInfo;

    public static Pad_Skill _Pad_Skill;

    public static Pad_SocialInfo _Pad_SocialInfo;

    public static Pad_SpliceArmor _Pad_SpliceArmor;

    public static Pad_StarEquip _Pad_StarEquip;

    public static Pad_Stronger _Pad_Stronger;

    public static Pad_SystemSet _Pad_SystemSet;

    public static Pad_Team _Pad_Team;

    public static Pad_WingRaising _Pad_Wingraising;

    /// <summary>
    /// The title bar's sweep items (exp packs, boss sweeps), on the UI camera.
    /// </summary>
    public TitleShow titleShow;

    void Awake()
    {
        Instance = this;
        // The icon atlas every panel takes as preloaded.
        PreLoadUIManager.Instance.PreLoad();
    }

    /// <summary>
    /// An atlas already loaded into the panel cache (preloaded at start, or by a panel that uses
    /// it), or null.
    /// </summary>
    public UIAtlas GetPreloadedAtlas(string atlasName)
    {
        LuaPanelManager.AtlasDownloadInfo adi = LuaPanelManager.Instance.GetAtlas(atlasName);
        return adi == null ? null : adi.GetAtlas<UIAtlas>();
    }

    /// <summary>
    /// Shows an icon (item, skill, buff...) of the icon atlas on the sprite.
    /// </summary>
    public void _LoadTexture(string iconName, UISprite sprite)
    {
        sprite.atlas = GetPreloadedAtlas("AllIcon_Atlas");
        sprite.spriteName = iconName;
    }

    /// <summary>
    /// Loads the main HUD once under the UI camera: entering with a role loads it, so the login
    /// data (1039) and the task list fill it while the map loads.
    /// </summary>
    public static void LoadMainGUI()
    {
        if (MainGUIPanel != null)
        {
            return;
        }
        GameObject uiCamera = GameObject.Find("UI Root/Camera");
        GameObject prefab = Resources.Load<GameObject>("UIPrefabs/Pad_MainGUI");
        if (uiCamera == null || prefab == null)
        {
            Debug.LogError("GUIManager.LoadMainGUI: cannot load UIPrefabs/Pad_MainGUI under UI Root/Camera");
            return;
        }

        GameObject go = Instantiate(prefab, uiCamera.transform);
        go.name = "Pad_MainGUI";
        MainGUIPanel = go.GetComponent<Pad_MainGUI>();
        // The beginner guide is part of the main HUD.
        TutorialPad = go.GetComponentInChildren<Pad_Tutorial>(true);
        // So are the instance panel and the instance guide and end panels.
        pad_CopyMap = go.GetComponentInChildren<Pad_CopyMap>(true);
        CopyGuidePanel = go.GetComponentInChildren<CopyGuidePanel>(true);
        CopyEndPanel = go.GetComponentInChildren<CopyEndPanel>(true);
        if (Instance != null)
        {
            // The title bar (money, sweep items) is part of the main HUD.
            Instance.titleShow = go.GetComponentInChildren<TitleShow>(true);
        }
        // The guild pad and the chat room stay loaded (hidden) with the HUD: ShowPad_Clan, the
        // guild handlers and the chat senders use them without loading them.
        ClanPanel = uiCamera.transform.LoadPrefeb<ClanPanel>("ClanPanel");
        chattingroomPanel = uiCamera.transform.LoadPrefeb<ChatRoom>("ChatRoom");
        // So do the points mall (the title bar opens it only if it is there; the exchange log
        // reply updates it unchecked) and the ruins board (ShowPad_StarRuins and its replies use it unchecked).
        PadIntegralMall = uiCamera.transform.LoadPrefeb<Pad_IntegralMall>("Pad_IntegralMall");
        PadStarRuins = uiCamera.transform.LoadPrefeb<Pad_Ruins>("Pad_Ruins");
        // So does the ranking pad: its rank entry (ShowRankPanel) shows it unchecked.
        PadRank = uiCamera.transform.LoadPrefeb<pad_rank>("pad_rank");
        // And the shop: the smithy's wash plus, the title bar, the VIP and shop-log replies use it unchecked.
        PadShop = uiCamera.transform.LoadPrefeb<OnlineShop>("Pad_OnlineShop");
        // And the team pad: a guild member's add-to-team (ClanMember.OnClickaddTeam) shows it unchecked.
        _Pad_Team = uiCamera.transform.LoadPrefeb<Pad_Team>("Pad_Team");
    }

    /// <summary>
    /// Opens a window: the main HUD (loaded if it is not yet) is shown once the map is in, with the
    /// character and money as the login data left them.
    /// </summary>
    public static void OpenWindow(open_window_type type)
    {
        switch (type)
        {
            case open_window_type.MainGUIPanel:
                LoadMainGUI();
                if (MainGUIPanel != null)
                {
                    MainGUIPanel.ShowPad(true);
                    MainGUIPanel.SetCharacterInfo();
                    if (Instance != null && Instance.titleShow != null)
                    {
                        Instance.titleShow.UpdateMoney();
                    }
                }
                break;
        }
    }
}
