/*
 * Two serializable holders with no behavior: ShowAwaking pairs an int level with four labels and a
 * lock sprite, and ShowWashDetail groups a list object with two rich-text fields.
 */
using UnityEngine;
using com.game.data;
using System;
using com.game.data.bean;
using com.game;

[Serializable]
public class ShowAwaking
{
    public int Level;
    public UILabel AwakeningLevel; //显示 开启描述
    public UILabel AddtionLevel; //觉醒等级
    public UILabel AddtionName;  //属性名称
    public UILabel AddtionValue;//属性值
    public UISprite LockSprite;  //锁的精灵图			
    
}

[Serializable]
public class ShowWashDetail
{
    public GameObject list;
    public RichText name;
    public RichText Label; 
}
