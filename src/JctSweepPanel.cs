using Com.Message;
using UnityEngine;

/// <summary>
/// The tower sweep window of Pad_CopyMap: sweeping from a floor (SendSdJct), stopping, and the
/// items the sweep brought (UpdateSweepData, from SSdJctHandler).
/// </summary>
public class JctSweepPanel : MonoBehaviour
{
    public UIGrid ItemGrid;
    public GuiBagItem TempBagItem;
    public UILabel FloorLabel;

    public void UpdateSweepData(obretix_wwS_SD_JCT msg)
    {
        gameObject.SetActive(true);
        FloorLabel.text = msg.JctID.ToString();
        Transform grid = ItemGrid.transform;
        for (int i = grid.childCount; i < msg.ItemList.Count; i++)
        {
            GuiBagItem go = Instantiate(TempBagItem);
            go.transform.SetParent(grid, false);
        }
        for (int i = 0; i < grid.childCount; i++)
        {
            GameObject child = grid.GetChild(i).gameObject;
            child.SetActive(i < msg.ItemList.Count);
            if (i < msg.ItemList.Count)
            {
                GuiBagItem item = child.GetComponent<GuiBagItem>();
                item.SetValue(msg.ItemList[i].ItemID);
                item.SetItemNum(msg.ItemList[i].Num);
            }
        }
        ItemGrid.Reposition();
    }

    /// <summary>
    /// Sweeps from the highest floor cleared (check asks the server to check the cost first).
    /// </summary>
    public void OnClickSweep()
    {
        TowerInfos info = GameDataManager.copymapData._towerInfo;
        if (info != null)
        {
            CServicesJct.SendSdJct(info.finishedId, true);
        }
    }
}
