/// <summary>
/// The game's side of the platform SDK (sign-in, role info, payment, toolbar, user centre); each
/// platform has its connector (PlatformSdkConnector_Android). Login keeps the two callbacks and
/// OnLogin, the SDK's answer, calls one of them with the SDK's text.
/// </summary>
public abstract class PlatformSdkConnector
{
    public delegate void LoginCallback(string paramNoti);

    private LoginCallback loginSucc;
    private LoginCallback loginFail;

    public abstract void Init(int appId, string appIdStr, string appKey, string sendMsgNotiClass);

    public virtual void Login(LoginCallback cbSucc, LoginCallback cbFail)
    {
        loginSucc = cbSucc;
        loginFail = cbFail;
    }

    /// <summary>
    /// The SDK's answer to Login; a login answers once, so the callbacks are dropped.
    /// </summary>
    public virtual void OnLogin(bool succ, string paramNoti)
    {
        LoginCallback callback = succ ? loginSucc : loginFail;
        loginSucc = null;
        loginFail = null;
        if (callback != null)
        {
            callback(paramNoti);
        }
    }

    public abstract void Logout();

    public abstract void UpdateRoleInfo(string roleJson);

    /// <summary>
    /// Asks the SDK to take a payment (payJson: product, price, role); the SDK answers the server,
    /// which grants the goods.
    /// </summary>
    public abstract void ExchangeGoods(string payJson);

    public abstract void ShowSDKToolBar();

    public abstract void OnClickUserCenter();

    public abstract void SDKUpdate(int eventType);
}
