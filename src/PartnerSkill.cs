/*
 * Holds one learned partner skill as its full skill id and level, which serve as the values in
 * PartnerData's skill dictionary.
 */
using XLua;

[Hotfix]
public class PartnerSkill
{
    public int ID; //伙伴技能ID
    public int LV; //伙伴技能等级
    
    private static XLua.__Gen_Hotfix_Delegate15 _c__Hitfix0_ctor;
    public PartnerSkill(int id_, int lv_)
    {
        // The assignments below still run after the delegate returns.
        if (_c__Hitfix0_ctor != null) { _c__Hitfix0_ctor(this,id_,lv_); }
        ID = id_;
        LV = lv_;
    }
}
