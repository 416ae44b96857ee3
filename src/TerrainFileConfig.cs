/*
 * Marker component exposing one inspector flag, extraFile, with no behaviour of its own.
 */
using UnityEngine;

public class TerrainFileConfig : MonoBehaviour {

	public bool extraFile;
}
