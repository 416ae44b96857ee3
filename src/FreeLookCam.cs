using UnityEngine;

/// <summary>
/// The main camera rig: follows the local player from a pitch, yaw and distance. A follow state
/// (a short stay-follow during a dash, or a fixed view inside a map trigger) changes that view
/// for a while; SmoothToDefalt eases back to the default one.
/// </summary>
public class FreeLookCam : MonoBehaviour
{
    public static FreeLookCam Instance;

    /// <summary>
    /// The camera's transform; its yaw turns the joystick and warning directions.
    /// </summary>
    public Transform CameraTrans;

    public float DefaultPitch = 45f;
    public float DefaultYaw = 0f;
    public float DefaultDistance = 12f;

    float _pitch;
    float _yaw;
    float _distance;
    // Ease from the view at _fromTime towards the target view over _blendTime seconds.
    float _fromPitch;
    float _fromYaw;
    float _fromDistance;
    float _toPitch;
    float _toYaw;
    float _toDistance;
    float _fromTime;
    float _blendTime;
    // Stay-follow: the camera holds its place until _stayUntil, then catches up with _followLerp.
    float _stayUntil;
    float _followLerp = 1f;
    Vector3 _lookPos;

    void Awake()
    {
        Instance = this;
        if (CameraTrans == null)
        {
            CameraTrans = transform;
        }
        _pitch = _toPitch = DefaultPitch;
        _yaw = _toYaw = DefaultYaw;
        _distance = _toDistance = DefaultDistance;
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    /// <summary>
    /// Switches to a follow state with its parameter (CamStayFollowParam or CamSmChangeViewParam).
    /// </summary>
    public void ChangeFollowState(FSMState state, object param)
    {
        switch (state)
        {
            case FSMState.FSM_CAMERASTAYFOLLOW:
                CamStayFollowParam sp = param as CamStayFollowParam;
                if (sp != null)
                {
                    _stayUntil = Time.time + sp.StayTime;
                    _followLerp = sp.FollowLerp;
                }
                break;
            case FSMState.FSM_CAMERACHANGEVIEW:
                CamSmChangeViewParam cp = param as CamSmChangeViewParam;
                if (cp != null)
                {
                    BlendTo(cp.Pitch, cp.Yaw, Mathf.Abs(cp.Distance), cp.Time);
                }
                break;
        }
    }

    /// <summary>
    /// Eases back to the default view over time seconds.
    /// </summary>
    public void SmoothToDefalt(float time)
    {
        _stayUntil = 0;
        _followLerp = 1f;
        BlendTo(DefaultPitch, DefaultYaw, DefaultDistance, time);
    }

    void BlendTo(float pitch, float yaw, float distance, float time)
    {
        _fromPitch = _pitch;
        _fromYaw = _yaw;
        _fromDistance = _distance;
        _toPitch = pitch;
        _toYaw = yaw;
        _toDistance = distance;
        _fromTime = Time.time;
        _blendTime = time;
    }

    void LateUpdate()
    {
        float t = _blendTime > 0 ? Mathf.Clamp01((Time.time - _fromTime) / _blendTime) : 1f;
        _pitch = Mathf.Lerp(_fromPitch, _toPitch, t);
        _yaw = Mathf.Lerp(_fromYaw, _toYaw, t);
        _distance = Mathf.Lerp(_fromDistance, _toDistance, t);

        PlayController player = PlayController.Instance;
        if (player == null || player.CacheTrans == null || Time.time < _stayUntil)
        {
            return;
        }
        _lookPos = Vector3.Lerp(_lookPos, player.CacheTrans.position, _followLerp);
        Quaternion rot = Quaternion.Euler(_pitch, _yaw, 0);
        CameraTrans.position = _lookPos - rot * Vector3.forward * _distance;
        CameraTrans.rotation = rot;
    }
}

/// <summary>
/// Stay-follow during a dash: the camera stays for StayTime seconds, then follows at FollowLerp
/// a frame.
/// </summary>
public class CamStayFollowParam
{
    public float StayTime;
    public float FollowLerp;

    public CamStayFollowParam(float stayTime, int height, float followLerp, float fadeTime)
    {
        StayTime = stayTime;
        FollowLerp = followLerp;
    }
}

/// <summary>
/// A fixed view set by a map trigger: pitch and yaw in degrees, distance (negative: behind the
/// target), blend time in seconds; Lock is kept as given.
/// </summary>
public class CamSmChangeViewParam
{
    public float Pitch;
    public float Yaw;
    public float Distance;
    public float Time;

    public CamSmChangeViewParam(float pitch, float yaw, float distance, float time, float delay, bool lockView)
    {
        Pitch = pitch;
        Yaw = yaw;
        Distance = distance;
        Time = time;
    }
}
