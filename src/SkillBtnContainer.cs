/*
 * Holds the scene objects and per-slot data for one skill button: its UI widgets, lock visuals,
 * slot position, type, id and state. A new container starts Locked with an empty icon name.
 */
using UnityEngine;
using System;

[System.Serializable]
public class SkillBtnContainer
{
    public GameObject skillGo;
    public SkillUIButton skillbtn;

    //图标
    public UISprite skillicon;
    public GameObject skillLock;

    public UILabel locklable;//24级解锁提示

    public UISprite lockbg;

    public int skillPos;
    public int skillType;
    public int skillId;
    public bool isFlying;
    public SKillBtnState skillbtnState;
    public string IconName;
    public UISprite selected;

    public skillsInfo SI;
    public SkillBtnContainer()
    {
        skillbtnState = SKillBtnState.Locked;
        IconName = string.Empty;
    }
}
