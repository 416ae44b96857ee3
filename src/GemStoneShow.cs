/*
 * Serializable holder of one gemstone entry's bag item, button and three labels, with no methods.
 */
using System;
using com.game;
using com.game.data;
using com.game.data.bean;
using UnityEngine;

//宝石左边显示
[Serializable]
public class GemStoneShow
{
    public GuiBagItem item;
    public UIButton GemStoneItemBtn;
    public UILabel GemStoneName;
    public UILabel Addition;
    public UILabel Level;

}
