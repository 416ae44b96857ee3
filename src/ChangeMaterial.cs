using UnityEngine;

/// <summary>
/// The material-swapping part of a pooled model (CacheModelInfo.changeMaterial). The client uses
/// no member of it.
/// </summary>
public class ChangeMaterial : MonoBehaviour
{
}
