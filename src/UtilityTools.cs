using System;
using System.Collections;
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// Small helpers the panels share: time texts, a delayed call for coroutines, memory clean-up.
/// </summary>
public static class UtilityTools
{
    /// <summary>
    /// A second count as a countdown text. Type 1 gives minutes and seconds ("05:09" for 309, the
    /// minutes not capped at 59); any other type gives hours, minutes and seconds ("01:00:05").
    /// </summary>
    public static string ConvertIntToTimeFormat(int seconds, int type)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }
        if (type == 1)
        {
            return string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
        }
        return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds % 3600 / 60, seconds % 60);
    }

    /// <summary>
    /// A Unix time in seconds as a local date and time, e.g. "2024-03-05 14:07".
    /// </summary>
    public static string ConvertIntToDataTime(int seconds)
    {
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        return startTime.AddSeconds(seconds).ToString("yyyy-MM-dd HH:mm");
    }

    /// <summary>
    /// The fight score of an item's base properties, given as "id,value" entries with ';' between
    /// them (the first '|' part of T_base_item.PRO). Each value is raised by rate and truncated, as
    /// Pad_BuildEquip.GetEquipAttationInfo shows it, then weighted by the property's BATTLE_RATE and
    /// truncated again, as the wash score does: "3,100" with rate 1.5 and BATTLE_RATE 2 gives 300.
    /// </summary>
    public static int GetEquipScore(string pro, float rate)
    {
        int score = 0;
        foreach (string entry in pro.Split(';'))
        {
            string[] data = entry.Split(',');
            if (data.Length >= 2)
            {
                T_base_fighter_property property = LoadConfigManager.FighterPropertyContainer.dict[data[0]];
                int value = (int)(int.Parse(data[1]) * rate);
                score += (int)(float.Parse(property.BATTLE_RATE) * value);
            }
        }
        return score;
    }

    /// <summary>
    /// Shows the items of a reward string ("id,num[,bind]" entries joined by ';') in grid, one
    /// copy of template per item. Copies already in the grid are reused and the ones left over are
    /// hidden, so the grid can be refilled; entries whose item is not in the item table are skipped.
    /// </summary>
    public static void AddRewardToGrid(GuiBagItem template, string reward, UIGrid grid)
    {
        List<ItemInfoData> items = LoadConfigManager.getFullItems(reward) ?? new List<ItemInfoData>();
        Transform parent = grid.transform;
        for (int i = 0; i < items.Count; i++)
        {
            GuiBagItem slot = i < parent.childCount ? parent.GetChild(i).GetComponent<GuiBagItem>() : UnityEngine.Object.Instantiate(template, parent);
            slot.gameObject.SetActive(true);
            slot.SetValue(items[i].Id);
            slot.SetItemNum(items[i].Num);
        }
        for (int i = items.Count; i < parent.childCount; i++)
        {
            parent.GetChild(i).gameObject.SetActive(false);
        }
        grid.Reposition();
    }

    /// <summary>
    /// Waits delay seconds of game time, then calls action; run it with StartCoroutine.
    /// </summary>
    public static IEnumerator DelayToInvokeDo(Action action, float delay)
    {
        yield return new WaitForSeconds(delay);
        action();
    }

    /// <summary>
    /// Frees the memory of objects just destroyed, e.g. after a map's terrain is torn down.
    /// </summary>
    public static void GarbageCollect()
    {
        GC.Collect();
    }
}
