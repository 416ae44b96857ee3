/// <summary>
/// Holds the platform SDK connector and takes the SDK's sign-in events. Here the connector is the
/// Android one, whose Java side is absent: payments are never made and a login is never answered,
/// unless a caller reports the SDK's answer itself (OnLoginSuccess).
/// </summary>
public class PlatformSdkManager
{
    private static PlatformSdkManager instance;

    public static PlatformSdkManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new PlatformSdkManager();
            }
            return instance;
        }
    }

    public PlatformSdkConnector Connector = new PlatformSdkConnector_Android();

    /// <summary>
    /// The SDK signed the user in: the login's success callback gets the SDK's text.
    /// </summary>
    public void OnLoginSuccess(string paramNoti)
    {
        Connector.OnLogin(true, paramNoti);
    }

    /// <summary>
    /// The SDK signed the user out: the next sign-in is a new one and takes a new time.
    /// </summary>
    public void LogOutCallBack()
    {
        SystemManager._time = 0;
    }
}
