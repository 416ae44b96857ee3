using System;
using UnityEngine;

/// <summary>
/// A hit an effect reports: the ray hit where it landed, or an empty hit when the effect reports
/// on time rather than on contact.
/// </summary>
public class CollisionInfo : EventArgs
{
    public RaycastHit Hit;
}
