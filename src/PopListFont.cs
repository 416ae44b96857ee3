using UnityEngine;

/// <summary>
/// A pop-up list of a panel whose font is loaded on demand: when the panel opens and the list has
/// no font yet, LuaPanelManager loads the dynamic font named dynamicfontName into it.
/// </summary>
public class PopListFont : MonoBehaviour
{
    public UIPopupList poplist;
    public string dynamicfontName;
}
