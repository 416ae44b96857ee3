using UnityEngine;

/// <summary>
/// Looking up a child object by name.
/// </summary>
public static class GameObjectExtension
{
    /// <summary>
    /// The first object named name under root (root itself excluded, inactive ones included),
    /// searched depth first; null when there is none.
    /// </summary>
    public static GameObject FindChildByName(this GameObject root, string name)
    {
        foreach (Transform child in root.transform)
        {
            if (child.name == name)
            {
                return child.gameObject;
            }
            GameObject found = child.gameObject.FindChildByName(name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
