/*
 * Serializable data holder with no behavior, grouping an index, two flags and the UI objects of
 * one equipment entry.
 */
using System;
using com.game;
using UnityEngine;
using com.game;
[Serializable]
public class BuildEquipItem
{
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
