using System;
using com.game.data;
using com.game.Public.Confirm;
using com.talbera.mogui.bean;
using UnityEngine;
using com.game.module;
using com.game;
using Mogui.Xml;
using com.game.utils;
using com.lantebex.mir2.proto;
using com.net;
using com.net.cmd;
using com.u3d.bases.loader;
using com.u3d.bases.debug;
using Mogui.Cell;
using com.game.data.bean;
using Game.Utils;
using com.game.module.StarEquip;
using game.main;
using Game;
using com.u3d.bases.display.character;

//宝石镶嵌数据
[Serializable]
public class stoneCanInlayList
{
    /// <summary>
    /// Item, template id and count travel together so that one entry describes one candidate gem
    /// stack.
    /// </summary>
    public BagItem  item;
    public int tpid;
    public int cnt;
}
/// <summary>
/// Serializable so each level button and its widgets can be assigned per row in the editor.
/// </summary>
[Serializable]
public class StoneLevelShow
{
    public int type; 
    public UIButton CurrentBtn;
    /// <summary>
    /// Data row kept beside the widgets that display it, not set in the inspector like the others.
    /// </summary>
    public T_base_compose info;
    public UILabel Name; 
    public GuiBagItem item;
    public GameObject Red;
}

/// <summary>
/// Serializable so the widgets of each inlay slot can be wired up in the editor.
/// </summary>
[Serializable]
public class GemStoneInLay
{
    public GuiBagItem item;
    public GameObject NotOpen;
    public GameObject InlayHole;
    /// <summary>
    /// Plain ints that default to zero when no value has been assigned.
    /// </summary>
    public int key;
    public int value;
    public GameObject Lock;
    public UISprite SpriteBg;
    public GameObject RedColor;
    public UILabel Level;
}
