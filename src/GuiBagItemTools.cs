using UnityEngine;

/// <summary>
/// Makes item slots (GuiBagItem) at run time from the slot prefab UIPrefabs/GuiBagItem, for panels
/// whose number of slots depends on the data (GS_Tower's floor rewards).
/// </summary>
public class GuiBagItemTools
{
    private static GuiBagItemTools _instance;
    private GuiBagItem template;

    public static GuiBagItemTools instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GuiBagItemTools();
            }
            return _instance;
        }
    }

    /// <summary>
    /// A new empty slot under parent, at the parent's origin and unit scale; the caller's grid places it.
    /// </summary>
    public GuiBagItem CreateGuiBagItem(Transform parent)
    {
        if (template == null)
        {
            template = Resources.Load<GuiBagItem>("UIPrefabs/GuiBagItem");
        }
        GuiBagItem item = Object.Instantiate(template, parent);
        item.transform.localPosition = Vector3.zero;
        item.transform.localScale = Vector3.one;
        return item;
    }
}
