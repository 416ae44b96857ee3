/*
 * Data carrier for one skill resolution: caster and target controllers, the skill templates and
 * index behind it, added buff ids, and outcome flags and values such as miss, critical,
 * reflection, absorb and HP. It has no methods.
 */
using UnityEngine;

public class SkillSettlement 
{
	/// <summary>
	/// Defaults: effect from EffectOrigin.Me, type Efficacy, hatred 1, no HP change.
	/// </summary>
	public EffectOrigin effectOrigin = EffectOrigin.Me;
	public SkillEffectType skillEffectType = SkillEffectType.Efficacy;
	public int attachHatredValue = 1;
	public int hpModify = 0;
	public BaseController source;
	public BaseController target;
	public SkillTemplate sourceSkillTemp;
	public SkillDetailTemplate sourceSkillDetailTemp;
	public int sourceSkillIndex;
	public ushort[] buffIdsAdd;

	public int hitted_level_;
	public bool miss_;  
	public bool critical_; 
	public bool hitted_;       
	public bool critical_hit_;               
	public bool excellent_hit_;      
	public bool double_damage_;       
	public int reduce_damage_value_;  
	public bool ignore_defence_;
	public int attack_reflection_value_;
	public int damage_reflection_value_;
	public int absorb_blood_value_; 
	public int hp_;          
	public int max_hp_;      
	public int hitted_type_; 
}
