/*
 * Groups one equipped skill slot's widgets with its base skill ID and type, holding data only.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ShowSkillItem
{
    //装备技能格子
    public GameObject skillItem;

    //技能图标
    public UISprite SkillIcon;

    //技能id
    public int BaseSkillID;

    public int SkillType;

    //技能等级标签
    public UILabel SkillLevel;

    //技能特效
    public UISpriteAnimation SkillEffect;
}
