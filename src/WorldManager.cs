using UnityEngine;

/// <summary>
/// Root of the game world: effect copies are parented under it, it holds the main camera, whether
/// a touch on the scene moves the player (canTouch, off while a gather plays), and whether the GM
/// windows are shown (_isShowWindows, toggled by the main screen's GM button). Instance is null
/// until it wakes.
/// </summary>
public class WorldManager : MonoBehaviour
{
    public static WorldManager Instance { get; private set; }

    public Camera MainCamera;

    /// <summary>
    /// The on-screen joystick that moves the player; hidden while a jump carries the player.
    /// </summary>
    public GameObject JoyStick;
    public bool canTouch = true;
    public bool _isShowWindows;

    void Awake()
    {
        Instance = this;
    }

    public void ShowJoyStick(bool isShow)
    {
        if (JoyStick != null)
        {
            JoyStick.SetActive(isShow);
        }
    }
}
