using System.Collections;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

/// <summary>
/// The game's system object: login state and the shared text data (database). The game creates one
/// at start, with the loading screen.
/// </summary>
public class SystemManager : MonoBehaviour
{
    public static SystemManager instance;

    /// <summary>
    /// Language texts, shielded words and atlas settings, filled by database.Load at start.
    /// </summary>
    public static DataBase database = new DataBase();

    public static Loading Loading;

    /// <summary>
    /// Set when the server moves the player to another map, until the new map is entered; the
    /// around-view updates of the old map are dropped meanwhile.
    /// </summary>
    public static bool IsChangingMap;

    /// <summary>
    /// Unix seconds of the SDK sign-in, taken once and sent with the user info.
    /// </summary>
    public static uint _time;

    /// <summary>
    /// Server (zone) id and account name of the current login.
    /// </summary>
    public static int sid;
    public static string Username;

    /// <summary>
    /// Set by the first login answer, so a repeated answer does not build the role list twice.
    /// </summary>
    public bool isLogin;

    /// <summary>
    /// When set, LuaPanelManager loads and opens no panels (Open does nothing).
    /// </summary>
    public bool disableDynamicLoadAtlas;

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Screens OnClickChangeRole goes back to: the login screen, or the role screen of the same
    /// account.
    /// </summary>
    public static int siginLevel = 0;
    public static int charCreateLevel = 1;

    /// <summary>
    /// Set for the first entry into the game after a login: the first map entry loads its map even
    /// when the id did not change (IsStart_Two), and a reconnect meanwhile sets everything up anew
    /// (IsStartOne). Both are set again by each return to login.
    /// </summary>
    public bool IsStartOne = true;
    public bool IsStart_Two = true;

    /// <summary>
    /// Set once the holders have built their lists after this login (InitGameData at the first
    /// map); cleared by each return to login.
    /// </summary>
    public bool IsGameDataInit;

    /// <summary>
    /// Set while the player is in the guild map, which a reconnect does not enter again.
    /// </summary>
    public bool IsEnterGuildMap;

    /// <summary>
    /// Load times of the Updata, CharacterCreate and GameMainPlay scenes, in order, as recorded;
    /// the system set panel lists them.
    /// </summary>
    public List<string> TestTimeList = new List<string>();

    /// <summary>
    /// The server the player logged in to last ("lastLogin"): its name (siteName) and zone number
    /// (serverno), from the current login.
    /// </summary>
    public static JSONNode GetServerByType(string type)
    {
        if (type != "lastLogin")
        {
            return null;
        }
        string name = (GameData.ServerName ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
        return JSONNode.Parse("{\"siteName\":\"" + name + "\",\"serverno\":" + sid + "}");
    }

    /// <summary>
    /// "-1" when the menu (T_base_menu_authority id) is open to the player: level reached, task
    /// gate passed and the server open long enough; otherwise the text that says when it opens.
    /// An unknown menu is open.
    /// </summary>
    public string IsMenuAuthorityOpened(uint menuId)
    {
        com.game.data.bean.T_base_menu_authority k;
        if (!LoadConfigManager.MenuAuthorityContainer.dict.TryGetValue(menuId.ToString(), out k))
        {
            return "-1";
        }
        bool level = PlayerManager.characterInfo.level >= k.SHOW_LEVEL;
        bool mission = k.TASK_ID == string.Empty || PlayerManager.characterInfo.cur_mission_id >= int.Parse(k.TASK_ID);
        int serverDay = Mathf.CeilToInt((APP.Instance.timer.GetServerMilliseconds() - APP.Instance.timer.ServerOpenTime) / (1000.0f * 60.0f * 60.0f * 24.0f));
        bool day = k.OPEN_DAY == 0 || serverDay >= k.OPEN_DAY;
        return level && mission && day ? "-1" : k.COMING_DES;
    }

    public void StartCoroutines(IEnumerator routine)
    {
        StartCoroutine(routine);
    }

    /// <summary>
    /// Leaves the game for the login screen (siginLevel) or the account's role screen
    /// (charCreateLevel): the main screen and every pad go, every holder is renewed, and the login
    /// screen comes back; for the role screen the account logs in again at once, so the server's
    /// role list opens it.
    /// </summary>
    public IEnumerator OnClickChangeRole(int level)
    {
        // Every pad the session opened (each a child of the UI camera, as the HUD is) goes with it.
        GameObject uiCamera = GameObject.Find("UI Root/Camera");
        foreach (Transform child in uiCamera.transform)
        {
            if (child.GetComponent<PadBase>() != null)
            {
                Destroy(child.gameObject);
            }
        }
        // The tips layer stays, its item tips, shop buy window and small tips closed: an open one's
        // Use or Buy would send for the old role.
        UIToolTipManager.Instance.TooltipBack();
        UIToolTipManager.Instance.ShopPad.SetActive(false);
        UIToolTipManager.Instance.SetToolTipsHide();
        // The world goes with it: the player's character (and its name tag) enters again with the
        // next login's first map; the monsters, players and partners in view leave.
        if (PlayController.Instance != null)
        {
            Destroy(PlayController.Instance.gameObject);
        }
        MonsterManager.Instance.RemoveAll();
        foreach (string fighterId in new List<string>(RemotePlayerManager.Instance.RemotePlayerControllers.Keys))
        {
            RemotePlayerManager.Instance.OnRemotePlayerLeave(fighterId);
        }
        foreach (string fighterId in new List<string>(PartnerManager.Instance.PartnerControllers.Keys))
        {
            PartnerManager.Instance.OnPartnerLeave(fighterId);
        }
        GameDataManager.Dispos();
        isLogin = false;
        IsStartOne = true;
        IsStart_Two = true;
        IsGameDataInit = false;
        IsEnterGuildMap = false;
        if (Loading != null)
        {
            Loading.UpadteStep(3, 5, false);
        }
        yield return null;
        // The pads went at the end of the frame, their OnDisable still seeing the main screen.
        GUIManager.MainGUIPanel = null;
        if (LoginPanel.Instance == null)
        {
            Instantiate(Resources.Load<GameObject>("UIPrefabs/LoginPanel"), uiCamera.transform).name = "LoginPanel";
        }
        if (Loading != null)
        {
            Loading.UpadteStep(5, 5, false);
        }
        if (level == charCreateLevel && !string.IsNullOrEmpty(Username))
        {
            CServicesLogin.SendUserLoginNew(Username, _time, string.Empty, sid.ToString());
        }
    }

    /// <summary>
    /// The platform SDK signed out on the login screen: the login starts over, with a new SDK
    /// sign-in (which the stand-in SDK refuses).
    /// </summary>
    public void DoJoinGameEx()
    {
        isLogin = false;
        PlatformSdkManager.Instance.Connector.Login(null, null);
    }

    /// <summary>
    /// The platform SDK changed the account while in the role screen or in game: back to login.
    /// </summary>
    public void SdkChangeAccount()
    {
        StartCoroutines(OnClickChangeRole(siginLevel));
    }

    /// <summary>
    /// After a reconnect: no map change is pending any more and the loading screen goes.
    /// </summary>
    public void SetDefault()
    {
        IsChangingMap = false;
        if (Loading != null)
        {
            Loading.UpadteStep(1, 1, false);
        }
    }

    /// <summary>
    /// Builds the holders' lists from the config tables (PadDataManager.InitData).
    /// </summary>
    public void InitGameData()
    {
        PadDataManager.InitData();
    }
}
