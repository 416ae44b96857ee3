using UnityEngine;

/// <summary>
/// The game's root object: Unity creates it first and runs its lifecycle every frame; it starts
/// the managers every other part calls through its statics.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager Instance;

    private void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
        LoadConfigManager.Load();
    }

    private void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }
}
