using UnityEngine;

/// <summary>
/// The reward preview of the activity panels: Template is the item slot the preview copies for each
/// reward.
/// </summary>
public class ActiveTipsManager : MonoBehaviour
{
    public GuiBagItem Template;
}
