/*
 * Declares delegate types marked with xLua's HotfixDelegateAttribute, each describing one call
 * shape (parameter list plus result) that a hotfix binding can take on when it stands in for a C#
 * member. Parameters appear either as object or as a specific type. The specific ones are numbers,
 * bool, well-known structs such as Vector3, Rect or DateTime, and named types like ObjectType or
 * SceneLayer. Return types are written out in full, down to generic arguments. A shape that opens
 * with an object parameter has a slot for a receiver, and one without it can only fit a member
 * that needs no instance. No state is shared; only types are declared.
 */
using System;

namespace XLua
{
    /// <summary>
    /// Both uint parameters accept 0 through 4294967295 and no negatives. Arguments are positional,
    /// so a bound function must read the object, the two uints and the final object in exactly this
    /// order.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate7(object p0, uint p1, uint p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.IEnumerator<UnityEngine.WWW> __Gen_Hotfix_Delegate8(object p0, object p1, object p2, object p3, object p4, bool p5, bool p6, object p7, bool p8, object p9);

    /// <summary>
    /// There is no leading object parameter, so no receiver can be passed; the shape fits a static
    /// member that maps two ints to an int.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate65(int p0, int p1);

    /// <summary>
    /// This is the emptiest shape, with no receiver, no arguments and no result.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate66();

    /// <summary>
    /// Vector3 is a struct and is passed by value, so anything the bound code does to p3 stays
    /// invisible to the caller.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate67(object p0, float p1, float p2, UnityEngine.Vector3 p3);

    /// <summary>
    /// This differs from Delegate69 only in its last parameter, a LayerMask struct kept exact
    /// versus object. Delegate types are told apart by their full signature, so the two shapes
    /// cannot share one type.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate68(object p0, float p1, float p2, UnityEngine.LayerMask p3);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate69(object p0, float p1, float p2, object p3);

    /// <summary>
    /// The out parameter carries a second float back beside the Transform. Any C# implementation
    /// must assign p4 on every normal return path or it will not compile.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate70(object p0, float p1, float p2, object p3, out float p4);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate71(object p0, object p1);

    /// <summary>
    /// This has the same leading parameters as Delegate73, but without the by-reference float, so
    /// it is a separate type.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate72(object p0, float p1, object p2);

    /// <summary>
    /// Unlike an out parameter, ref float p3 arrives already set and may be read before it is
    /// changed. The caller's variable sees whatever value is left in it on return.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate73(object p0, float p1, object p2, ref float p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate74(object p0, float p1, float p2);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate75(object p0, UnityEngine.Vector3 p1);

    /// <summary>
    /// This takes a single float and no receiver, and gives back a bool.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate76(float p0);

    /// <summary>
    /// The Vector3 comes in by value and a new Vector3 goes out, so the input cannot be altered
    /// through this call.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate77(UnityEngine.Vector3 p0, float p1);

    [HotfixDelegateAttribute()]
    public delegate float __Gen_Hotfix_Delegate78(float p0, float p1);

    [HotfixDelegateAttribute()]
    public delegate float __Gen_Hotfix_Delegate79(float p0);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate80(int p0);

    /// <summary>
    /// Delegate81 and Delegate82 have the same layout, three numbers then a bool, once for float
    /// and once for int. Delegate types do not convert into one another, so each numeric type needs
    /// its own shape; Delegate83 and Delegate84 repeat this without the bool.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate float __Gen_Hotfix_Delegate81(float p0, float p1, float p2, bool p3);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate82(int p0, int p1, int p2, bool p3);

    [HotfixDelegateAttribute()]
    public delegate float __Gen_Hotfix_Delegate83(float p0, float p1, float p2);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate84(int p0, int p1, int p2);

    /// <summary>
    /// List&lt;T&gt; is invariant, so a bound function must produce exactly
    /// List&lt;SignAwardConfig&gt;; a List&lt;object&gt; holding the same items would not match.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<SignAwardConfig> __Gen_Hotfix_Delegate645(object p0);

    /// <summary>
    /// Delegate646 and Delegate647 take the same (object, uint) parameters but return different
    /// types. A delegate's identity includes its result, so each needs its own declaration.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate msg_tpawds __Gen_Hotfix_Delegate646(object p0, uint p1);

    [HotfixDelegateAttribute()]
    public delegate msg_cards __Gen_Hotfix_Delegate647(object p0, uint p1);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate648(object p0, uint p1);

