/*
 * Serializable holder of one attribute row: name, current and next labels, and an up-or-down
 * sprite.
 */
using UnityEngine;
using System;
using com.game.data;
using com.game;

[Serializable]

public class ShowEachDetails
{
    public UILabel Addtionname;
    public UILabel NowEquipAddtionInfo;
    public UILabel NextEquipAddtionInfo;
    public UISprite upOrDown;  
}
