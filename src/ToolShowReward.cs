using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The reward window of UIToolTipManager: the rewards as item slots in a grid, shown for a number
/// of seconds; when it closes, the caller's action (e.g. a deferred refresh) runs.
/// </summary>
public class ToolShowReward : MonoBehaviour
{
    public GuiBagItem template;
    public UIGrid grid;

    private Action onClosed;

    /// <summary>
    /// reward: "type,itemId,num[,bind]" entries separated by ';', as the reward tables write them.
    /// </summary>
    public void ShowRewardTip(string reward, int seconds, Action closed = null)
    {
        UtilityTools.AddRewardToGrid(template, reward, grid);
        Open(seconds, closed);
    }

    public void ShowRewardTip(List<BagItem> items, int seconds)
    {
        Transform parent = grid.transform;
        for (int i = 0; i < items.Count; i++)
        {
            GuiBagItem slot = i < parent.childCount ? parent.GetChild(i).GetComponent<GuiBagItem>() : Instantiate(template, parent);
            slot.gameObject.SetActive(true);
            slot.SetValue(items[i]);
        }
        for (int i = items.Count; i < parent.childCount; i++)
        {
            parent.GetChild(i).gameObject.SetActive(false);
        }
        grid.Reposition();
        Open(seconds, null);
    }

    private void Open(int seconds, Action closed)
    {
        // A reward shown over another closes the first one first.
        if (IsInvoking("Close"))
        {
            CancelInvoke("Close");
            Close();
        }
        onClosed = closed;
        gameObject.SetActive(true);
        Invoke("Close", seconds);
    }

    private void Close()
    {
        gameObject.SetActive(false);
        Action action = onClosed;
        onClosed = null;
        if (action != null)
        {
            action();
        }
    }
}
