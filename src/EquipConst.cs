/*
 * Decides which equipment slot an item of a given subtype should go into. One enum holds item type
 * codes, subtype codes and slot positions together. GetEquipPos switches on the subtype and either
 * returns a fixed slot or defers to getRing, getEraaing, getHandGuard or getPartner. Those helpers
 * read the player's worn equipment through PlayerManager.bagPacks.EquipmentPackIndexs, counting
 * items of the subtype and checking which positions are occupied. When both paired slots are
 * taken, GetReplaceEquip compares scores to pick which worn item to swap out. Results are a
 * position number, 0 for an unhandled subtype, or -1 when no slot can be chosen.
 */
using UnityEngine;
using XLua;

/// <summary>
/// 装备栏常量类
/// </summary>
[Hotfix]
public class EquipConst
{
    /// <summary>
    /// Item type codes (6000 and up), subtype codes (100 to 2500) and slot positions (1 to 16, 51
    /// to 60, 70 to 103) share this one enum, so casting any int to it compiles and runs, and two
    /// members can hold the same number.
    /// </summary>
    public enum EquipType
    {
            /// <summary>
            /// 普通
            /// </summary>
            EQUIP_TYPE_COMMON                   = 6000,
            /// <summary>
            /// 军品
            /// </summary>
            EQUIP_TYPE_MILITARY                 = 6100,
            /// <summary>
            /// 法器
            /// </summary>
            EQUIP_TYPE_MAGICARRAY               = 6200,
            /// <summary>
            /// 时装
            /// </summary>
            EQUIP_TYPE_FASHION                  = 9000,
            /// <summary>
            /// 武器
            /// </summary>
            EQUIP_SUBTYPE_WEAPON                = 100,
            /// <summary>
            /// 衣服
            /// </summary>
            EQUIP_SUBTYPE_CLOTHES               = 200,
            /// <summary>
            /// 护手
            /// </summary>
            EQUIP_SUBTYPE_HANDGUARD             = 300,
            /// <summary>
            /// 护腿
            /// </summary>
            EQUIP_SUBTYPE_LEGGUARD              = 310,
            /// <summary>
            /// 鞋子
            /// </summary>
            EQUIP_SUBTYPE_SHOES                 = 400,
            /// <summary>
            /// 项链
            /// </summary>
            EQUIP_SUBTYPE_NECKLACE              = 500,
            /// <summary>
            /// 耳环
            /// </summary>
            EQUIP_SUBTYPE_EARRING               = 700,
            /// <summary>
            /// 戒指
            /// </summary>
            EQUIP_SUBTYPE_RING                  = 600,
            /// <summary>
            /// 手镯
            /// </summary>
            EQUIP_SUBTYPE_BRACELET              = 610,
            /// <summary>
            /// 护心镜
            /// </summary>
            EQUIP_SUBTYPE_ENTOPLASTRON          = 1500,
            /// <summary>
            /// 盔甲
            /// </summary>
            EQUIP_SUBTYPE_ARMOUR                = 1600,
            /// <summary>
            /// 坐骑
            /// </summary>
            EQUIP_SUBTYPE_MOUNT                 = 1700,
            /// <summary>
            /// 宠物
            /// </summary>
            EQUIP_SUBTYPE_PET                   = 1800,
            /// <summary>
            /// 翅膀
            /// </summary>
            EQUIP_SUBTYPE_WING                  = 1900,
            /// <summary>
            /// 玉
            /// </summary>
            EQUIP_SUBTYPE_JADE                  = 2000,

            /// <summary>
            /// 精灵宝宝
            /// </summary>
            EQUIP_SUBTYPE_ElfBABY               = 2500,



            /// <summary>
            /// 无双武器
            /// </summary>
            EQUIP_SUBTYPE_WX_WEAPOM             = 800,
            /// <summary>
            /// 无双衣服
            /// </summary>
            EQUIP_SUBTYPE_WX_CLOTHES            = 900,
            /// <summary>
            /// 无双护手
            /// </summary>
            EQUIP_SUBTYPE_WX_HANDGUARD          = 1000,
            /// <summary>
            /// 无双鞋子
            /// </summary>
            EQUIP_SUBTYPE_WX_SHOES              = 1100,
            /// <summary>
            /// 无双项链
            /// </summary>
            EQUIP_SUBTYPE_WX_NECKLACE           = 1200,
            /// <summary>
            /// 无双戒指
            /// </summary>
            EQUIP_SUBTYPE_WX_RING               = 1300,
            /// <summary>
            /// 无双耳环
            /// </summary>
            EQUIP_SUBTYPE_WX_EARRING            = 1400,
            /// <summary>
            /// 苍龙甲胄
            /// </summary>
            EQUIP_SUBTYPE_QINGLONG              = 2100,

