using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The equipment pieces put on a character's model; cleared when the character leaves.
/// </summary>
public class CharacterGene
{
    public List<GameObject> equips = new List<GameObject>();

    /// <summary>
    /// Destroys every piece put on the model.
    /// </summary>
    public void ClearEquips()
    {
        for (int i = 0; i < equips.Count; i++)
        {
            if (equips[i] != null)
            {
                Object.Destroy(equips[i]);
            }
        }
        equips.Clear();
    }
}
