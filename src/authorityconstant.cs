/// <summary>
/// Defines named integer codes, most of them multiples of five from 100 upward, with a few
/// in-between values such as 111, 113, 191 and 241. Many names share a value, so a code alone
/// cannot say which name it came from.
/// </summary>
public class AuthorityConstant
{
    /// <summary>
    /// Each const value is copied into calling code when it is compiled, so changing one means
    /// rebuilding every assembly that reads it.
    /// </summary>
    public const int SKILL = 100; //技能

    public const int BUILD = 105; //激活

    public const int FASHION = 110; //时装

    public const int GUILD = 115; //公会

    public const int ARMOR = 120; //天神防具

    public const int PARTNER = 125; //伙伴

    public const int RANK = 130; //排行榜

    public const int BESTRONG = 135; //强化大师

    public const int SHOP = 140; //永久不变商店

    public const int REWARD = 145; //奖励

    public const int ACTIVITY = 150; //活动

    public const int MARKET = 155; //市场

    public const int FIRST_PAY_GIFT = 160; //礼包

    public const int ARMOR_MAP = 165; //天魂战场

    public const int OPEN_ACT = 170; //开服活动

    public const int SEVEN_GIFT = 175; //七日礼包

    public const int GIFT_PLAN = 180;

    public const int VIP = 185;

    public const int GUWUSHU = 190; //古武术

    public const int TEAM = 195; //组队

    public const int ADVANCED = 200; //列传

    public const int TITLE = 205; //历练（称号）

    public const int ZHI_ZAO = 210; //装备打造

    public const int XI_LIAN = 215; //装备洗练

    public const int GEMSTONE = 220; //装备镶嵌和装备升级

    public const int DAILYMAP = 225; //日常

    public const int SINGLEADVANCED = 230; //装备列传（附魔附灵）

    public const int SINGLEGEMSTONE = 235;//单条强化

    public const int SINGLERANK = 240;//进阶

    public const int JCT = 245;//说明

    public const int MULTIPEEQUIP = 250;//批量强化

    public const int MULTIPEPARTNER = 255;//批量伙伴

    public const int MULTIPEBANDITS = 260;//批量强盗

    public const int FURNACE = 265;//丹炉

    public const int MEDICINE = 270;//药材

    public const int STARSEAMAP = 275;//星海战场

    public const int SPACEMAP = 280;//镇命塔

    public const int COPYMAP = 285;//军团副本

    /// <summary>
    /// Declared out of numeric order: 430 is the highest value here, above XUNBAO 410 and STAREQUIP
    /// 420.
    /// </summary>
    public const int ROLE = 430;//角色

    public const int RUINS = 290;//遗迹

    public const int WING = 305;

    public const int XUNBAO = 410; //寻宝

    public const int STAREQUIP = 420; //星盘

    /// <summary>
    /// WORLD 111 and WUGONG 113 fall between the multiples of five and share their value with no
    /// other name.
    /// </summary>
    public const int WORLD = 111;

    public const int WUGONG = 113;

    /// <summary>
    /// SMITHY equals ARMOR (120). C# rejects duplicate case labels, so a switch cannot list two
    /// such names as separate cases.
    /// </summary>
    public const int SMITHY = 120;

    public const int TRANSFER = 115;

    /// <summary>
    /// TRANSFER_2 to TRANSFER_4 equal TITLE 205, JCT 245 and MEDICINE 270, while TRANSFER_5 (295)
    /// and TRANSFER_6 (300) are unique.
    /// </summary>
    public const int TRANSFER_2 = 205;

    public const int TRANSFER_3 = 245;

    public const int TRANSFER_4 = 270;

    public const int TRANSFER_5 = 295;

    public const int TRANSFER_6 = 300;

    public const int WUXUN = 125;

    /// <summary>
    /// 副本
    /// </summary>
    public const int FU_BEN = 140;

    public const int MOUNT_COMP = 155;

    public const int EXP_INSTANCE = 170; //进入经验试练

    public const int EQUIP_INSTANCE = 180; //进入材料试炼

    public const int ARMOR_INSTANCE = 190; //进入防具试炼

    public const int MARRY = 191;//情缘

    public const int NJ_INSTANCE = 225;

    public const int MOUNT = 230;

    public const int EQUIP_SHENSHI = 265; //装备神识

    public const int FU_SHU = 250; //乩示

    public const int FIGURE = 100; //造型

    public const int STRONG = 115;

    /// <summary>
    /// 聚宝阁
    /// </summary>
    public const int TREASURE = 241;
    /// <summary>
    /// Equals SINGLERANK (240), while TREASURE just above takes 241.
    /// </summary>
    public const int FIGHT_POWER_CHECK = 240;

    /// <summary>
    /// SPECIAL_SELL through GAMEBOX run from 315 to 330 in steps of five and share no value with
    /// another name.
    /// </summary>
    public const int SPECIAL_SELL = 315;

    public const int REBATE = 320;

    public const int CHALLENGE = 325;

    public const int GAMEBOX = 330;
}
