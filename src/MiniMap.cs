using UnityEngine;

/// <summary>
/// The small map in the HUD's corner.
/// </summary>
public class MiniMap : MonoBehaviour
{
}
