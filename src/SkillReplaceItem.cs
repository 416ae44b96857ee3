using System;
using UnityEngine;

/// <summary>
/// Serializable holder for one row of the replacement list; Unity keeps its fields with the owning
/// component.
/// </summary>
[System.Serializable]
public class SkillReplaceItem
{
    //技能图标
    public UISprite SkillIcon;
    /// <summary>
    /// 技能ID
    /// </summary>
    public int SkillID;

    /// <summary>
    /// 技能的root_id
    /// </summary>
    public int BaseSkillID;

    /// <summary>
    /// 技能的整体信息
    /// </summary>
    public skillsInfo skillInfo;

    /// <summary>
    /// 上锁标签
    /// </summary>
    public GameObject SkillLock;

    /// <summary>
    /// Kept apart from SkillLock so the activation mark can be shown or hidden on its own.
    /// </summary>
    public GameObject SkillActivationSign;

    /// <summary>
    /// 技能名称
    /// </summary>
    public UILabel SkillName;

    /// <summary>
    /// 是否穿上的切换
    /// </summary>
    public GameObject SkillPutOnOffBtn;

    /// <summary>
    /// 是否穿上的文字
    /// </summary>
    public UILabel SkillPutOnOffLabel;

}