    /// <summary>
    /// The uint rules out negative values, while the int beside it can be negative, so they are not
    /// interchangeable.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate649(object p0, uint p1, int p2);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<msg_cards> __Gen_Hotfix_Delegate650(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate _kf_charge_cumulate __Gen_Hotfix_Delegate651(object p0);

    [HotfixDelegateAttribute()]
    public delegate time_consume_cumulate __Gen_Hotfix_Delegate652(object p0);

    [HotfixDelegateAttribute()]
    public delegate day_consume_cumulate __Gen_Hotfix_Delegate653(object p0);

    /// <summary>
    /// A long result holds values past int's 2147483647 limit, up to 9223372036854775807.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate long __Gen_Hotfix_Delegate654(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<msg_cards> __Gen_Hotfix_Delegate655(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<GuildShopItemConfig> __Gen_Hotfix_Delegate656(object p0);

    [HotfixDelegateAttribute()]
    public delegate self_clan_infoC __Gen_Hotfix_Delegate657(object p0);

    [HotfixDelegateAttribute()]
    public delegate SelfInfoInGuild __Gen_Hotfix_Delegate658(object p0);

    [HotfixDelegateAttribute()]
    public delegate BagItem __Gen_Hotfix_Delegate659(object p0);

    /// <summary>
    /// This has no receiver and returns a typed list, so it fits a static member that builds or
    /// hands out a whole collection.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_item> __Gen_Hotfix_Delegate660();

