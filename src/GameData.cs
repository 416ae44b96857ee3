using UnityEngine;

/// <summary>
/// Process-wide login and server settings kept in static fields, so every reader shares one copy.
/// </summary>
public class GameData
{
    public static string Key = "YOUR_KEY_HERE";
    /// <summary>
    /// 是否由SDK运行
    /// </summary>
    public static bool fromSDK = false;
    /// <summary>
    /// 是否由更新器运行
    /// </summary>
    public static bool fromUpdate = false;
    /// <summary>
    /// 资源服务器IP
    /// </summary>
    public static string AssetIp;

    /// <summary>
    /// 游戏服务器名
    /// </summary>
    public static string ServerName;
    /// <summary>
    /// 游戏服务器IP
    /// </summary>
    public static string ServerIp;
    /// <summary>
    /// 游戏服务器端口
    /// </summary>
    public static int ServerPort = 0;
    /// <summary>
    /// 游戏账户名
    /// </summary>
    public static string AccountName;
    /// <summary>
    /// 账户密码
    /// </summary>
    public static string Password;

    /// <summary>
    /// 登录认证服务器IP
    /// </summary>
    public static string CheckServerIP;
    /// <summary>
    /// 登录认证服务器PORT
    /// </summary>
    public static string CheckServerPort;

    public static string SnAddress;

    /// <summary>
    /// These start as empty arrays, not null, so they can be iterated before any value is assigned.
    /// </summary>
    public static string[] CheckUserName = { };
    public static string[] CheckUserIp = { };

    public static int CheckType = 1;

    public static string SdkPayBackUrl = string.Empty;

    public static string HintContent;
}