            /// <summary>
            /// Subtype 2200; GetEquipPos has no case for it or for 2100, 2300 and 2400, so these
            /// four subtypes map to position 0 there.
            /// </summary>
            EQUIP_SUBTYPE_BAIHU                 = 2200,

            EQUIP_SUBTYPE_ZHUQUE                = 2300,

            EQUIP_SUBTYPE_XUANWU                = 2400,

            /// <summary>
            /// 装备位置 - 武器
            /// </summary>
            EQUIP_POS_WEAPON                    = 1,
            /// <summary>
            /// 装备位置 - 衣服
            /// </summary>
            EQUIP_POS_CLOTHES                   = 2,
            /// <summary>
            /// 装备位置 - 护手
            /// </summary>
            EQUIP_POS_HANDGUARD                 = 3,
            /// <summary>
            /// 装备位置 - 护腿
            /// </summary>
            EQUIP_POS_LEGGUARD                  = 4,
            /// <summary>
            /// 装备位置 - 鞋子
            /// </summary>
            EQUIP_POS_SHOES                     = 5,
            /// <summary>
            /// 装备位置 - 项链
            /// </summary>
            EQUIP_POS_NECKLACE                  = 6,
            /// <summary>
            /// 装备位置 - 左耳环
            /// </summary>
            EQUIP_POS_EARRING_LEFT              = 7,
            /// <summary>
            /// 装备位置 - 右耳环
            /// </summary>
            EQUIP_POS_EARRING_RIGHT             = 8,
            /// <summary>
            /// 装备位置 - 戒指
            /// </summary>
            EQUIP_POS_RING                      = 9,
            /// <summary>
            /// 装备位置 - 手镯
            /// </summary>
            EQUIP_POS_BRACELET                  = 10,
            /// <summary>
            /// 装备位置 - 护心镜
            /// </summary>
            EQUIP_POS_HEADHAT                   = 11,

            /// <summary>
            /// 装备位置 - 坐骑
            /// </summary>
            EQUIP_POS_MOUNT                     = 12,

            /// <summary>
            /// 装备位置 - 翅膀
            /// </summary>
            EQUIP_POS_WING                      = 13,

            /// <summary>
            /// 装备位置 - 玉
            /// </summary>
            EQUIP_POS_JADE                      = 14,

            /// <summary>
            /// 精灵宝宝
            /// </summary>
            EQUIP_POS_ElfBABY                   = 15,

            /// <summary>
            /// 装备位置 - 宠物1
            /// </summary>
            EQUIP_POS_PET                       = 70,
            /// <summary>
            /// 装备位置 - 宠物2
            /// </summary>
            EQUIP_POS_PET1,
            /// <summary>
            /// 装备位置 - 宠物3
            /// </summary>
            EQUIP_POS_PET2,
            /// <summary>
            /// 装备位置 - 宠物4
            /// </summary>
            EQUIP_POS_PET3,
            /// <summary>
            /// 装备位置 - 宠物5
            /// </summary>
            EQUIP_POS_PET4,
            /// <summary>
            /// 装备位置 - 宠物6
            /// </summary>
            EQUIP_POS_PET5,
            /// <summary>
            /// 装备位置 - 宠物7
            /// </summary>
            EQUIP_POS_PET6,
            /// <summary>
            /// 装备位置 - 宠物8
            /// </summary>
            EQUIP_POS_PET7,
            /// <summary>
            /// 装备位置 - 宠物9
            /// </summary>
            EQUIP_POS_PET8,
            /// <summary>
            /// 装备位置 - 宠物10
            /// </summary>
            EQUIP_POS_PET9,

            /// <summary>
            /// 装备位置 - 苍龙甲胄
            /// </summary>
            EQUIP_POS_QINGLONG_1,

