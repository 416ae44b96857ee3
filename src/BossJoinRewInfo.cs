/*
 * Adds one reward string to each participation grid, and adds nothing unless reward and grid
 * counts are equal.
 */
using System;
using UnityEngine;
using XLua;

public class BossJoinRewInfo : MonoBehaviour {

    public UIGrid[] grid;
    public GuiBagItem TempBagItem;

	// Use this for initialization
    public void InitBossJoinInfo(String[] reward)
    {

        if (reward.Length != grid.Length)
        {
            return;
        }
        // The grids are filled in reverse order: reward 0 goes into the last grid.
        int k=reward.Length-1;
        for (int i = 0; i < reward.Length; i++)
        {
            UtilityTools.AddRewardToGrid(TempBagItem, reward[i], grid[k]);
            k--;
        }
	}
}
