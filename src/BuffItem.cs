/*
 * Models the buffs shown in a HUD buff list. BuffState holds the shared fields, and subclasses
 * fill them from item-buff or skill-buff server messages, then call GetIconAndDesc to look up the
 * icon and build colored description text from config tables. The passive-skill variant has no end
 * time.
 */
using com.game.data.bean;
using Com.Message;
using UnityEngine;


public class BuffState
{
    public int BuffType;
    public int BuffId;
    public long EndTime;
    public string BuffIcon;
    public string Desc;
    public string FighterId;

    /// <summary>
    /// The fixed rows of the HUD buff list, before the item and skill buffs.
    /// </summary>
    public enum TYPE
    {
        VIP = 0,
        PASSIVITY_SKILL = 1,
    }

    /// <summary>
    /// Every subclass constructor runs this first, so EndTime starts as the player's VIP end time.
    /// BuffItem and BuffSkill overwrite it from their messages, and BuffBeiDongSkill sets it to 0.
    /// </summary>
    public BuffState()
    {
        BuffIcon = string.Empty;
        Desc = string.Empty;
        EndTime = PlayerManager.characterInfo.vipEndTime;
    }

    public virtual void GetIconAndDesc()
    {
    }
}

/// <summary>
/// 物品类型的buff,此对象全部缓存在PlayerAttackVar
/// </summary>
public class BuffItem : BuffState
{
    public int ItemId;
    public int RemainEffectValue;

    public BuffItem(obretix_wwItemBuffMsg msg_)
    {
        ItemId = msg_.ItemID;
        BuffId = msg_.BuffID;
        EndTime = msg_.EndTime;
        RemainEffectValue = msg_.RemainEffectValue;
        // GetIconAndDesc is called last because it reads ItemId and BuffId.
        GetIconAndDesc();
    }

    public override void GetIconAndDesc()
    {
        Desc = string.Empty;
        // Item config is keyed by the item id as a string, while the buff config below is keyed by
        // the int BuffId.
        if (LoadConfigManager.ItemContainer.dict.ContainsKey(ItemId.ToString()))
        {
            string name = LoadConfigManager.ItemContainer.dict[ItemId.ToString()].NAME;
            Desc += string.Format("[00ff00]{0}[-]\n", name);
        }

        if (LoadConfigManager.BuffContainer.dict.ContainsKey(BuffId))
        {
            T_base_buff buff = LoadConfigManager.BuffContainer.dict[BuffId];
            int time = buff.INTERVAL_TIME;
            int value = buff.EFFECT_VALUE;
            int max = buff.MAX_EFFECT_VALUE;
            int type = buff.BUFF_TYPE;

            string name = string.Empty;
            // Buff types other than 1, 2 or 3 leave name empty, so the description has no resource
            // word.
            switch (type)
            {
                case 1:
                    name = "生命";
                    break;

                case 2:
                    name = "内力";
                    break;

                case 3:
                    name = "经验";
                    break;
            }

            // With INTERVAL_TIME 5, EFFECT_VALUE 100, type 1, RemainEffectValue 300 and max 1000,
            // the text reads 每5秒恢复100点生命 and then 当前储存值：300/1000.
            Desc += string.Format("每{0}秒恢复{1}点{2}\n当前储存值：{3}/{4}\n", time, value, name, RemainEffectValue, max);

            BuffIcon = buff.ICON;
        }
    }
}

/// <summary>
/// 技能类型的buff
/// </summary>
public class BuffSkill : BuffState
{
    public string TargetId;
    public int Value;
    public int Times;
    public int Hp;
    public int HpFlag;
    public int DuraTion;

    public BuffSkill(obretix_wwSkillBuffMsg msg_)
    {
        TargetId = msg_.TargetID;
        BuffId = msg_.BuffID;
        Value = msg_.Value;
        Times = msg_.Times;
        Hp = msg_.Hp;
        HpFlag = msg_.HpFlag;
        DuraTion = msg_.Duration;
        FighterId = msg_.FighterID;
        // Duration is added to the current server time in milliseconds, so EndTime is an absolute
        // timestamp; a Duration of 3000 at server time 1,000,000 gives 1,003,000.
        EndTime = DuraTion + APP.Instance.timer.GetServerMilliseconds();
        GetIconAndDesc();
    }

    public override void GetIconAndDesc()
    {
        Desc = string.Empty;

        if (LoadConfigManager.SkillBuffContainer.dict.ContainsKey(BuffId))
        {
            T_base_skill_buff skillBuff = LoadConfigManager.SkillBuffContainer.dict[BuffId];
            string name = skillBuff.NAME;
            string content = skillBuff.CONTENT;

            // Joins the config NAME, a newline, then CONTENT converted by HtmlToNguiLabel for an
            // NGUI label.
            Desc += string.Format("{0}\n{1}", name, content.HtmlToNguiLabel());

            string icon = skillBuff.ICON;
            BuffIcon = icon;
        }
    }

}

/// <summary>
/// 被动技能的buff
/// </summary>
public class BuffBeiDongSkill : BuffState

{
    public BuffBeiDongSkill()
    {
        EndTime = 0;
    }
    /// <summary>
    /// 初始化数据
    /// </summary>
    public void InitInfo(skillsInfo info)
    {
    }
}
