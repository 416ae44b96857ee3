/*
 * Three serializable holders with no methods: an inlay-list entry pairing a bag item with two
 * ints, a level button bound to a compose record and its red marker, and one inlay hole's objects
 * with two ints.
 */
using System;
using com.game.data;
using UnityEngine;
using com.game;
using com.game.data.bean;

//宝石镶嵌数据
[Serializable]
public class stoneCanInlayList
{
    public BagItem  item;
    public int tpid;
    public int cnt;
}
[Serializable]
public class StoneLevelShow
{
    public int type; 
    public UIButton CurrentBtn;
    public T_base_compose info;
    public UILabel Name; 
    public GuiBagItem item;
    public GameObject Red;
}

[Serializable]
public class GemStoneInLay
{
    public GuiBagItem item;
    public GameObject NotOpen;
    public GameObject InlayHole;
    public int key;
    public int value;
    public GameObject Lock;
    public UISprite SpriteBg;
    public GameObject RedColor;
    public UILabel Level;
}
