/// <summary>
/// Window GUIManager.OpenWindow opens; TerrainWorldManager opens the main screen after a map has
/// loaded. Only MainGUIPanel is named by the code.
/// </summary>
public enum open_window_type
{
    MainGUIPanel,
}
