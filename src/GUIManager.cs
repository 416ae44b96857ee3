using UnityEngine;

/// <summary>
/// The open panels, one static per panel: null until the panel is first loaded (Pad_MainGUI's
/// ShowPad_* load it from UIPrefabs), and null again once it is destroyed.
/// </summary>
public class GUIManager : MonoBehaviour
{
    public static GUIManager Instance;

    void Awake()
    {
        Instance = this;
    }
}
