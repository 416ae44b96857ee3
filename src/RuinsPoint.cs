using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// One square of the ruins dice board (Pad_Ruins). InitDate gives it its config row for the
/// current floor; UpdateShow shows the row's item on the square (nothing for an empty square),
/// ClearData empties it.
/// </summary>
public class RuinsPoint : MonoBehaviour
{
    public GuiBagItem item;

    public T_base_yiji data;

    public void InitDate(T_base_yiji yg)
    {
        data = yg;
        UpdateShow();
    }

    public void ClearData()
    {
        data = null;
        item.gameObject.SetActive(false);
    }

    public void UpdateShow()
    {
        List<ItemInfoData> items = data == null || string.IsNullOrEmpty(data.ITEM) ? null : LoadConfigManager.getFullItems(data.ITEM);
        if (items == null || items.Count == 0)
        {
            item.gameObject.SetActive(false);
            return;
        }
        item.gameObject.SetActive(true);
        item.SetValue(items[0].Id);
        item.SetItemNum(items[0].Num, 0);
    }
}
