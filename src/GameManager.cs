using AssetBundles;
using Audio;
using Mogo.Util;
using UnityEngine;

/// <summary>
/// The game's root object: Unity creates it first and runs its lifecycle every frame; it starts
/// the managers every other part calls through its statics.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager Instance;

    public static AudioManager audioManager;
    public static NewAssetBundleManager assetBundleNew;
    public static ObjectCacheManager objectCacheMgr;
    public static SettingController settingController;
    public static CutSceneManager Cutscenemgr;
    public static ParticleManager particle;
    public static TimeScaleController timeScaleController;
    public static GameConst GameConst = new GameConst();

    private void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
        LoadConfigManager.Load();
        GameConst.InitialGeneralGameConst();
        // The loader and the cache come first: the audio manager plays through them.
        assetBundleNew = gameObject.AddComponent<NewAssetBundleManager>();
        objectCacheMgr = gameObject.AddComponent<ObjectCacheManager>();
        audioManager = gameObject.AddComponent<AudioManager>();
        settingController = new SettingController();
        Cutscenemgr = gameObject.AddComponent<CutSceneManager>();
        particle = gameObject.AddComponent<ParticleManager>();
        timeScaleController = new TimeScaleController();
        gameObject.AddComponent<MapManager>();
        gameObject.AddComponent<WorldManager>();
        gameObject.AddComponent<NpcManager>();
        gameObject.AddComponent<APP>();
        gameObject.AddComponent<SystemManager>();
        gameObject.AddComponent<HotfixManager>();
        SystemManager.database.Load();
        SystemManager.Loading = new GameObject("Loading").AddComponent<Loading>();
        NetworkManager.ClientHandle.Connect();
        // The UI root every panel opens under (LuaPanelManager looks up "UI Root/Camera"), then the
        // first screen: login.
        GameObject uiRoot = new GameObject("UI Root");
        uiRoot.AddComponent<UIRoot>();
        uiRoot.AddComponent<LuaPanelManager>();
        DontDestroyOnLoad(uiRoot);
        GameObject uiCamera = new GameObject("Camera");
        uiCamera.transform.SetParent(uiRoot.transform);
        uiCamera.AddComponent<Camera>();
        uiCamera.AddComponent<UICamera>();
        Instantiate(Resources.Load<GameObject>("ui/tooltips"), uiCamera.transform).name = "Tips";
        gameObject.AddComponent<HeadTextEffectManager>();
        gameObject.AddComponent<PlayerManager>();
        gameObject.AddComponent<GUIManager>();
        GUIManager.headsDisplay = uiCamera.AddComponent<HeadsDisplay>();
        Instantiate(Resources.Load<GameObject>("UIPrefabs/LoginPanel"), uiCamera.transform).name = "LoginPanel";
    }

    /// <summary>
    /// Runs the timers, the time-scale curve and the network once a frame.
    /// </summary>
    private void Update()
    {
        TimerHeap.Tick();
        FrameTimerHeap.Tick();
        timeScaleController.Update();
        NetworkManager.ClientHandle.Update();
    }

    private void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }
}
