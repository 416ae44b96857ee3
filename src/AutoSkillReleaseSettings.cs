using System;
using UnityEngine;


/// <summary>
/// Serializable so one entry per skill can be set in the Inspector.
/// </summary>
[System.Serializable]
public class AutoSkillReleaseSettings
{
    /// <summary>
    /// 技能ID
    /// </summary>
    public int SkillID;
    
    /// <summary>
    /// 技能的base_id
    /// </summary>
    public int BaseSkillID;

    /// <summary>
    /// 技能图标sprite
    /// </summary>
    public UISprite SkillPutOnIconForSkillRelease;

    /// <summary>
    /// 技能名称
    /// </summary>
    public UILabel SkillPutOnNameForSkillRelease;

    /// <summary>
    /// 是否自动释放
    /// </summary>
    public UIToggle SkillAutoReleaseToggle;

    /// <summary>
    /// 是否勾选了自动释放
    /// </summary>
    public bool IsSelected
    {
        get {
            // With no toggle assigned, the skill counts as not ticked instead of throwing.
            if(SkillAutoReleaseToggle == null)
            {
                return false;
            }
            // Reads the toggle's current state on every access, so nothing is cached here.
            return SkillAutoReleaseToggle.value;
        }        
    }
}
