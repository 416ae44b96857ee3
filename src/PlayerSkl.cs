using UnityEngine;

public class PlayerSkl {
    public int ID;
    public int LV;
    //技能类型 1主动技能 2被动技能
    public int SkillType;
    //技能状态 1.已激活 2.未装备        3.装备中
    public int State;

    /// <summary>
    /// State and skill type default to 0 when omitted, which matches none of the values listed
    /// above.
    /// </summary>
    public PlayerSkl(int id_, int lv_,int state_=0,int skillType=0)
    {
        ID = id_;
        LV = lv_;
        State = state_;
        SkillType = skillType;
    }
}
