/*
 * Pairs one attachment slot's four integers, each defaulting to zero, with its NGUI buttons,
 * sprite, label and GameObject.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity serializes these public fields when nested in a component.
/// </summary>
[System.Serializable]
public class StarAttachItem 
{
    // int
    public int uniqueKey = 0;
    // int
    public int pos = 0;
    // int
    public int SubType = 0;
    // int
    public int value = 0;
    // UIButton
    public UIButton AttachItemBtn = null;
    // UIButton
    public UIButton AddItemBtn = null;
    // UISprite
    public UISprite icon = null;
    // UnityEngine.GameObject
    public GameObject Lock = null;
    // UILabel
    public UILabel Label = null;
}