            /// <summary>
            /// Members from EQUIP_POS_PET1 onward take implicit values counting up from
            /// EQUIP_POS_PET = 70, so the pets fill 70 to 79 and the six QINGLONG positions fill 80
            /// to 85; this one is 81. Inserting or reordering a member anywhere in this run shifts
            /// every value after it.
            /// </summary>
            EQUIP_POS_QINGLONG_2,

            EQUIP_POS_QINGLONG_3,

            EQUIP_POS_QINGLONG_4,

            EQUIP_POS_QINGLONG_5,

            EQUIP_POS_QINGLONG_6,

            /// <summary>
            /// The BAIHU positions continue the implicit run at 86 to 91.
            /// </summary>
            EQUIP_POS_BAIHU_1,

            EQUIP_POS_BAIHU_2,

            EQUIP_POS_BAIHU_3,

            EQUIP_POS_BAIHU_4,

            EQUIP_POS_BAIHU_5,
            
            EQUIP_POS_BAIHU_6,

            /// <summary>
            /// The ZHUQUE positions are 92 to 97.
            /// </summary>
            EQUIP_POS_ZHUQUE_1,

            EQUIP_POS_ZHUQUE_2,

            EQUIP_POS_ZHUQUE_3,

            EQUIP_POS_ZHUQUE_4,

            EQUIP_POS_ZHUQUE_5,

            EQUIP_POS_ZHUQUE_6,

            /// <summary>
            /// The XUANWU positions are 98 to 103.
            /// </summary>
            EQUIP_POS_XUANWU_1,

            EQUIP_POS_XUANWU_2,

            /// <summary>
            /// This works out to 100, the same number as EQUIP_SUBTYPE_WEAPON, so printing the enum
            /// value 100 can give either name.
            /// </summary>
            EQUIP_POS_XUANWU_3,

            EQUIP_POS_XUANWU_4,

            EQUIP_POS_XUANWU_5,

            /// <summary>
            /// This is the last implicit value, 103; the explicit = 16 on EQUIP_POS_BELT starts a
            /// new count, so a member added here without a value would become 104.
            /// </summary>
            EQUIP_POS_XUANWU_6,


