using System.Collections.Generic;
using Com.Message;

/// <summary>
/// The storage (warehouse) items (GameDataManager.itemData), as the server listed them.
/// </summary>
public class ItemData
{
    public List<obretix_wwPlayerBackpackMsg> storageItems = new List<obretix_wwPlayerBackpackMsg>();

    /// <summary>
    /// The whole storage: the list replaces what was held, and an open bag panel shows it.
    /// </summary>
    public void OnStorageGetBackPackList(IList<obretix_wwPlayerBackpackMsg> list)
    {
        storageItems.Clear();
        storageItems.AddRange(list);
        if (GUIManager._Pad_Bag != null)
        {
            GUIManager._Pad_Bag.InitWareHouse();
        }
    }
}
