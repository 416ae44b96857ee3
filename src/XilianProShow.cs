using com.game;
using com.game.data;
using com.game.data.bean;
using com.game.module.Bag;
using com.game.Public.Confirm;
using com.game.utils;
using com.net;
using com.net.cmd;
using com.net.session;
using UnityEngine;
using com.game.module;
using Mogui.Xml;
using pelveto.protobuf;
using com.lantebex.mir2.proto;
using com.talbera.mogui.bean;
using Game;
using Module.Log;
using com.game.data.bean;
using moba.comBean;
using com.game.module.StarEquip;
using Game.Utils;
using Mogui.Util;
using com.game.Public.Message;
using Module.Audio;
using com.game.module.Notice;
using game.main;


/// <summary>
/// Not marked Serializable, so Unity will not show or save instances of this class in the
/// inspector.
/// </summary>
public class XilianProShow
{
    public int min;
    public int max;
    /// <summary>
    /// Initialised to empty so the colour strings start out non-null.
    /// </summary>
    public string miancolor = string.Empty;
    public string effectcolor = string.Empty;
}