            /// <summary>
            /// 装备位置 - 腰带
            /// </summary>
            EQUIP_POS_BELT                      = 16,
            /// <summary>
            /// 无双武器
            /// </summary>
            EQUIP_WX_POS_WEAPON                 = 51,
            /// <summary>
            /// 无双衣服
            /// </summary>
            EQUIP_WX_POS_CLOTHES                = 52,
            /// <summary>
            /// 无双护手_左
            /// </summary>
            EQUIP_WX_POS_HANDGUARD_LEFT         = 53,
            /// <summary>
            /// 无双护手_右
            /// </summary>
            EQUIP_WX_POS_HANDGUARD_RIGHT        = 54,
            /// <summary>
            /// 无双鞋子
            /// </summary>
            EQUIP_WX_POS_SHOES                  = 55,
            /// <summary>
            /// 无双项链
            /// </summary>
            EQUIP_WX_POS_NECKLACE               = 56,
            /// <summary>
            /// 无双左耳环
            /// </summary>
            EQUIP_WX_POS_EARRING_LEFT           = 57,
            /// <summary>
            /// 无双右耳环
            /// </summary>
            EQUIP_WX_POS_EARRING_RIGHT          = 58,
            /// <summary>
            /// 无双左戒指
            /// </summary>
            EQUIP_WX_POS_RING_LEFT              = 59,
            /// <summary>
            /// 无双右戒指
            /// </summary>
            EQUIP_WX_POS_RING_RIGHT             = 60,
    };
    /// <summary>
    /// Maps an item subtype code to the slot position it should be worn in. Most subtypes map to
    /// one fixed position. Handguards, earrings and WX rings go through helpers that look at what
    /// is already worn and may use score_ to choose an item to replace. Example: subtype 500
    /// returns 6 (EQUIP_POS_NECKLACE).
    /// </summary>
    public static int GetEquipPos(int score_, int subType_)
	{
		// This stays 0 for any subtype without a case, including QINGLONG, BAIHU, ZHUQUE, XUANWU
		// and every type or position code. The helpers return -1 instead when no slot fits.
		int equipPos = 0;
		switch ((EquipType)subType_)
		{
			case EquipType.EQUIP_SUBTYPE_WEAPON : 			equipPos = (int)EquipType.EQUIP_POS_WEAPON; 		break;
			case EquipType.EQUIP_SUBTYPE_BRACELET : 		equipPos = (int)EquipType.EQUIP_POS_BRACELET;		break;

			case EquipType.EQUIP_SUBTYPE_WX_WEAPOM : 		equipPos = (int)EquipType.EQUIP_WX_POS_WEAPON; 		break;

			case EquipType.EQUIP_SUBTYPE_CLOTHES : 			equipPos = (int)EquipType.EQUIP_POS_CLOTHES;		break;
			case EquipType.EQUIP_SUBTYPE_WX_CLOTHES : 		equipPos = (int)EquipType.EQUIP_WX_POS_CLOTHES;		break;

			// Plain handguards have a single slot (3), so score_ only matters once two are already
			// worn.
			case EquipType.EQUIP_SUBTYPE_HANDGUARD : 		equipPos = getHandGuard(score_);					break;
			case EquipType.EQUIP_SUBTYPE_LEGGUARD : 		equipPos = (int)EquipType.EQUIP_POS_LEGGUARD;		break;

			case EquipType.EQUIP_SUBTYPE_WX_HANDGUARD        : 	    equipPos = getHandGuard(score_, true);						break;

			case EquipType.EQUIP_SUBTYPE_SHOES : 			equipPos = (int)EquipType.EQUIP_POS_SHOES;			break;
			case EquipType.EQUIP_SUBTYPE_WX_SHOES : 		equipPos = (int)EquipType.EQUIP_WX_POS_SHOES;		break;
 
			case EquipType.EQUIP_SUBTYPE_NECKLACE : 		equipPos = (int)EquipType.EQUIP_POS_NECKLACE;		break;
			case EquipType.EQUIP_SUBTYPE_WX_NECKLACE : 		equipPos = (int)EquipType.EQUIP_WX_POS_NECKLACE; 	break;

			// Earrings, plain or WX, fill the left slot before the right one; see getEraaing.
			case EquipType.EQUIP_SUBTYPE_EARRING : 			equipPos = getEraaing(score_);						break;
			case EquipType.EQUIP_SUBTYPE_WX_EARRING : 		equipPos = getEraaing(score_, true);						break;

			// Unlike WX rings, this does not call getRing, so the result is 9 even when two plain
			// rings are already in the equipment pack.
			case EquipType.EQUIP_SUBTYPE_RING : 			equipPos = (int)EquipType.EQUIP_POS_RING; 			break;
			case EquipType.EQUIP_SUBTYPE_WX_RING : 			equipPos = getRing(score_, true);		break;

			case EquipType.EQUIP_SUBTYPE_ENTOPLASTRON : 	equipPos = (int)EquipType.EQUIP_POS_HEADHAT; 		break;
			case EquipType.EQUIP_SUBTYPE_MOUNT : 			equipPos = (int)EquipType.EQUIP_POS_MOUNT;			break;
			case EquipType.EQUIP_SUBTYPE_WING : 			equipPos = (int)EquipType.EQUIP_POS_WING; 			break;
			case EquipType.EQUIP_SUBTYPE_JADE : 			equipPos = (int)EquipType.EQUIP_POS_JADE;			break;
			case EquipType.EQUIP_SUBTYPE_ElfBABY:           equipPos = (int)EquipType.EQUIP_POS_ElfBABY;        break;

			// score_ is not passed because pets are not replaced. They take the first free slot
			// from 70 to 79, or get -1 after a full-slots tip.
			case EquipType.EQUIP_SUBTYPE_PET : 				equipPos = getPartner();				            break;
			// Armour, subtype 1600, is sent to the belt position 16.
			case EquipType.EQUIP_SUBTYPE_ARMOUR : 			equipPos = (int)EquipType.EQUIP_POS_BELT; 			break;
		}
		return equipPos;
	}


    /// <summary>
    /// Counts the items in the equipment pack whose configured SUB_TYPE equals type_. The helpers
    /// switch on this count to tell an empty, half-filled or full pair of slots apart.
    /// </summary>
    static  int GetHaveEquip(int type_)
    {
        int equipNum = 0;
        foreach(var equip in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            if(equip.Value.ItemConfig.SUB_TYPE == type_)
            {
                equipNum++;
            }
        }
        return equipNum;
    }

