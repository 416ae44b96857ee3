// Stand-in for NGUI's HUD Text add-on: HUDText, the floating text component a head display holds; only named as a field type.
using UnityEngine;

public class HUDText : MonoBehaviour
{
}
