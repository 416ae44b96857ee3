/// <summary>
/// Android side of the platform SDK connector. Each override except OnLogin logs, then calls a
/// method of the same name on the current Unity activity through JNI. OnLogin only logs and hands
/// the result to the base class. The activity object is looked up once and cached in a static field
/// that all instances share.
/// </summary>
public class PlatformSdkConnector_Android : PlatformSdkConnector
{
	/// <summary>
	/// Holds the cached activity handle; it stays null until javaObject is first read.
	/// </summary>
	private static UnityEngine.AndroidJavaObject jo;

	private static UnityEngine.AndroidJavaObject javaObject
	{
		get
		{
			// The lookup through UnityPlayer.currentActivity runs only on first use, and later
			// calls reuse the same handle.
			if (PlatformSdkConnector_Android.jo == null)
			{
				UnityEngine.AndroidJavaClass androidJavaClass = new UnityEngine.AndroidJavaClass("com.unity3d.player.UnityPlayer");
				PlatformSdkConnector_Android.jo = androidJavaClass.GetStatic<UnityEngine.AndroidJavaObject>("currentActivity");
			}
			return PlatformSdkConnector_Android.jo;
		}
	}

	public override void Init(int appId, string appIdStr, string appKey, string sendMsgNotiClass)
	{
		UnityEngine.Debug.Log("PlatformSdkConnector----------->Init");
		// None of the four arguments is passed on; the Java Init is called with no parameters.
		PlatformSdkConnector_Android.javaObject.Call("Init", new object[0]);
	}

	public override void Login(PlatformSdkConnector.LoginCallback cbSucc, PlatformSdkConnector.LoginCallback cbFail)
	{
		// base.Login runs before the Java call, so whatever it does with the callbacks is finished
		// before the SDK is asked to log in.
		base.Login(cbSucc, cbFail);
		UnityEngine.Debug.Log("PlatformSdkConnector----------->Login");
		PlatformSdkConnector_Android.javaObject.Call("Login", new object[0]);
	}

	public override void OnLogin(bool succ, string paramNoti)
	{
		UnityEngine.Debug.Log("PlatformSdkConnector----------->OnLogin");
		base.OnLogin(succ, paramNoti);
	}

	public override void Logout()
	{
		UnityEngine.Debug.Log("PlatformSdkConnector----------->Logout");
		PlatformSdkConnector_Android.javaObject.Call("Logout", new object[0]);
	}

	public override void UpdateRoleInfo(string roleJson)
	{
		UnityEngine.Debug.Log("PlatformSdkConnector----------->UpdateRoleInfo");
		PlatformSdkConnector_Android.javaObject.Call("UpdateRoleInfo", new object[]
		{
			roleJson
		});
	}

	public override void ExchangeGoods(string payJson)
	{
		UnityEngine.Debug.Log("PlatformSdkConnector----------->ExchangeGoods");
		PlatformSdkConnector_Android.javaObject.Call("ExchangeGoods", new object[]
		{
			payJson
		});
	}

	public override void ShowSDKToolBar()
	{
		UnityEngine.Debug.Log("PlatformSdkConnector----------->ShowSDKToolBar");
		PlatformSdkConnector_Android.javaObject.Call("ShowSDKToolBar", new object[0]);
	}

	public override void OnClickUserCenter()
	{
		UnityEngine.Debug.Log("PlatformSdkConnector----------->OpenUserCenter");
		PlatformSdkConnector_Android.javaObject.Call("OnClickUserCenter", new object[0]);
	}

	public override void SDKUpdate(int eventType)
	{
		UnityEngine.Debug.Log("PlatformSdkConnector----------->SDKUpdate");
		// eventType is not forwarded; the Java method is always called with no arguments.
		PlatformSdkConnector_Android.javaObject.Call("SDKUpdate", new object[0]);
	}
}
