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
}