    /// <summary>
    /// Reports whether any item in the equipment pack has ItemIndex equal to pos_, meaning that
    /// slot is occupied; an item of any subtype counts.
    /// </summary>
    static bool GetHaveEquipByPos(int pos_)
    {
        foreach (var equip in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            if (equip.Value.ItemIndex == pos_)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Picks the worn item of subtype type_ that a new item scoring score_ should replace, and
    /// returns that item's ItemIndex (its position). It returns the first match, in enumeration
    /// order, whose GetTotalEquipScore(0) is below score_. If none is lower but at least two
    /// matched, it returns whichever of the first and last match scores lower, taking the first on
    /// a tie. With fewer than two matches it returns -1. Example: worn items sit at 57 (score 600)
    /// and 58 (550), and score_ is 500. Neither is below 500, and 600 &lt;= 550 is false, so 58 is
    /// returned.
    /// </summary>
    static int GetReplaceEquip(int score_,int type_)
    {
        // This is set by the first match so that later matches go to secondEquip. secondEquip is
        // overwritten each time, so it ends up holding the last match, not necessarily the second.
        bool isFirst = false;

        EquipmentItem firstEquip = null;
        EquipmentItem secondEquip = null;

        foreach (var equip in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            if (equip.Value.ItemConfig.SUB_TYPE == type_)
            {
                if (!isFirst)
                {
                    firstEquip = equip.Value;
                    isFirst = true;
                }
                else
                {
                    secondEquip = equip.Value;
                }
                // Returns on the first worn item scoring below the new one, even if a later one
                // scores lower still.
                if (equip.Value.GetTotalEquipScore(0) <score_)
                {
                    return equip.Value.ItemIndex;
                }
            }
        }
        // Reached only when no worn item scored below score_. With a single match, secondEquip
        // stays null and the result is -1.
        if(firstEquip !=null && secondEquip != null)
        {
            if (firstEquip.GetTotalEquipScore(0) <= secondEquip.GetTotalEquipScore(0))
            {
                return firstEquip.ItemIndex;
            }
            return secondEquip.ItemIndex;
        }
        return -1;
    }

	/// <summary>
	/// Chooses a ring slot. Plain rings use the single position 9 when zero or one ring is worn,
	/// and GetReplaceEquip when two are worn. WX rings fill 59 (left) first, move to 60 (right)
	/// once 59 is taken, and use GetReplaceEquip when both are worn. A count above two matches no
	/// case and falls through to -1.
	/// </summary>
	public static int getRing(int score_, bool isWXEquip_ = false)
	{
        if(!isWXEquip_)
        {
            switch(GetHaveEquip( (int)EquipType.EQUIP_SUBTYPE_RING))
            {
                case 0: return (int)EquipType.EQUIP_POS_RING;
                // Both branches give position 9, so with one plain ring worn the new one is sent
                // to that same slot.
                case 1:
                    if (GetHaveEquipByPos((int)EquipType.EQUIP_POS_RING))
                    {
                        return (int)EquipType.EQUIP_POS_RING;
                    }
                    else
                    {
                        return (int)EquipType.EQUIP_POS_RING;
                    };
                case 2:return GetReplaceEquip(score_, (int)EquipType.EQUIP_SUBTYPE_RING);
            }
           
        }
        else
        {
            switch (GetHaveEquip((int)EquipType.EQUIP_SUBTYPE_WX_RING))
            {
                case 0: return (int)EquipType.EQUIP_WX_POS_RING_LEFT;
                // With one WX ring worn, the free side is chosen by checking 59 only: if 59 holds
                // anything the answer is 60, otherwise 59.
                case 1: 
                    if (GetHaveEquipByPos((int)EquipType.EQUIP_WX_POS_RING_LEFT))
                    {
                        return (int)EquipType.EQUIP_WX_POS_RING_RIGHT;
                    }
                    else
                    {
                        return (int)EquipType.EQUIP_WX_POS_RING_LEFT;
                    };
                case 2: return GetReplaceEquip(score_, (int)EquipType.EQUIP_SUBTYPE_WX_RING);
            }
        }
        return -1;
	}

    /// <summary>
    /// Follows the same pattern for earrings. None worn gives the left slot (7, or 57 for WX). One
    /// worn with the left occupied gives the right slot (8 or 58). Two worn goes to
    /// GetReplaceEquip, and any other count gives -1. Example: one plain earring worn at position 8
    /// leaves 7 free, so 7 is returned.
    /// </summary>
    public static int getEraaing(int score_, bool isWXEquip_ = false)
	{
        if (!isWXEquip_)
        {
            switch (GetHaveEquip((int)EquipType.EQUIP_SUBTYPE_EARRING))
            {
                case 0: return (int)EquipType.EQUIP_POS_EARRING_LEFT;
                case 1:

                    if (GetHaveEquipByPos((int)EquipType.EQUIP_POS_EARRING_LEFT))
                    {
                        return (int)EquipType.EQUIP_POS_EARRING_RIGHT;
                    }
                    else
                    {
                        return (int)EquipType.EQUIP_POS_EARRING_LEFT;
                    };
                case 2: return GetReplaceEquip(score_, (int)EquipType.EQUIP_SUBTYPE_EARRING);
            }
        }
        else
        {
            switch (GetHaveEquip((int)EquipType.EQUIP_SUBTYPE_WX_EARRING))
            {
                case 0: return (int)EquipType.EQUIP_WX_POS_EARRING_LEFT;
                case 1:
                    if (GetHaveEquipByPos((int)EquipType.EQUIP_WX_POS_EARRING_LEFT))
                    {
                        return (int)EquipType.EQUIP_WX_POS_EARRING_RIGHT;
                    }
                    else
                    {
                        return (int)EquipType.EQUIP_WX_POS_EARRING_LEFT;
                    };
                
                case 2: return GetReplaceEquip(score_, (int)EquipType.EQUIP_SUBTYPE_WX_EARRING);
            }
        }
		return -1;
	}

	/// <summary>
	/// Returns the first free pet position between 70 and 79. Once ten pet items are worn, it
	/// refuses with a pop-up tip and returns -1.
	/// </summary>
	public static int getPartner()
	{
        //最多10个
        if(GetHaveEquip((int)EquipType.EQUIP_SUBTYPE_PET) >=10)
        {
            // Shows a system tip that the partner slots are full before returning -1.
            UIToolTipManager.Instance.ShowPopTipMessage("伙伴格子已满！"  , PopTipMsgType.SYSMSG_TYPE_RB1, 0 );
            return -1;
        }
        

        // Scans positions 70 to 79 in order. Because GetHaveEquipByPos checks items of any
        // subtype, a slot held by a non-pet item is also skipped.
        for (int i = (int)EquipType.EQUIP_POS_PET; i < (int)EquipType.EQUIP_POS_PET + 10; i++)
        {
            if(!GetHaveEquipByPos(i))
            {
                return i;
            }
        }
        // Reached when fewer than ten pets are counted yet every position from 70 to 79 is
        // occupied; no tip is shown in this case.
        return -1;
	}

    /// <summary>
    /// Chooses a handguard slot. Plain handguards return 3 when zero or one is worn and ask
    /// GetReplaceEquip when two are worn. WX handguards fill 53 (left) and then 54 (right), the
    /// same way as WX rings and earrings. Any other count returns -1.
    /// </summary>
    public static int getHandGuard(int score_, bool isWXEquip_ = false)
    {
        if (!isWXEquip_)
        {
            switch (GetHaveEquip((int)EquipType.EQUIP_SUBTYPE_HANDGUARD))
            {

                case 0: return (int)EquipType.EQUIP_POS_HANDGUARD;
                // With one plain handguard worn, the result is still 3, the only plain handguard
                // slot.
                case 1: return (int)EquipType.EQUIP_POS_HANDGUARD;
                case 2: return GetReplaceEquip(score_ ,(int)EquipType.EQUIP_SUBTYPE_HANDGUARD);

                  
            }
        }
        else
        {
            switch (GetHaveEquip((int)EquipType.EQUIP_SUBTYPE_WX_HANDGUARD))
            {
                case 0: return (int)EquipType.EQUIP_WX_POS_HANDGUARD_LEFT;
                case 1:
                    if (GetHaveEquipByPos((int)EquipType.EQUIP_WX_POS_HANDGUARD_LEFT))
                    {
                        return (int)EquipType.EQUIP_WX_POS_HANDGUARD_RIGHT;
                    }
                    else
                    {
                        return (int)EquipType.EQUIP_WX_POS_HANDGUARD_LEFT;
                    };
                case 2: return GetReplaceEquip(score_, (int)EquipType.EQUIP_SUBTYPE_WX_HANDGUARD);
            }
        }
        return -1;
    }
}
