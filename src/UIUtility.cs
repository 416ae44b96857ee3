using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers of the item views.
/// </summary>
public static class UIUtility
{
    /// <summary>
    /// Set when the under-palace activity starts its auto play.
    /// </summary>
    public static bool beginUnderPalaceAutoGame;

    /// <summary>
    /// count copies of an item slot under parent, in a row width apart from its origin; they keep the
    /// template's active state.
    /// </summary>
    public static GuiBagItem[] CreateGuiBagItems(GuiBagItem template, Transform parent, int count, float width)
    {
        GuiBagItem[] items = new GuiBagItem[count];
        for (int i = 0; i < count; i++)
        {
            items[i] = Object.Instantiate(template, parent);
            items[i].name = i.ToString();
            items[i].transform.localPosition = new Vector3(i * width, 0f, 0f);
            items[i].transform.localScale = Vector3.one;
        }
        return items;
    }

    /// <summary>
    /// UI text of the language park (SystemManager.database) under section and key.
    /// </summary>
    public static string GetHtmlText(string section, string key)
    {
        return SystemManager.database.GetLanguagePark(section, key);
    }

    /// <summary>
    /// A number in units of ten thousand from 10000 on, as the gold label shows it: 25999 gives "2万".
    /// </summary>
    public static string NumToTenThousand(int num)
    {
        if (num >= 10000)
        {
            return (num / 10000).ToString() + "万";
        }
        return num.ToString();
    }

    /// <summary>
    /// Seconds as "hh:mm:ss", hours not capped at 24 (3725 gives "01:02:05").
    /// </summary>
    public static string FormatTotalSeconds(uint seconds)
    {
        return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds % 3600 / 60, seconds % 60);
    }

    /// <summary>
    /// A countdown's seconds as "hh:mm:ss".
    /// </summary>
    public static string get_time(uint seconds)
    {
        return FormatTotalSeconds(seconds);
    }

    /// <summary>
    /// A JSON object of the pairs, e.g. {"price":"6","buyNum":"1"}.
    /// </summary>
    public static string ConvertToJSON(Dictionary<string, string> dic)
    {
        return System.Text.Json.JsonSerializer.Serialize(dic);
    }
    /// <summary>
    /// The NGUI colour prefix of an item quality (1 white, 2 green, 3 blue, 4 purple, 5 orange,
    /// 6 red; others white), to be closed with "[-]". Chat and notice lines (inChat) take the same
    /// colours.
    /// </summary>
    public static string GetItemColorbyQual(int quality, bool inChat = false)
    {
        switch (quality)
        {
            case 2: return "[53ff6b]";
            case 3: return "[3fa9ff]";
            case 4: return "[d25eff]";
            case 5: return "[ff9b2b]";
            case 6: return "[ff4040]";
            default: return "[ffffff]";
        }
    }

    /// <summary>
    /// An item as a chat link, "【name】" in its quality colour, which opens the item's tip
    /// (openui_ShowItem_id, as the world notices write it). owner and channel go with the line the
    /// link is put in and do not change the link.
    /// </summary>
    public static string Show_item(BagItem item, string owner, int channel)
    {
        return string.Format("[url=openui_ShowItem_{0}]{2}【{1}】[-][/url]", item.ItemId, item.ItemConfig.NAME, GetItemColorbyQual(item.ItemConfig.QUALITY, true));
    }
}
