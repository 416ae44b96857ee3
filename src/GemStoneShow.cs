using System;
using com.game;
using com.game.data;
using com.game.data.bean;
using com.game.Public.Confirm;
using com.game.Public.Message;
using com.game.utils;
using com.game.utils.protoBinding;
using com.net;
using com.net.cmd;
using UnityEngine;
using com.game.module;
using Mogui.Xml;
using pelveto.protobuf;
using com.talbera.mogui.bean;
using com.game.module.bag;
using game.main;
using com.game.module.StarEquip;
using com.game.module.Bag;
using com.lantebex.mir2.proto;
using Module.Log;

//宝石左边显示
[Serializable]
public class GemStoneShow
{
    /// <summary>
    /// Serializable so Unity can show and keep these widget references on the owning component.
    /// </summary>
    public GuiBagItem item;
    public UIButton GemStoneItemBtn;
    public UILabel GemStoneName;
    public UILabel Addition;
    public UILabel Level;

}