    [HotfixDelegateAttribute()]
    public delegate clan_base_info __Gen_Hotfix_Delegate661(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<clan_plysC> __Gen_Hotfix_Delegate662(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<Com.Message.obretix_wwIntIntMapMsg> __Gen_Hotfix_Delegate663(object p0);

    /// <summary>
    /// There is no receiver here: the result depends only on the int and the bool passed in.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate664(int p0, bool p1);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<ActiveAward> __Gen_Hotfix_Delegate665(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate666(object p0, uint p1, bool p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate667(object p0, uint p1, object p2, int p3);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_lucky_treasury_show> __Gen_Hotfix_Delegate668(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate Attachment __Gen_Hotfix_Delegate669(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate Com.Message.obretix_wwMailInboxMsg __Gen_Hotfix_Delegate670(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate671(object p0, int p1, object p2, bool p3);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate672(object p0, object p1, bool p2);

    [HotfixDelegateAttribute()]
    public delegate com.game.data.bean.T_base_chapter_reward __Gen_Hotfix_Delegate673(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate com.game.data.bean.T_base_zd_skill __Gen_Hotfix_Delegate674(object p0, int p1, int p2, int p3, int p4, int p5);

    [HotfixDelegateAttribute()]
    public delegate com.game.data.bean.T_base_fz_skill __Gen_Hotfix_Delegate675(object p0, int p1, int p2, int p3, int p4);

    [HotfixDelegateAttribute()]
    public delegate PlayerTaskData __Gen_Hotfix_Delegate676(object p0);

    [HotfixDelegateAttribute()]
    public delegate PlayerTaskData __Gen_Hotfix_Delegate677(object p0, int p1, bool p2);

    [HotfixDelegateAttribute()]
    public delegate Com.Message.obretix_wwPlayerAcceptTaskMsg __Gen_Hotfix_Delegate678(object p0, int p1);

    /// <summary>
    /// Four out parameters return two specific objects and two ints beside the void result. Out
    /// parameters are invariant, so these keep their declared class types instead of object, and a
    /// C# implementation must assign all four before it returns.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate679(object p0, int p1, out com.game.data.bean.T_base_game_task p2, out com.game.data.bean.T_base_daily_task p3, out int p4, out int p5);

    [HotfixDelegateAttribute()]
    public delegate com.game.data.bean.T_base_game_task __Gen_Hotfix_Delegate680(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_game_task> __Gen_Hotfix_Delegate681(object p0, int p1, int p2, int p3);

    /// <summary>
    /// The result is a Dictionary&lt;int, int&gt;; as with lists, its key and value types must
    /// match exactly.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.Dictionary<int, int> __Gen_Hotfix_Delegate682(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.Dictionary<int, OffLineResConfig> __Gen_Hotfix_Delegate683(object p0);

    [HotfixDelegateAttribute()]
    public delegate msg_data_lst __Gen_Hotfix_Delegate684(object p0);

    /// <summary>
    /// KeyValuePair is a struct, so it stays typed even though it holds an OffLineResConfig value.
    /// The shape takes one dictionary entry after the receiver and returns a bool.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate685(object p0, System.Collections.Generic.KeyValuePair<int, OffLineResConfig> p1);

    [HotfixDelegateAttribute()]
    public delegate item_can_buy __Gen_Hotfix_Delegate686(object p0);

    [HotfixDelegateAttribute()]
    public delegate msg_k_boss __Gen_Hotfix_Delegate687(object p0, uint p1);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.Dictionary<uint, msg_k_boss> __Gen_Hotfix_Delegate688(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<team_teammate> __Gen_Hotfix_Delegate689(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<team_info> __Gen_Hotfix_Delegate690(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<team_join_reqs> __Gen_Hotfix_Delegate691(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate692(object p0, SceneLayer p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate693(object p0, int p1, float p2, float p3);

    /// <summary>
    /// This begins a run of parameterless shapes that each return one specific type, continuing
    /// through Delegate701. They have no receiver slot, so they fit static getters, and each
    /// distinct return type needs its own delegate.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate GameManager __Gen_Hotfix_Delegate694();

    [HotfixDelegateAttribute()]
    public delegate AssetBundles.AssetBundleManager __Gen_Hotfix_Delegate695();

    [HotfixDelegateAttribute()]
    public delegate Audio.AudioManager __Gen_Hotfix_Delegate696();

    [HotfixDelegateAttribute()]
    public delegate ParticleManager __Gen_Hotfix_Delegate697();

    [HotfixDelegateAttribute()]
    public delegate ObjectCacheManager __Gen_Hotfix_Delegate698();

    [HotfixDelegateAttribute()]
    public delegate CutSceneManager __Gen_Hotfix_Delegate699();

    [HotfixDelegateAttribute()]
    public delegate LuaBindingManager __Gen_Hotfix_Delegate700();

    [HotfixDelegateAttribute()]
    public delegate TerrainWorldManager __Gen_Hotfix_Delegate701();

    [HotfixDelegateAttribute()]
    public delegate LvlResInfo __Gen_Hotfix_Delegate702(object p0);

    /// <summary>
    /// Delegate703 and Delegate704 return the same types as Delegate698 and Delegate695, but take a
    /// receiver. Adding that parameter makes them different delegate types.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate ObjectCacheManager __Gen_Hotfix_Delegate703(object p0);

    [HotfixDelegateAttribute()]
    public delegate AssetBundles.AssetBundleManager __Gen_Hotfix_Delegate704(object p0);

    [HotfixDelegateAttribute()]
    public delegate LoadConfigManager __Gen_Hotfix_Delegate705();

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate706(object p0, object p1, object p2, object p3, bool p4);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_title> __Gen_Hotfix_Delegate707();

    [HotfixDelegateAttribute()]
    public delegate ItemInfoData __Gen_Hotfix_Delegate708(object p0);

    /// <summary>
    /// Delegate709 and Delegate711 return the same list type, but one takes an int and the other an
    /// object. They therefore stay separate types.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<ItemInfoData> __Gen_Hotfix_Delegate709(int p0);

    [HotfixDelegateAttribute()]
    public delegate com.game.data.bean.T_base_character_class __Gen_Hotfix_Delegate710(int p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<ItemInfoData> __Gen_Hotfix_Delegate711(object p0);

    [HotfixDelegateAttribute()]
    public delegate MapManager __Gen_Hotfix_Delegate712();

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate713(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate714(object p0, float p1, float p2, float p3, float p4);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate715(object p0, float p1, float p2);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<UnityEngine.Vector2> __Gen_Hotfix_Delegate716(object p0);

    /// <summary>
    /// The parameters match Delegate7 exactly and only the result differs, void versus IEnumerator.
    /// Unity's StartCoroutine accepts such an IEnumerator and advances it one yield at a time
    /// across frames.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate717(object p0, uint p1, uint p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<com.game.data.bean.T_base_jump_point> __Gen_Hotfix_Delegate718(object p0);

    [HotfixDelegateAttribute()]
    public delegate MapManager.SafetyArea __Gen_Hotfix_Delegate719(object p0, object p1);

    /// <summary>
    /// Delegate720 takes the receiver, an object and a MessengerMode; Delegate721 drops the middle
    /// object. Neither returns a value.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate720(object p0, object p1, MessengerMode p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate721(object p0, MessengerMode p1);

    [HotfixDelegateAttribute()]
    public delegate NetworkManager __Gen_Hotfix_Delegate722();

    /// <summary>
    /// Seven positional parameters mix two ints, two objects and two bools after the receiver.
    /// Binding code must follow this order exactly.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate723(object p0, int p1, int p2, object p3, object p4, bool p5, bool p6);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate724(object p0, object p1, object p2, int p3, bool p4);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate725(object p0, int p1, int p2, bool p3, bool p4, bool p5);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate726(object p0, object p1, int p2, object p3, object p4, bool p5, bool p6, bool p7);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate727(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate728(object p0, object p1, object p2, bool p3);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate729(object p0, object p1, object p2, bool p3);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate730(object p0, object p1, int p2, bool p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate731(object p0, object p1, object p2, bool p3, int p4);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate732(object p0, object p1, object p2, int p3);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate733(object p0, object p1, object p2, bool p3, int p4);

    /// <summary>
    /// Delegate734 and Delegate735 share an identical parameter list and differ only in returning
    /// void or IEnumerator. Delegate736/737, Delegate738/739 and Delegate742/743 follow the same
    /// pairing.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate734(object p0, object p1, object p2, object p3, object p4, object p5, int p6, int p7);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate735(object p0, object p1, object p2, object p3, object p4, object p5, int p6, int p7);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate736(object p0, object p1, object p2, object p3, object p4, bool p5, int p6, int p7);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate737(object p0, object p1, object p2, object p3, object p4, bool p5, int p6, int p7);

    /// <summary>
    /// The Vector3 at position 4 and the float at position 8 are typed values placed among object
    /// slots, so this shape cannot be satisfied by a function that treats every argument alike.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate738(object p0, object p1, object p2, object p3, UnityEngine.Vector3 p4, object p5, int p6, object p7, float p8, object p9);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate739(object p0, object p1, object p2, object p3, UnityEngine.Vector3 p4, object p5, int p6, object p7, float p8, object p9);

    /// <summary>
    /// Delegate740 carries an extra trailing bool p9 that Delegate741 lacks. They are not a pure
    /// void/IEnumerator pair, and neither can stand in for the other.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate740(object p0, object p1, object p2, float p3, UnityEngine.Vector3 p4, UnityEngine.Vector3 p5, object p6, bool p7, int p8, bool p9);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate741(object p0, object p1, object p2, float p3, UnityEngine.Vector3 p4, UnityEngine.Vector3 p5, object p6, bool p7, int p8);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate742(object p0, object p1, object p2, UnityEngine.Vector3 p3, int p4, object p5);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate743(object p0, object p1, object p2, UnityEngine.Vector3 p3, int p4, object p5);

    /// <summary>
    /// This takes no arguments and returns a uint, which is never negative.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate uint __Gen_Hotfix_Delegate744();

    [HotfixDelegateAttribute()]
    public delegate HotfixManager __Gen_Hotfix_Delegate745();

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate746(object p0, object p1, int p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate747(object p0, object p1, object p2, int p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate748(object p0, object p1, object p2, int p3, UnityEngine.Vector2 p4);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate749(object p0, int p1, object p2, object p3, int p4, int p5, int p6, int p7);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate750(object p0, object p1, int p2);

    /// <summary>
    /// Delegate751 and Delegate752 take one or two ObjectType values and no receiver, and return an
    /// int.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate751(ObjectType p0);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate752(ObjectType p0, ObjectType p1);

    [HotfixDelegateAttribute()]
    public delegate BaseController __Gen_Hotfix_Delegate753(object p0, float p1, float p2, int p3);

    /// <summary>
    /// The list of strings is built from a receiver, two objects, a Vector3, an object, a Vector2
    /// and a last object. Both vectors are copied on entry.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate754(object p0, object p1, UnityEngine.Vector3 p2, object p3, UnityEngine.Vector2 p4, object p5);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate755(object p0, object p1, int p2, UnityEngine.Vector3 p3, int p4, object p5);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate756(object p0, object p1, int p2, UnityEngine.Vector3 p3, object p4, UnityEngine.Vector2 p5);

    /// <summary>
    /// Every input is a struct or a float passed by value and there is no receiver. The result is a
    /// new Vector3 and nothing the caller passed can be modified.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate757(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, float p3);

    /// <summary>
    /// The array return type is written out exactly as PushMesInfor[].
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate PushMesInfor[] __Gen_Hotfix_Delegate758(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate IPushMessage __Gen_Hotfix_Delegate759(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate760(object p0, int p1, object p2, object p3, int p4, int p5);

    /// <summary>
    /// System.DateTime is a struct, so it keeps its type here instead of becoming object.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate761(object p0, int p1, object p2, object p3, System.DateTime p4, bool p5);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate762(object p0, int p1, int p2, object p3, UnityEngine.Vector3 p4, object p5);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate763(object p0, object p1, BindPointType p2);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<UnityEngine.GameObject> __Gen_Hotfix_Delegate764(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate765(object p0, object p1, BindPointType p2);

    [HotfixDelegateAttribute()]
    public delegate SystemManager __Gen_Hotfix_Delegate766();

    [HotfixDelegateAttribute()]
    public delegate Loading __Gen_Hotfix_Delegate767();

    [HotfixDelegateAttribute()]
    public delegate DataBase __Gen_Hotfix_Delegate768();

    /// <summary>
    /// The IEnumerator result pairs with a uint and two floats after the receiver.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate769(object p0, uint p1, float p2, float p3);

    [HotfixDelegateAttribute()]
    public delegate SimpleJSON.JSONNode __Gen_Hotfix_Delegate770(object p0);

    [HotfixDelegateAttribute()]
    public delegate CharEnvironment __Gen_Hotfix_Delegate771(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate CameraRotate __Gen_Hotfix_Delegate772(object p0, object p1);

    /// <summary>
    /// AnimatorStateInfo is a Unity struct passed by value. The bound code receives a snapshot, and
    /// changes to it do not reach the caller.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate773(object p0, object p1, UnityEngine.AnimatorStateInfo p2, int p3);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate774(object p0, bool p1, bool p2);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate775(object p0, int p1, bool p2);

    /// <summary>
    /// There is no receiver; a Vector3, a SceneLayer and a float go in and a new Vector3 comes out.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate776(UnityEngine.Vector3 p0, SceneLayer p1, float p2);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate777(object p0, object p1, int p2, int p3, bool p4);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate778(object p0, object p1, object p2, object p3, bool p4);

    [HotfixDelegateAttribute()]
    public delegate WorldMapInfo __Gen_Hotfix_Delegate779(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate780(object p0, UnityEngine.Vector3 p1, float p2);

    [HotfixDelegateAttribute()]
    public delegate float __Gen_Hotfix_Delegate781(object p0, float p1, float p2, float p3);

    [HotfixDelegateAttribute()]
    public delegate WorldManager __Gen_Hotfix_Delegate782();

    [HotfixDelegateAttribute()]
    public delegate InvGameItem __Gen_Hotfix_Delegate783(object p0);

    [HotfixDelegateAttribute()]
    public delegate InvGameItem __Gen_Hotfix_Delegate784(object p0, object p1);

    /// <summary>
    /// Delegate785 returns a dictionary whose values are string arrays, and Delegate786 returns a
    /// bare string array. Both take no arguments.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.Dictionary<string, string[]> __Gen_Hotfix_Delegate785();

    [HotfixDelegateAttribute()]
    public delegate string[] __Gen_Hotfix_Delegate786();

    [HotfixDelegateAttribute()]
    public delegate string[] __Gen_Hotfix_Delegate787(object p0, object p1, object p2);

    /// <summary>
    /// The object[] parameter is not declared with params, so callers must build and pass the array
    /// themselves.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate788(object p0, object[] p1);

    /// <summary>
    /// Delegate789 through Delegate794 form three get/set pairs. Each getter takes the receiver and
    /// returns a UIBasicSprite nested type; its partner takes the receiver plus a value of that
    /// type and returns nothing.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UIBasicSprite.Type __Gen_Hotfix_Delegate789(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate790(object p0, UIBasicSprite.Type p1);

    [HotfixDelegateAttribute()]
    public delegate UIBasicSprite.Flip __Gen_Hotfix_Delegate791(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate792(object p0, UIBasicSprite.Flip p1);

    [HotfixDelegateAttribute()]
    public delegate UIBasicSprite.FillDirection __Gen_Hotfix_Delegate793(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate794(object p0, UIBasicSprite.FillDirection p1);

    /// <summary>
    /// Vector4 and Color32 are returned as structs by value, so the caller gets a copy.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate795(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Color32 __Gen_Hotfix_Delegate796(object p0);

    /// <summary>
    /// The two Rect parameters are structs copied on entry, placed after four object slots.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate797(object p0, object p1, object p2, object p3, UnityEngine.Rect p4, UnityEngine.Rect p5);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate798(object p0, object p1, float p2, bool p3, int p4);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate799(object p0, float p1, float p2, bool p3, int p4);

    /// <summary>
    /// This is the longest shape: three object slots, eight floats and a final Color. With so many
    /// same-typed floats in a row, a swapped position would go unnoticed by the compiler.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate800(object p0, object p1, object p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9, float p10, UnityEngine.Color p11);

    [HotfixDelegateAttribute()]
    public delegate UIRect __Gen_Hotfix_Delegate801(object p0);

    [HotfixDelegateAttribute()]
    public delegate UIRoot __Gen_Hotfix_Delegate802(object p0);

    /// <summary>
    /// Delegate803 and Delegate804 both return Vector3[]; the second also takes one more object.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate803(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate804(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate805(object p0, object p1, object p2);

    [HotfixDelegateAttribute()]
    public delegate AnimationOrTween.Direction __Gen_Hotfix_Delegate806(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate807(object p0, float p1, bool p2);

    [HotfixDelegateAttribute()]
    public delegate float __Gen_Hotfix_Delegate808(object p0, float p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate809(object p0, object p1, int p2, int p3, object p4, bool p5);

    /// <summary>
    /// The out int sits third, before a plain int. Positional binding must honour that, and a C#
    /// implementation must assign p2 before returning true or false.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate810(object p0, object p1, out int p2, int p3);

    [HotfixDelegateAttribute()]
    public delegate LogTemplate __Gen_Hotfix_Delegate811(object p0);

    [HotfixDelegateAttribute()]
    public delegate TemplateReward __Gen_Hotfix_Delegate812(object p0);

    /// <summary>
    /// The long p2 allows values beyond the int range, next to two object slots.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate ActivityHall.ActiveContent __Gen_Hotfix_Delegate813(object p0, object p1, long p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate814(object p0, int p1, object p2, bool p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate815(object p0, int p1, long p2);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate816(object p0, float p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate817(object p0, object p1, long p2);

    /// <summary>
    /// string[] keeps its array type here, unlike the many class-typed parameters shown as object.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate818(object p0, string[] p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate819(object p0, bool p1, int p2, int p3, int p4);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate820(object p0, int p1, int p2, int p3, long p4);

    /// <summary>
    /// Three uints follow two object slots, so none of them can carry a negative value.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate821(object p0, object p1, uint p2, uint p3, uint p4);

    [HotfixDelegateAttribute()]
    public delegate LoginPanel __Gen_Hotfix_Delegate822();

    [HotfixDelegateAttribute()]
    public delegate Crypt __Gen_Hotfix_Delegate823(object p0, int p1, object p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate MiniMap __Gen_Hotfix_Delegate824();

    /// <summary>
    /// Delegate825 and Delegate827 both take the receiver, an object and an ObjectType; only
    /// Delegate825 adds a Vector3. Delegate826 instead returns a GameObject chosen by ObjectType
    /// alone.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate825(object p0, object p1, ObjectType p2, UnityEngine.Vector3 p3);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate826(object p0, ObjectType p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate827(object p0, object p1, ObjectType p2);

    [HotfixDelegateAttribute()]
    public delegate shopItem __Gen_Hotfix_Delegate828(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate829(object p0, object p1, object p2, object p3, object p4);

    /// <summary>
    /// Delegate830 passes a CutsTutType between the receiver and an object; Delegate834 takes the
    /// CutsTutType alone.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate830(object p0, CutsTutType p1, object p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate831(object p0, float p1, object p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate832(object p0, float p1, object p2);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate833(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate834(object p0, CutsTutType p1);

    [HotfixDelegateAttribute()]
    public delegate exit_control __Gen_Hotfix_Delegate835();

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate836(object p0, object p1, object p2, object p3, int p4);

    /// <summary>
    /// This returns an int from the receiver, two objects and an int, with no out or ref slots.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate837(object p0, object p1, object p2, int p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate838(object p0, bool p1, trade_panel_type p2);

    [HotfixDelegateAttribute()]
    public delegate RoleInfo __Gen_Hotfix_Delegate839(object p0);

    /// <summary>
    /// With object for both inputs and the result, this is the most general shape declared here.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate object __Gen_Hotfix_Delegate840(object p0, object p1);

    /// <summary>
    /// The receiver goes in and a UIAtlas comes back; no other arguments are taken.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UIAtlas __Gen_Hotfix_Delegate841(object p0);

}
