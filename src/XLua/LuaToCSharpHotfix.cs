/*
 * Declares the delegate shapes through which xLua's hotfix mechanism calls a Lua function in place
 * of a C# method; HotfixDelegateAttribute marks each one as a candidate for that binding. Where a
 * leading object parameter exists, it carries the instance of an instance method, or the first
 * reference argument of a static one, and the delegate cannot tell these apart. Other parameters
 * typed object let methods whose class-typed arguments differ share one delegate. Named parameter
 * types, out modifiers and return types are kept exactly. The declarations hold no state, need no
 * call order, and are listed by the text of their number suffix rather than its value.
 */
namespace XLua 
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    
    /// <summary>
    /// PopTipMsgType keeps its declared type rather than object, so the Lua function receives that
    /// value as it is. The two object slots accept any reference types, so every method whose
    /// arguments reduce to object, object, PopTipMsgType, int can bind here.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate447(object p0, object p1, PopTipMsgType p2, int p3);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate448(object p0, int p1, bool p2, object p3, object p4, int p5);
    
    /// <summary>
    /// Return types are not widened to object. The Lua function's result must convert to
    /// System.Collections.Hashtable, and the patched method hands that typed value straight back to
    /// its caller.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Hashtable __Gen_Hotfix_Delegate449(object p0, object p1);
    
    /// <summary>
    /// Suffix 45 sits after 449 because suffixes are ordered as text. 449 and 45 first differ at
    /// their second character, 4 against 5, so 449 comes first. 45 is a prefix of 450, so 45 comes
    /// before 450.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate45(object p0, object p1, int p2, UnityEngine.Vector3 p3);
    
    /// <summary>
    /// UnityEngine.Vector3 is a struct passed by value, so the Lua side works on a copy. Changes it
    /// makes to p2 do not reach the caller, because the parameter is neither ref nor out.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Hashtable __Gen_Hotfix_Delegate450(object p0, object p1, UnityEngine.Vector3 p2);
    
    /// <summary>
    /// The Lua result must convert to List&lt;BagItem&gt;, because that is the declared return
    /// type. If it does not, the value cannot be handed back as the patched method's result.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BagItem> __Gen_Hotfix_Delegate451(object p0, object p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate452(object p0, int p1, object p2, int p3, object p4);
    
    /// <summary>
    /// The array return type stays exact. The Lua function has to supply something convertible to
    /// bool[], not just any table-like value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate bool[] __Gen_Hotfix_Delegate453(object p0, object p1);
    
    [HotfixDelegateAttribute]
    public delegate LanTexture __Gen_Hotfix_Delegate454(object p0, int p1);
    
    /// <summary>
    /// This delegate carries p0 alone, so it fits a patched member with no arguments besides the
    /// receiver, or a static one with a single reference argument. In both cases the member returns
    /// a T_base_guild_jianzhu.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate com.game.data.bean.T_base_guild_jianzhu __Gen_Hotfix_Delegate455(object p0);
    
    [HotfixDelegateAttribute]
    public delegate Audio.AudioManager __Gen_Hotfix_Delegate456(object p0);
    
    /// <summary>
    /// The shape is the same as 456, just above, with only the return type changed. Methods
    /// returning different specific types therefore need separate delegates, even when their
    /// parameters match.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate457(object p0);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate458(object p0, object p1, object p2, float p3, UnityEngine.Vector3 p4);
    
    /// <summary>
    /// The parameter list matches 458 exactly, and only the IEnumerator return type differs. The
    /// Lua function must return the enumerator object itself, which the caller of the patched
    /// method then iterates.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate459(object p0, object p1, object p2, float p3, UnityEngine.Vector3 p4);
    
    /// <summary>
    /// Suffix 46 falls between 459 and 460 by the same text ordering that placed 45 after 449.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate46(object p0, int p1, object p2);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate460(object p0, object p1, object p2, bool p3, bool p4);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate461(object p0, int p1, object p2, object p3, int p4);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_daily_activity> __Gen_Hotfix_Delegate462(object p0, int p1);
    
    /// <summary>
    /// Eight arguments are passed positionally. Five are object slots at p0 through p4, and p7 is
    /// one more. Two ints sit at p5 and p6, so the patched method's argument order must match this
    /// list exactly.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate463(object p0, object p1, object p2, object p3, object p4, int p5, int p6, object p7);
    
    [HotfixDelegateAttribute]
    public delegate Com.Message.obretix_wwIntIntMapMsg __Gen_Hotfix_Delegate464(object p0, int p1, bool p2, bool p3);
    
    [HotfixDelegateAttribute]
    public delegate com.game.data.bean.T_base_daily_activity __Gen_Hotfix_Delegate465(object p0);
    
    /// <summary>
    /// Six arguments: the object slot p0 followed by five ints. A Lua function bound here receives
    /// them in the order p1 to p5, with no names attached.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate466(object p0, int p1, int p2, int p3, int p4, int p5);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_item> __Gen_Hotfix_Delegate467(object p0);
    
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate468(object p0, float p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate469(object p0, object p1, BossType p2);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate47(object p0, object p1, int p2);
    
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate470(object p0, object p1, int p2);
    
    /// <summary>
    /// Twelve arguments: object slots at p0, p2, p3 and p6, and ints in the other eight positions.
    /// The Lua function sees them only by position, so reordering the patched method's parameters
    /// would silently misassign values.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate471(object p0, int p1, object p2, object p3, int p4, int p5, object p6, int p7, int p8, int p9, int p10, int p11);
    
    /// <summary>
    /// The method returns void but has two out lists, so xLua fills p1 and p2 from the Lua
    /// function's first and second return values, in that order.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate472(object p0, out System.Collections.Generic.List<string> p1, out System.Collections.Generic.List<string> p2);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate473(object p0, object p1, float p2);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate474(object p0, int p1, int p2, bool p3, int p4);
    
    [HotfixDelegateAttribute]
    public delegate string[] __Gen_Hotfix_Delegate475(object p0, int p1);
    
    /// <summary>
    /// Three Lua return values are consumed here. The first becomes the string result, and the next
    /// two fill the out ints p1 and p2.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate476(object p0, out int p1, out int p2);
    
    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate477(object p0, int p1, int p2);
    
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate478(object p0, object p1, int p2);
    
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate479(object p0, int p1, object p2);
    
    /// <summary>
    /// Twelve arguments, of which six are object slots: p0, p1, p3, p8, p9 and p10. The rest are
    /// ObjectType at p2, a uint at p4 and p11, a bool at p5, and ints at p6 and p7. Their positions
    /// must match the patched method one for one.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate48(object p0, object p1, ObjectType p2, object p3, uint p4, bool p5, int p6, int p7, object p8, object p9, object p10, uint p11);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate480(object p0, object p1, object p2, bool p3, Pad_BuildEquip.SelectEquipType p4, object p5);
    
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate481(object p0, int p1, object p2, bool p3, bool p4);
    
    /// <summary>
    /// The two int inputs come first and the out float comes last. The Lua function returns the
    /// string result followed by the value that fills p3.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate482(object p0, int p1, int p2, out float p3);
    
    [HotfixDelegateAttribute]
    public delegate XilianProShow __Gen_Hotfix_Delegate483(object p0, float p1, int p2);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate484(object p0, int p1, int p2, object p3);
    
    /// <summary>
    /// There is no leading object slot, so the Lua function receives only the KeyValuePair&lt;int,
    /// BagItem&gt;, copied because it is a struct. 486 takes the same argument and returns BagItem
    /// instead of int.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate485(System.Collections.Generic.KeyValuePair<int, BagItem> p0);
    
    [HotfixDelegateAttribute]
    public delegate BagItem __Gen_Hotfix_Delegate486(System.Collections.Generic.KeyValuePair<int, BagItem> p0);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Hashtable __Gen_Hotfix_Delegate487(object p0);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate488(object p0, Pad_Dragon.EffectType p1, object p2, UnityEngine.Vector3 p3, int p4);
    
    /// <summary>
    /// This pairs with 488 just above, with the same arguments and an IEnumerator return in place
    /// of void. Pad_Dragon.EffectType keeps its nested type name in both.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate489(object p0, Pad_Dragon.EffectType p1, object p2, UnityEngine.Vector3 p3, int p4);
    
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate49(object p0, object p1, ObjectType p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9, uint p10);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate490(object p0, int p1, int p2, int p3, bool p4);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate491(object p0, object p1, UnityEngine.Vector3 p2, bool p3);
    
    /// <summary>
    /// p1 is a double, not a float. A binding method must use double precision for this delegate to
    /// match.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate492(object p0, double p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate493(object p0, object p1, FirstChargeItem.State p2);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_exchange_shop> __Gen_Hotfix_Delegate494(object p0, int p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate495(object p0, int p1, int p2, int p3, int p4, int p5, bool p6, int p7);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate496(object p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, bool p8, int p9);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate497(object p0, int p1, object p2, object p3, int p4, object p5);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate498(object p0, TipsIconType p1, int p2);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate499(object p0, Pad_MechanicalArmor.StAmorAndEquipment p1, int p2);
    
    /// <summary>
    /// Suffix 5 lands between 499 and 50 under text ordering: "5" is a prefix of "50" and sorts
    /// after "499" because 5 is greater than 4 at the first character.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate5(object p0, object p1, object p2, uint p3, object p4);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate50(object p0, object p1, bool p2, object p3);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate500(object p0, RefitEffectType p1, object p2, UnityEngine.Vector3 p3, int p4);
    
    /// <summary>
    /// This mirrors the 500 signature, with RefitEffectType and Vector3 passed by value, and
    /// differs only in returning an IEnumerator.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate501(object p0, RefitEffectType p1, object p2, UnityEngine.Vector3 p3, int p4);
    
    /// <summary>
    /// The int input p1 comes before the out int p2. Lua returns the T_base_fashion first and then
    /// the integer that fills p2.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate com.game.data.bean.T_base_fashion __Gen_Hotfix_Delegate502(object p0, int p1, out int p2);
    
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate503(object p0, int p1, int p2, int p3);
    
    /// <summary>
    /// As with the other KeyValuePair delegates, there is no receiver slot. The pair's value type
    /// here is playerFashionMsg and the result is an int.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate504(System.Collections.Generic.KeyValuePair<int, playerFashionMsg> p0);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate505(object p0, int p1, int p2, int p3, int p4, object p5);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate506(object p0, bool p1, int p2, object p3);
    
    [HotfixDelegateAttribute]
    public delegate UISprite __Gen_Hotfix_Delegate507(object p0);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate508(object p0, object p1, object p2, int p3, object p4);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate509(object p0, object p1, object p2);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate51(object p0, object p1, uint p2);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.IList<int> __Gen_Hotfix_Delegate510(object p0);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.IList<int> __Gen_Hotfix_Delegate511(object p0, int p1);
    
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate512(System.Collections.Generic.KeyValuePair<int, PartnerMagicElement> p0);
    
    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate513(object p0, int p1, float p2);
    
    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate514(object p0, object p1);
    
    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate515(object p0, int p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate516(object p0, int p1, int p2, int p3, object p4, int p5, object p6, int p7);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate517(object p0, int p1, int p2, int p3, int p4, object p5, int p6);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate518(object p0, int p1, int p2, object p3, object p4, int p5, object p6, int p7, int p8, int p9, int p10, int p11);
    
    /// <summary>
    /// A char parameter is kept as char, so the binding method must declare that exact type rather
    /// than string or int.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate519(object p0, object p1, char p2);
    
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate52(object p0, uint p1);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_open_activity> __Gen_Hotfix_Delegate520(object p0);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate521(object p0, object p1, object p2, int p3, int p4, uint p5);
    
    /// <summary>
    /// The uint comes first, then two long values. Long keeps 64-bit range, so the values are not
    /// narrowed to int when passed.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate522(object p0, uint p1, long p2, long p3);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate523(object p0, uint p1, object p2, int p3, int p4);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate524(object p0, object p1, object p2, object p3, int p4, int p5, bool p6, bool p7);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate525(object p0, int p1, float p2, object p3, int p4);
    
    /// <summary>
    /// Like 92 but with an int input at p1 first. The two out lists are still filled from the Lua
    /// function's first two return values.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate526(object p0, int p1, out System.Collections.Generic.List<string> p2, out System.Collections.Generic.List<string> p3);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate527(object p0, int p1, int p2, int p3, bool p4, bool p5);
    
    /// <summary>
    /// 528 and 529 share the KeyValuePair&lt;int, RoleTitleData&gt; argument and differ only in
    /// returning int or RoleTitleData. The same pairing appears at 485/486 and 554/555.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate528(System.Collections.Generic.KeyValuePair<int, RoleTitleData> p0);
    
    [HotfixDelegateAttribute]
    public delegate RoleTitleData __Gen_Hotfix_Delegate529(System.Collections.Generic.KeyValuePair<int, RoleTitleData> p0);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate53(object p0, object p1, bool p2, uint p3);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_sevendayaim> __Gen_Hotfix_Delegate530(object p0, object p1);
    
    [HotfixDelegateAttribute]
    public delegate SevenDayTarget.State __Gen_Hotfix_Delegate531(object p0, object p1, object p2);
    
    /// <summary>
    /// The two System.DateTime structs are passed by value after the object slot, and the Lua
    /// function returns an int computed from them.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate532(object p0, System.DateTime p1, System.DateTime p2);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate533(object p0, object p1, SevenDayTarget.State p2);
    
    [HotfixDelegateAttribute]
    public delegate com.game.data.bean.T_base_guild_skill __Gen_Hotfix_Delegate534(object p0, int p1);
    
    [HotfixDelegateAttribute]
    public delegate SaveChatData __Gen_Hotfix_Delegate535(object p0, object p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate536(object p0, uint p1, bool p2, object p3);
    
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate537(object p0, uint p1);
    
    [HotfixDelegateAttribute]
    public delegate msg_buddy __Gen_Hotfix_Delegate538(object p0, uint p1);
    
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate539(object p0, bool p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate54(object p0, object p1, int p2, int p3);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<msg_buddy> __Gen_Hotfix_Delegate540(object p0, uint p1);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<msg_buddy> __Gen_Hotfix_Delegate541(object p0);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<msg_buddy> __Gen_Hotfix_Delegate542(object p0, object p1);
    
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate543(object p0, uint p1, uint p2);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<OperateData> __Gen_Hotfix_Delegate544(object p0, object p1, bool p2);
    
    [HotfixDelegateAttribute]
    public delegate OperateData __Gen_Hotfix_Delegate545(object p0, object p1);
    
    [HotfixDelegateAttribute]
    public delegate OperateData __Gen_Hotfix_Delegate546(object p0, bool p1, object p2);
    
    /// <summary>
    /// Even the return is object here, so any reference result from Lua passes through unchanged in
    /// type. The caller side is responsible for the concrete type it expects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate object __Gen_Hotfix_Delegate547(object p0, object p1, object p2);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate548(object p0, Pad_MechanicalArmor.StAmorAndEquipment p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate549(object p0, int p1, bool p2, bool p3, object p4);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate55(object p0, object p1, object p2, uint p3, bool p4);
    
    [HotfixDelegateAttribute]
    public delegate StarEquipData __Gen_Hotfix_Delegate550(object p0, int p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate551(object p0, bool p1, bool p2);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate552(object p0, object p1, int p2, object p3, object p4);
    
    [HotfixDelegateAttribute]
    public delegate ShowSelectBagItemData __Gen_Hotfix_Delegate553(object p0, int p1);
    
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate554(System.Collections.Generic.KeyValuePair<int, StarEquipData> p0);
    
    [HotfixDelegateAttribute]
    public delegate StarEquipData __Gen_Hotfix_Delegate555(System.Collections.Generic.KeyValuePair<int, StarEquipData> p0);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Hashtable __Gen_Hotfix_Delegate556(object p0, int p1, int p2);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Hashtable __Gen_Hotfix_Delegate557(object p0, object p1, object p2);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_stronger> __Gen_Hotfix_Delegate558(object p0);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate559(object p0, bool p1, bool p2, float p3, float p4, int p5);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate56(object p0, object p1, object p2, bool p3);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate560(object p0, object p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8);
    
    [HotfixDelegateAttribute]
    public delegate teamTeamItem __Gen_Hotfix_Delegate561(object p0);
    
    /// <summary>
    /// With no parameters at all there is no receiver, so this fits only a method without instance
    /// or arguments. The Lua function is invoked with nothing and must return a Pad_VerifiedPanel.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Pad_VerifiedPanel __Gen_Hotfix_Delegate562();
    
    [HotfixDelegateAttribute]
    public delegate com.game.data.bean.T_base_offline_exp __Gen_Hotfix_Delegate563(object p0, int p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate564(object p0, int p1, object p2, object p3, object p4);
    
    [HotfixDelegateAttribute]
    public delegate CharbuilderManager __Gen_Hotfix_Delegate565();
    
    [HotfixDelegateAttribute]
    public delegate com.game.data.bean.T_base_instance __Gen_Hotfix_Delegate566(object p0, int p1);
    
    [HotfixDelegateAttribute]
    public delegate Com.Message.obretix_wwS_ENTER_INSTANCE __Gen_Hotfix_Delegate567(object p0);
    
    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate568(object p0, float p1, float p2);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate569(object p0, float p1, float p2, float p3, object p4, object p5);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate57(object p0, object p1, object p2);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate570(object p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, int p4, float p5, object p6);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate571(object p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, int p4);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate572(object p0, uint p1, int p2, object p3, bool p4);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate573(object p0, uint p1, float p2, object p3, bool p4);
    
    /// <summary>
    /// This is the same parameterless pattern as 562 and 565, returning DLManager. Between 578 and
    /// 630, every declaration except 58, 59, 6 and 60 to 63 follows it, each returning its own
    /// named type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate DLManager __Gen_Hotfix_Delegate574();
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<GameFileVersionConfig> __Gen_Hotfix_Delegate575(object p0, object p1, int p2);
    
    [HotfixDelegateAttribute]
    public delegate GUIManager __Gen_Hotfix_Delegate576();
    
    /// <summary>
    /// open_window_type keeps its own type after the object slot, followed by a bool flag.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate577(object p0, open_window_type p1, bool p2);
    
    [HotfixDelegateAttribute]
    public delegate Pad_Tutorial __Gen_Hotfix_Delegate578();
    
    [HotfixDelegateAttribute]
    public delegate Pad_cutscene __Gen_Hotfix_Delegate579();
    
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate58(object p0, object p1, uint p2, bool p3);
    
    [HotfixDelegateAttribute]
    public delegate Pad_BlackTalk __Gen_Hotfix_Delegate580();
    
    [HotfixDelegateAttribute]
    public delegate Pad_Transfer __Gen_Hotfix_Delegate581();
    
    [HotfixDelegateAttribute]
    public delegate Pad_Stronger __Gen_Hotfix_Delegate582();
    
    [HotfixDelegateAttribute]
    public delegate Pad_MainGUI __Gen_Hotfix_Delegate583();
    
    [HotfixDelegateAttribute]
    public delegate EffectManager __Gen_Hotfix_Delegate584();
    
    [HotfixDelegateAttribute]
    public delegate ChatRoom __Gen_Hotfix_Delegate585();
    
    [HotfixDelegateAttribute]
    public delegate Pad_Bag __Gen_Hotfix_Delegate586();
    
    [HotfixDelegateAttribute]
    public delegate Pad_Skill __Gen_Hotfix_Delegate587();
    
    [HotfixDelegateAttribute]
    public delegate Pad_StarEquip __Gen_Hotfix_Delegate588();
    
    [HotfixDelegateAttribute]
    public delegate Pad_BuildEquip __Gen_Hotfix_Delegate589();
    
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate59(object p0, object p1);
    
    [HotfixDelegateAttribute]
    public delegate Pad_PlayerShop __Gen_Hotfix_Delegate590();
    
    [HotfixDelegateAttribute]
    public delegate Pad_SystemSet __Gen_Hotfix_Delegate591();
    
    [HotfixDelegateAttribute]
    public delegate Pad_GuildFreight __Gen_Hotfix_Delegate592();
    
    [HotfixDelegateAttribute]
    public delegate pad_npc __Gen_Hotfix_Delegate593();
    
    [HotfixDelegateAttribute]
    public delegate mapPanel __Gen_Hotfix_Delegate594();
    
    [HotfixDelegateAttribute]
    public delegate Pad_ActiveNew __Gen_Hotfix_Delegate595();
    
    [HotfixDelegateAttribute]
    public delegate Pad_WingRaising __Gen_Hotfix_Delegate596();
    
    [HotfixDelegateAttribute]
    public delegate ActivityHall __Gen_Hotfix_Delegate597();
    
    [HotfixDelegateAttribute]
    public delegate GUIScriptEnter __Gen_Hotfix_Delegate598();
    
    [HotfixDelegateAttribute]
    public delegate Pad_Partner __Gen_Hotfix_Delegate599();
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate6(object p0, object p1, object p2);
    
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate60(object p0, int p1);
    
    [HotfixDelegateAttribute]
    public delegate Pad_SpliceArmor __Gen_Hotfix_Delegate600();
    
    [HotfixDelegateAttribute]
    public delegate Pad_Dragon __Gen_Hotfix_Delegate601();
    
    [HotfixDelegateAttribute]
    public delegate Pad_MechanicalArmor __Gen_Hotfix_Delegate602();
    
    [HotfixDelegateAttribute]
    public delegate Pad_FashionShow __Gen_Hotfix_Delegate603();
    
    [HotfixDelegateAttribute]
    public delegate Pad_WelFare __Gen_Hotfix_Delegate604();
    
    [HotfixDelegateAttribute]
    public delegate Pad_Boss __Gen_Hotfix_Delegate605();
    
    [HotfixDelegateAttribute]
    public delegate Pad_XunBao __Gen_Hotfix_Delegate606();
    
    [HotfixDelegateAttribute]
    public delegate Pad_SevenDayTarget __Gen_Hotfix_Delegate607();
    
    [HotfixDelegateAttribute]
    public delegate Pad_RebateHall __Gen_Hotfix_Delegate608();
    
    [HotfixDelegateAttribute]
    public delegate Pad_SpecialPackage __Gen_Hotfix_Delegate609();
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate61(object p0, object p1, int p2, UnityEngine.Vector3 p3, bool p4, bool p5, object p6);
    
    [HotfixDelegateAttribute]
    public delegate Pad_FirstCharge __Gen_Hotfix_Delegate610();
    
    [HotfixDelegateAttribute]
    public delegate Pad_GameBox __Gen_Hotfix_Delegate611();
    
    [HotfixDelegateAttribute]
    public delegate OnlineShop __Gen_Hotfix_Delegate612();
    
    [HotfixDelegateAttribute]
    public delegate HeadsDisplay __Gen_Hotfix_Delegate613();
    
    [HotfixDelegateAttribute]
    public delegate ClanPanel __Gen_Hotfix_Delegate614();
    
    [HotfixDelegateAttribute]
    public delegate Pad_RoleInfo __Gen_Hotfix_Delegate615();
    
    [HotfixDelegateAttribute]
    public delegate Pad_LookInfo __Gen_Hotfix_Delegate616();
    
    [HotfixDelegateAttribute]
    public delegate Pad_CopyMap __Gen_Hotfix_Delegate617();
    
    [HotfixDelegateAttribute]
    public delegate Pad_Team __Gen_Hotfix_Delegate618();
    
    [HotfixDelegateAttribute]
    public delegate TeamScript __Gen_Hotfix_Delegate619();
    
    /// <summary>
    /// Suffix 62 sits among the parameterless 600s only because of text ordering. It takes three
    /// arguments, ending with ObjectType, and returns a string.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate62(object p0, object p1, ObjectType p2);
    
    [HotfixDelegateAttribute]
    public delegate TaskPanel __Gen_Hotfix_Delegate620();
    
    [HotfixDelegateAttribute]
    public delegate Pad_SocialInfo __Gen_Hotfix_Delegate621();
    
    [HotfixDelegateAttribute]
    public delegate pad_rank __Gen_Hotfix_Delegate622();
    
    [HotfixDelegateAttribute]
    public delegate Pad_Trade __Gen_Hotfix_Delegate623();
    
    [HotfixDelegateAttribute]
    public delegate CopyGuidePanel __Gen_Hotfix_Delegate624();
    
    [HotfixDelegateAttribute]
    public delegate CopyEndPanel __Gen_Hotfix_Delegate625();
    
    [HotfixDelegateAttribute]
    public delegate Pad_ChoseCamp __Gen_Hotfix_Delegate626();
    
    [HotfixDelegateAttribute]
    public delegate UIExperienceTip __Gen_Hotfix_Delegate627();
    
    [HotfixDelegateAttribute]
    public delegate Pad_IntegralMall __Gen_Hotfix_Delegate628();
    
    [HotfixDelegateAttribute]
    public delegate Pad_StarTreasure __Gen_Hotfix_Delegate629();
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate63(object p0, UnityEngine.Vector3 p1, bool p2);
    
    [HotfixDelegateAttribute]
    public delegate Pad_Ruins __Gen_Hotfix_Delegate630();
    
    /// <summary>
    /// The first parameter is open_window_type, not object, so there is no receiver slot. It fits
    /// only a method that takes that value and a bool with no instance, and it returns a bool.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate631(open_window_type p0, bool p1);
    
    /// <summary>
    /// The open_window_type follows the object slot here, unlike 631. The Lua function must return
    /// a UnityEngine.GameObject.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate632(object p0, open_window_type p1);
    
    [HotfixDelegateAttribute]
    public delegate UIAtlas __Gen_Hotfix_Delegate633(object p0, object p1);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate634(object p0, object p1, int p2, int p3, int p4, int p5, int p6, float p7, bool p8, bool p9, object p10);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate635(object p0, object p1, int p2, int p3, int p4, int p5, int p6, float p7, object p8);
    
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate636(object p0, object p1, Pad_MechanicalArmor.StAmorAndEquipment p2, float p3, object p4);
    
    /// <summary>
    /// This matches 634 except for the IEnumerator return. The same holds for 638 against 635, and
    /// 640 against 636, where Pad_MechanicalArmor.StAmorAndEquipment is passed by value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate637(object p0, object p1, int p2, int p3, int p4, int p5, int p6, float p7, bool p8, bool p9, object p10);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate638(object p0, object p1, int p2, int p3, int p4, int p5, int p6, float p7, object p8);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate639(object p0, object p1, int p2, int p3, float p4, object p5, float p6, float p7, float p8);
    
    /// <summary>
    /// Takes no arguments and returns a string, so it fits only a method with no instance and no
    /// parameters.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate64();
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate640(object p0, object p1, Pad_MechanicalArmor.StAmorAndEquipment p2, float p3, object p4);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate641(object p0, object p1, int p2, object p3);
    
    /// <summary>
    /// Ten arguments. Floats at p3, p4, p6 and p7 surround the object slot p5, and the list ends
    /// with an int and a bool, so the float positions must line up exactly with the patched method.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate642(object p0, object p1, int p2, float p3, float p4, object p5, float p6, float p7, int p8, bool p9);
    
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate643(object p0, object p1, int p2, float p3, object p4, float p5, float p6, float p7);
    
    /// <summary>
    /// An object slot followed by four floats and a void return. The Lua function receives the
    /// floats in order p1 to p4 and returns nothing.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate644(object p0, float p1, float p2, float p3, float p4);
}
