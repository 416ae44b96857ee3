using UnityEngine;

/// <summary>
/// The application object: holds the game's clock (timer), which every panel reads for the server
/// time and uses for delayed calls, and converts positions between server units and the world.
/// The game creates one at start.
/// </summary>
public class APP : MonoBehaviour
{
    public static APP Instance;

    public TimerManager timer = new TimerManager();

    /// <summary>
    /// A position in server units (map data, server messages) as a world position.
    /// </summary>
    public static Vector3 GetGamePos(Vector3 pos)
    {
        return pos / Astar.Scale;
    }

    /// <summary>
    /// A world position in server units, the inverse of GetGamePos.
    /// </summary>
    public static Vector3 GetRealGamePos(Vector3 pos)
    {
        return pos * Astar.Scale;
    }

    void Awake()
    {
        Instance = this;
    }
}
