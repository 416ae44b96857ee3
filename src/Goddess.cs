/*
 * Serializable stat row for one goddess unit: model, level, nine AI slot ids, move and attack
 * speeds, radii, combat values, skill ids and elemental resistances, each tagged with a
 * ColumnMapping header. Only two members compute anything: goddessRadius scales the stored integer
 * radius, and GetAiList gathers the nine AI ids into a list built on first call and reused after.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[Serializable]
public class Goddess
{
    [ColumnMapping("女神名称")]
    public string name;
    [ColumnMapping("女神ID")]
    public int id;
    [ColumnMapping("模型ID")]
    public int modelId;
    /// <summary>
    /// fightLevel is the only field here whose ColumnMapping lists two header names.
    /// </summary>
    [ColumnMapping("战力等级","等级")]
    public int fightLevel;
    [ColumnMapping("AI ID1")]
    public int AIId1;
    [ColumnMapping("AI ID2")]
    public int AIId2;
    [ColumnMapping("AI ID3")]
    public int AIId3;
    [ColumnMapping("AI ID4")]
    public int AIId4;
    [ColumnMapping("AI ID5")]
    public int AIId5;
    [ColumnMapping("AI ID6")]
    public int AIId6;
    [ColumnMapping("AI ID7")]
    public int AIId7;
    [ColumnMapping("AI ID8")]
    public int AIId8;
    [ColumnMapping("AI ID9")]
    public int AIId9;

    /// <summary>
    /// Carries no ColumnMapping and is private, so it stays null until GetAiList first runs.
    /// </summary>
    List<int> ailist;


    [ColumnMapping("默认移动速度")]
    public int normalMoveSpeed;

    [ColumnMapping("被攻击后跑步速度")]
    public int rageMoveSpeed;

    [ColumnMapping("默认攻击速度")]
    public int originAttackSpeed;


    [ColumnMapping("女神的仇恨半径")]
    public int manorRadius;

    [ColumnMapping("女神的视野半径")]
    public int sightRadius;

    [ColumnMapping("女神的攻击模式")]
    public int goddessAttackMode;
    [ColumnMapping("默认生命恢复")]
    public int hpRecover;
    [ColumnMapping("生命值")]
    public int MaxHp;
    [ColumnMapping("女神半径")]
    public int _goddessRadius;
	/// <summary>
	/// Computed on each read from the integer column: a stored 150 yields 1.5f, a stored 0 yields
	/// 0f.
	/// </summary>
	public float goddessRadius 
	{
		get{return 0.01f * _goddessRadius;}
	}
    [ColumnMapping("最小攻击力")]
    public int MinAttack;

    [ColumnMapping("最大攻击力")]
    public int MaxAttack;

    [ColumnMapping("攻击成功率")]
    public int AttackSuccProb;

    [ColumnMapping("防御力")]
    public int Defence;

    [ColumnMapping("防御成功率")]
    public int DefenceSuccProb;

    [ColumnMapping("默认攻击技能")]
    public int defaultAttackSkillId;


    [ColumnMapping("受击技能ID")]
    public int beHitSkillCallId;


    [ColumnMapping("死亡技能ID")]
    public int DieSkillId;

    [ColumnMapping("出生技能ID")]
    public int BornSkillId;

    [ColumnMapping("死亡技能ID")]
    public int deadSkillId;



    [ColumnMapping("空闲间隔时间")]
    public int staySecond;

    [ColumnMapping("获得经验值")]
    public int gainExp;
    [ColumnMapping("预仇恨时间")]
    public int PreRageTime;

	[ColumnMapping("火抗")]
	public int DefendFire;

	[ColumnMapping("风抗")]
	public int DefendWind;

	[ColumnMapping("冰抗")]
	public int DefendIce;

	[ColumnMapping("电抗")]
	public int DefendLightning;

    /// <summary>
    /// Builds the list once, so it reflects the AI id fields as they were at the first call; later
    /// changes to AIId1..AIId9 do not show. Every caller gets the same instance, so adding or
    /// removing entries affects all later callers.
    /// </summary>
    public List<int> GetAiList() 
    {
        if (ailist == null)
        {
            ailist = new List<int>();
            // Slots go in order 1 to 9 and zeros are kept, so a fresh list always has nine entries
            // and index i maps to AIId(i+1).
            ailist.Add(AIId1);
            ailist.Add(AIId2);
            ailist.Add(AIId3);
            ailist.Add(AIId4);
            ailist.Add(AIId5);
            ailist.Add(AIId6);
            ailist.Add(AIId7);
            ailist.Add(AIId8);
            ailist.Add(AIId9);
        }
        return ailist;
    }
}
