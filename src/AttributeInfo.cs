/*
 * Holds the data records attached to one controller and copies their hit-point and hd values into
 * that controller's health component. The role, remote player, monster and partner setters each
 * store the record in its typed field and in mBaseAttrib, then call AttributeChange, which reads
 * mBaseAttrib to set limits, clamp current values and refresh the health UI. The pet, elf and npc
 * setters only store a template and touch no health values. Clear drops every reference, including
 * the controller, so any setter that reaches the health component needs the controller set again
 * first.
 */
using UnityEngine;
using com.game.data;
using com.game;
using com.game.data.bean;

public class AttributeInfo
{
    /// <summary>
    /// Controller whose components.health receives every value written here; assigned once by the
    /// constructor.
    /// </summary>
    private BaseController inst;

    
    public MonsterInfo monsterInfo;
    public PartnerInfo partnerinfo;
    public RoleInfo characterInfo;
	/// <summary>
	/// The last record given to a health-writing setter; AttributeChange reads its values from
	/// here.
	/// </summary>
	public BaseAttrInfo mBaseAttrib;
    public RemotePlayerInfo RemotePlayerInfo;
    /// <summary>
	/// 精灵模板
	/// </summary>
    public BattlePetData battlepetTemplate;
	/// <summary>
	/// 妖精模板
	/// </summary>
    public ElfConfigInfo elfTemplate;
    public string NpcName;
    public NpcData npcTemplate;
    public AttributeInfo(BaseController es)
    {
        NpcName = string.Empty;
        inst = es;
    }

    public void Clear()
    {
        monsterInfo = null;
        npcTemplate = null;
        battlepetTemplate = null;
        elfTemplate = null;
        characterInfo = null;
        mBaseAttrib = null;
        partnerinfo = null;
        this.RemotePlayerInfo = null;
        inst = null;
    }


    ~AttributeInfo()
    {
        monsterInfo = null;
        npcTemplate = null;
        battlepetTemplate = null;
        elfTemplate = null;
        characterInfo = null;
        mBaseAttrib = null;
        inst = null;
    }

    /// <summary>
    /// Sets minHp, maxHp and currenthp straight from the record, with no clamping, no hd values and
    /// no UI refresh, unlike SetMonsterAttribValue.
    /// </summary>
    public void SetMonsterTemplate(MonsterInfo info)
    {
        monsterInfo = info;
		mBaseAttrib = info;

        inst.components.health.minHp = 0;
        inst.components.health.maxHp = info.max_hp;
        inst.components.health.currenthp = info.hp;
    }

    public void SetPetTemplate(BattlePetData template)
    {
        this.battlepetTemplate = template;
    }

    public void SetElfTemplate(ElfConfigInfo tmp)
    {
        this.elfTemplate = tmp;
    }

    public void SetNpcTemplate(NpcData tmp)
    {
        this.npcTemplate = tmp;
    }

    public void SetPlayerAttribValue(RoleInfo playerInfo)
    {
        this.characterInfo = playerInfo;
		mBaseAttrib = playerInfo;
		AttributeChange (playerInfo);
    
	}
    public void SetPlayerAttribValue(RemotePlayerInfo playerInfo)
    {
        this.RemotePlayerInfo = playerInfo;
        mBaseAttrib = playerInfo;
        AttributeChange(playerInfo);

    }
    public void SetMonsterAttribValue(MonsterInfo mi_)
    {
        this.monsterInfo = mi_;
        mBaseAttrib = mi_;
        AttributeChange(mi_);
    }

    public void SetPartnerAttribValue(PartnerInfo pa)
    {
        this.partnerinfo = pa;
		mBaseAttrib = pa;
        AttributeChange(pa);
	    
    }

    /// <summary>
    /// The argument is not read; values come from mBaseAttrib, so callers set it first. maxHp is
    /// written before the clamp reads it back: max_hp 100 with hp 130 gives currenthp 100, and hp
    /// -5 gives 0.
    /// </summary>
    public void AttributeChange(BaseAttrInfo changeAttrib)
    {
        inst.components.health.minHp = 0;
        inst.components.health.maxHp = mBaseAttrib.max_hp;
        inst.components.health.maxHd = mBaseAttrib.max_hd;
        inst.components.health.currenthp = Mathf.Clamp(mBaseAttrib.hp, 0, inst.components.health.maxHp);
        inst.components.health.currenthd = Mathf.Clamp(mBaseAttrib.hd, 0, inst.components.health.maxHd);
        
        inst.components.health.UpdateUI();
    }
}
