/*
 * Per-level row holding level, experience and stamina values and, for each of three job classes,
 * fight value, HP, attack, defence, hit and dodge. The six Get methods pick one of those stats by
 * a job class id compared against the Proto.CreateJobClassify values Warrior, Archer and Wizard.
 * Any other id returns 0, so a caller cannot tell an unknown job apart from a stat that is really
 * zero.
 */
using UnityEngine;
using System;

///等级信息，战斗力信息
[Serializable]
public class LevelInfo
{
    ///等级
    [ColumnMapping("等级")]
    public int level;
    ///升级消耗经验
    [ColumnMapping("升级消耗经验")]
    public int experience;
    ///体力上限
    [ColumnMapping("体力上限")]
    public int spirit;
    ///升级获得体力
    [ColumnMapping("升级获得体力")]
    public int spiritAdd;

    ///战士战斗力
    [ColumnMapping("战士战斗力")]
    public int WarriorFightValue;

    ///战士生命
    [ColumnMapping("战士生命")]
    public int WarriorHp;
    ///战士攻击
    [ColumnMapping("战士攻击")]
    public int WarriorAttack;
    ///战士防御
    [ColumnMapping("战士防御")]
    public int WarriorDef;
    ///战士命中
    [ColumnMapping("战士命中")]
    public int WarriorHit;
    ///战士闪避
    [ColumnMapping("战士闪避")]
    public int WarriorDodge;
    ///弓箭手战斗力
    [ColumnMapping("弓箭手战斗力")]
    public int ArcherFightValue;

    ///弓箭手攻击
    [ColumnMapping("弓箭手攻击")]
    public int ArcherAttack;
    ///弓箭手防御
    [ColumnMapping("弓箭手防御")]
    public int ArcherDef;
    ///弓箭手生命
    [ColumnMapping("弓箭手生命")]
    public int ArcherHp;
    ///弓箭手命中
    [ColumnMapping("弓箭手命中")]
    public int ArcherHit;
    ///弓箭手闪避
    [ColumnMapping("弓箭手闪避")]
    public int ArcherDodge;
    ///法师战斗力
    [ColumnMapping("法师战斗力")]
    public int WizardFightValue;

    ///法师攻击
    [ColumnMapping("法师攻击")]
    public int WizardAttack;
    ///法师防御
    [ColumnMapping("法师防御")]
    public int WizardDef;
    ///法师生命
    [ColumnMapping("法师生命")]
    public int WizardHp;
    ///法师命中
    [ColumnMapping("法师命中")]
    public int WizardHit;
    ///法师闪避
    [ColumnMapping("法师闪避")]
    public int WizardDodge;

    /// <summary>
    /// Expects the enum value cast to int: GetAttack((int)Proto.CreateJobClassify.Archer) returns
    /// ArcherAttack, while an id matching none of the three cases falls through to 0.
    /// </summary>
    public int GetAttack(int JobClassifyID)
    {
        switch (JobClassifyID)
        {
            case (int)Proto.CreateJobClassify.Warrior:
                return WarriorAttack;
            case (int)Proto.CreateJobClassify.Archer:
                return ArcherAttack;
            case (int)Proto.CreateJobClassify.Wizard:
                return WizardAttack;
        }
        // Fallback for any id outside the three job classes; no exception is raised.
        return 0;
    }
    /// <summary>
    /// Same job-class switch as GetAttack, reading the defence column for that class.
    /// </summary>
    public int GetDef(int JobClassifyID)
    {
        switch (JobClassifyID)
        {
            case (int)Proto.CreateJobClassify.Warrior:
                return WarriorDef;
            case (int)Proto.CreateJobClassify.Archer:
                return ArcherDef;
            case (int)Proto.CreateJobClassify.Wizard:
                return WizardDef;
        }
        return 0;
    }
    /// <summary>
    /// Same lookup for HP; an unknown id gives 0 HP rather than an error.
    /// </summary>
    public int GetHp(int JobClassifyID)
    {
        switch (JobClassifyID)
        {
            case (int)Proto.CreateJobClassify.Warrior:
                return WarriorHp;
            case (int)Proto.CreateJobClassify.Archer:
                return ArcherHp;
            case (int)Proto.CreateJobClassify.Wizard:
                return WizardHp;
        }
        return 0;
    }
    /// <summary>
    /// Same lookup for hit, choosing between WarriorHit, ArcherHit and WizardHit.
    /// </summary>
    public int GetHit(int JobClassifyID)
    {
        switch (JobClassifyID)
        {
            case (int)Proto.CreateJobClassify.Warrior:
                return WarriorHit;
            case (int)Proto.CreateJobClassify.Archer:
                return ArcherHit;
            case (int)Proto.CreateJobClassify.Wizard:
                return WizardHit;
        }
        return 0;
    }
    /// <summary>
    /// Same lookup for dodge, with 0 for ids outside the three classes.
    /// </summary>
    public int GetDodge(int JobClassifyID)
    {
        switch (JobClassifyID)
        {
            case (int)Proto.CreateJobClassify.Warrior:
                return WarriorDodge;
            case (int)Proto.CreateJobClassify.Archer:
                return ArcherDodge;
            case (int)Proto.CreateJobClassify.Wizard:
                return WizardDodge;
        }
        return 0;
    }
    /// <summary>
    /// Same lookup for the per-class fight value column of this level.
    /// </summary>
    public int GetFightValue(int JobClassifyID)
    {
        switch (JobClassifyID)
        {
            case (int)Proto.CreateJobClassify.Warrior:
                return WarriorFightValue;
            case (int)Proto.CreateJobClassify.Archer:
                return ArcherFightValue;
            case (int)Proto.CreateJobClassify.Wizard:
                return WizardFightValue;
        }
        return 0;
    }


}
