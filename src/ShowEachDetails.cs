using UnityEngine;
using System;
using com.game.Public.Message;
using pelveto.protobuf;
using com.net.cmd;
using com.game.module;
using Module.Log;
using com.game.data;
using com.game.module.Bag;
using com.game.Public.Confirm;
using com.game;
using Mogui.Xml;
using com.lantebex.mir2.proto;
using com.talbera.mogui.bean;
using com.game.module.Player;
using Module.Audio;
using com.game.module.StarEquip;
using com.game.module.Mail;
using game.main;
using com.u3d.bases.display;
using com.u3d.bases.display.effect;
using com.u3d.bases.display.character;
using com.game.utils;
using com.game.module.effect;

/// <summary>
/// Serializable so each row's labels and sprite can be assigned in the editor; any field left
/// unassigned stays null at run time.
/// </summary>
[Serializable]

public class ShowEachDetails
{
    public UILabel Addtionname;
    public UILabel NowEquipAddtionInfo;
    public UILabel NextEquipAddtionInfo;
    /// <summary>
    /// Holds the sprite that goes with the two labels above, comparing the current and next values.
    /// </summary>
    public UISprite upOrDown;  
}
