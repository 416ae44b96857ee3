using UnityEngine;

/// <summary>
/// The main screen's joystick (WorldManager.JoyStick, hidden while a jump carries the player): a
/// finger held on it and moved walks the player that way, turned by the camera's yaw, until the
/// finger lifts; the thumb follows the finger within radius. While it walks,
/// PlayController.IsJoyStickMoving and the player's isJoyStick are set, the position goes to the
/// server (CServicesMap.SendSynPos) at most every Locomotor._moveMsgInterval ms and once more at
/// the stop, and Locomotor.CheckAroundWhenJoyStickMove picks up drops and takes the jump points,
/// map crossings and instance entrances on the way. A skill, a hit or a jump plays out first.
/// </summary>
public class UIJoyStick : MonoBehaviour
{
    public Transform thumb;
    public float radius = 60f;

    private bool held;
    private Vector2 offset;
    private int lastSync;

    void Awake()
    {
        if (WorldManager.Instance != null)
        {
            WorldManager.Instance.JoyStick = gameObject;
        }
    }

    void OnDisable()
    {
        Release();
    }

    void OnPress(bool pressed)
    {
        if (pressed)
        {
            held = true;
            offset = Vector2.zero;
        }
        else
        {
            Release();
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (!held)
        {
            return;
        }
        offset += delta;
        if (offset.magnitude > radius)
        {
            offset = offset * (radius / offset.magnitude);
        }
        if (thumb != null)
        {
            thumb.localPosition = new Vector3(offset.x, offset.y, 0f);
        }
    }

    void Update()
    {
        PlayController me = PlayController.Instance;
        if (!held || offset == Vector2.zero || me == null || !me.IsValid() || !WorldManager.Instance.canTouch)
        {
            return;
        }
        if (me.ObState != ObjectState.Idel && me.ObState != ObjectState.Run)
        {
            return;
        }
        if (!PlayController.IsJoyStickMoving)
        {
            me.components.locomotor.StopWithoutDone();
            PlayController.IsJoyStickMoving = true;
            me.isJoyStick = true;
        }
        if (me.ObState != ObjectState.Run)
        {
            me.sg.GoToState("run", EmptyCommonStateParams.Allocate());
        }
        // Screen up is the camera's forward on the ground (as WarningsManager turns aim directions).
        float yaw = FreeLookCam.Instance != null ? FreeLookCam.Instance.CameraTrans.eulerAngles.y * Mathf.Deg2Rad : 0f;
        Vector2 dir = offset / offset.magnitude;
        Vector2 way = new Vector2(dir.x * Mathf.Cos(yaw) + dir.y * Mathf.Sin(yaw), dir.y * Mathf.Cos(yaw) - dir.x * Mathf.Sin(yaw));
        BaseController bc = me.GetReadyBc();
        Vector3 pos = bc.CacheTrans.position;
        Vector2 from = new Vector2(pos.x, pos.z);
        Vector2 to = Astar.GetLastWalkEndOnLine(from, from + way * me.GetFinalMoveSpeed() * Time.deltaTime);
        bc.LookAtTargePos(from + way);
        bc.CacheTrans.position = new Vector3(to.x, pos.y, to.y);
        me.components.locomotor.CheckAroundWhenJoyStickMove();
        if (APP.Instance.timer.getTimer() - lastSync >= me.components.locomotor._moveMsgInterval)
        {
            Sync(me);
        }
    }

    private void Release()
    {
        held = false;
        offset = Vector2.zero;
        if (thumb != null)
        {
            thumb.localPosition = Vector3.zero;
        }
        if (!PlayController.IsJoyStickMoving)
        {
            return;
        }
        PlayController.IsJoyStickMoving = false;
        PlayController me = PlayController.Instance;
        if (me == null || !me.IsValid())
        {
            return;
        }
        me.isJoyStick = false;
        if (me.ObState == ObjectState.Run)
        {
            me.sg.GoToState("idle", EmptyCommonStateParams.Allocate());
        }
        Sync(me);
    }

    private void Sync(PlayController me)
    {
        lastSync = APP.Instance.timer.getTimer();
        Transform t = me.GetReadyBc().CacheTrans;
        Vector3 p = APP.GetRealGamePos(t.position);
        CServicesMap.SendSynPos((int)t.eulerAngles.y, (int)p.x, (int)p.z);
    }
}
