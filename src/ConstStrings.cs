/*
 * Holds fixed string keys in two parts of one partial class: twelve numbered names, cs001 to
 * cs012, and then lowercase state names, tag names and one buff description key. These strings are
 * matched by exact text, so spelling and casing must stay as written.
 */
using UnityEngine;
using Object = System.Object;
public partial class ConstStrings
{
    /// <summary>
    /// Every name is "cs" plus a zero-padded three-digit number, and the number word in each field
    /// name equals that number (Twelve gives 012).
    /// </summary>
    public static readonly string CsOneName = "cs001";
    public static readonly string CsTwoName = "cs002";
    public static readonly string CsThreeName = "cs003";
    public static readonly string CsFourName = "cs004";
    public static readonly string CsFiveName = "cs005";
    public static readonly string CsSixName = "cs006";
    public static readonly string CsSevenName = "cs007";
    public static readonly string CsEightName = "cs008";
    public static readonly string CsNineName = "cs009";
    public static readonly string CsTenName = "cs010";
    public static readonly string CsElevenName = "cs011";
    public static readonly string CsTwelveName = "cs012";

}



public partial class ConstStrings
{
    /// <summary>
    /// The St_ texts are unique among themselves, but "attack" and "chuangong" also appear as Tag_
    /// values, so a lookup keyed on the text alone cannot tell the state from the tag. Some texts
    /// differ from their field names; for example, St_Dead is "death".
    /// </summary>
    public const string St_Born = "born";
    public const string St_Idle = "idle";
    public const string St_FunnyIdle = "funnyidle";
    public const string St_Chuangong = "chuangong";
    public const string St_Run = "run";
    public const string St_Fly = "fly";
    public const string St_Dead = "death";
    public const string St_Relive = "relive";
    public const string St_Jump = "jump";
    public const string St_UnderAttack = "underattack";
    public const string St_Attack = "attack";
    public const string St_AddTagAttack = "addtagattack";
    public const string St_MoveAttack = "moveattack";
    public const string St_InvisibleAttack = "invisibleattack";
    public const string St_SzzsAttackState = "szzsattack";
    public const string St_InvisibleShiftAttack = "invisibleshiftattack";
    public const string St_ShiftAttack = "shiftattack";
    public const string St_PtBackAttack = "ptbackattack";
    public const string St_AvatarAttack = "avatarattack";
    public const string St_CrossCutAttack = "crosscutattack";
    public const string St_AssassinFourthAttack = "assainfourthattack";
    #region Tag
    public const string Tag_Attack = "attack";

    /// <summary>
    /// Both pass-through tags are spelled "passtrough" in their text, and matching needs exactly
    /// that spelling.
    /// </summary>
    public const string Tag_CanMove = "canmove";
    public const string Tag_CanPassThrough = "passtrough";
    public const string Tag_CanPassThroughObs = "passtroughobs";
    public const string Tag_UnBreak = "unbreak";
    public const string Tag_Chuangong = "chuangong";
    #endregion
    #region BuffDesc
    public const string BuffDesc_Bianshen = "bianshen";
    #endregion


}
