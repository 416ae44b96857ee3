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
    /// A JSON object of the pairs, e.g. {"price":"6","buyNum":"1"}.
    /// </summary>
    public static string ConvertToJSON(Dictionary<string, string> dic)
    {
        return System.Text.Json.JsonSerializer.Serialize(dic);
    }
}
