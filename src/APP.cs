using UnityEngine;

/// <summary>
/// The application object: holds the game's clock (timer), which every panel reads for the server
/// time and uses for delayed calls. The game creates one at start.
/// </summary>
public class APP : MonoBehaviour
{
    public static APP Instance;

    public TimerManager timer = new TimerManager();

    void Awake()
    {
        Instance = this;
    }
}
