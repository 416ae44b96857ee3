using System;
using com.game.Public.Message;
using com.game.Public.Confirm;
using com.u3d.bases.display.character;
using com.game.utils;
using com.game;
using com.game.module;
using com.game.module.Bag;
using UnityEngine;
using com.game.module.effect;
using com.game.module.Mail;
using com.game.module.Player;
using com.game.module.StarEquip;
using com.net.cmd;
using com.talbera.mogui.bean;
using Mogui.Xml;
using com.game.module;
using com.game;
using Module.Audio;
using game.main;
/// <summary>
/// Serializable so Unity can keep these widget references on the owning component and show them in
/// the inspector for assignment in the editor.
/// </summary>
[Serializable]
public class BuildEquipItem
{
    /// <summary>
    /// Plain int, so it defaults to zero when the inspector leaves it unset.
    /// </summary>
    public int keyIndex;
    public bool isCharacter;
    public bool isEquip;
    public GameObject Red;
    public GameObject EquipItem;
    public UIEventListener EquipItemEvent;
    public UILabel Details;
    public GuiBagItem Equip;
    public GameObject Subscript;
    public UILabel SubscriptName;
}
