/*
 * Holds a skill slot's four integer ids and level, each defaulting to zero, beside its NGUI
 * buttons, icon sprite, level label and a GameObject.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity saves these public fields and shows them in the Inspector when this class is nested in a
/// component.
/// </summary>
[System.Serializable]
public class StarSkillItem 
{
    // int
    public int PlayerStarId = 0;
    // int
    public int StarBaseSkillID = 0;
    // int
    public int StarSkillID = 0;
    // int
    public int StarSkillLevel = 0;
    // UIButton
    public UIButton StarSkillItemBtn = null;
    // UISprite
    public UISprite SkillIcon = null;
    // UIButton
    public UIButton PlusSkillBtn = null;
    // UILabel
    public UILabel SkillLevel = null;
    // UnityEngine.GameObject
    public GameObject Lock = null;
}
