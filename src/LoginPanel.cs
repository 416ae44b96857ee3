using Com.Message;
using UnityEngine;

/// <summary>
/// The login screen: the account name typed here goes to the server, and its answer, the
/// account's role list, replaces this screen with the role screen (CharacterBuilder). Instance is
/// this screen while it is up and null once it has gone, so the handlers can tell where the
/// player is.
/// </summary>
public class LoginPanel : MonoBehaviour
{
    private static LoginPanel _instance;

    public UIInput accountInput;

    /// <summary>
    /// Shows the server's error texts (an account name it refuses).
    /// </summary>
    public UILabel tipsLabel;

    public static LoginPanel Instance
    {
        get
        {
            return _instance;
        }
    }

    void Awake()
    {
        _instance = this;
    }

    /// <summary>
    /// An account name given to the program (GameData.AccountName) is filled in, ready to log in.
    /// </summary>
    void Start()
    {
        if (!string.IsNullOrEmpty(GameData.AccountName))
        {
            accountInput.value = GameData.AccountName;
        }
    }

    void OnDestroy()
    {
        if (_instance == this)
        {
            _instance = null;
        }
    }

    /// <summary>
    /// Sends the account name as typed; the server judges it. Without the SDK there is no
    /// signature, and the time is the SDK sign-in time (0 when there was none).
    /// </summary>
    public void OnClickLogin()
    {
        tipsLabel.text = string.Empty;
        SystemManager.Username = accountInput.value;
        CServicesLogin.SendUserLoginNew(SystemManager.Username, SystemManager._time, string.Empty, SystemManager.sid.ToString());
    }

    public void ShowTips(string tips)
    {
        tipsLabel.text = tips;
    }

    /// <summary>
    /// Opens the role screen beside this one with the account's roles and closes this one.
    /// </summary>
    public void OnLoginRoleList(obretix_wwS_USER_LOGIN_NEW msg)
    {
        GameObject builder = Instantiate(Resources.Load<GameObject>("UIPrefabs/CharacterBuilder"), transform.parent);
        builder.name = "CharacterBuilder";
        builder.GetComponent<CharacterBuilder>().SetRoles(msg.RoleList);
        Destroy(gameObject);
    }
}
