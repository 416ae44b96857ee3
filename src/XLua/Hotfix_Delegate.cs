/*
 * Declares delegate types marked with xLua's HotfixDelegateAttribute, each describing one call
 * shape that xLua's hotfix support can use when a patched C# member is routed to a Lua function. A
 * leading object p0 is the slot for the instance of an instance member; delegates without it have
 * no instance to pass. Many reference-typed arguments appear as object, while numbers, enums,
 * Unity structs such as Vector2, Vector3 and Quaternion, and every return type keep their exact
 * types. One delegate can therefore fit several members whose parameter lists have the same shape.
 * No state is shared and no call order is required; only signatures live here.
 */
namespace XLua
{
    /// <summary>
    /// Vector2 is a struct, so p1 arrives as a copy. Changes made to it inside a handler do not
    /// reach the caller's vector.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate246(object p0, UnityEngine.Vector2 p1);
    /// <summary>
    /// The nested enum keeps its exact type, but the trailing p2 is object, so any reference
    /// argument in that position fits this shape.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate247(object p0, CSEventConditionManager.EventType p1, object p2);
    /// <summary>
    /// The return type stays exact: a handler must give back a RectTransform or null, because an
    /// arbitrary object cannot be returned through this signature.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.RectTransform __Gen_Hotfix_Delegate248(object p0);
    /// <summary>
    /// There is no leading object, so a matching member has no instance to pass. The five floats
    /// are copied in and the float result comes straight back.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate249(float p0, float p1, float p2, float p3, float p4);
    /// <summary>
    /// Names sort as text, so 25 lands between 249 and 250. The numeric suffix says nothing about
    /// grouping or position.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate BaseController __Gen_Hotfix_Delegate25(object p0);
    /// <summary>
    /// This and 251 form a pair. One reads an ETCBase.RectAnchor from the instance, and the other
    /// takes one and returns nothing, which is the shape a getter and setter would need.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate ETCBase.RectAnchor __Gen_Hotfix_Delegate250(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate251(object p0, ETCBase.RectAnchor p1);
    /// <summary>
    /// A Vector2 goes in and a GameObject comes out. Because GameObject is a reference type, null
    /// is a possible result.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate252(object p0, UnityEngine.Vector2 p1);
    /// <summary>
    /// An empty parameter list means neither an instance nor any argument crosses. Only the
    /// CameraEffectManager result comes back.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate CameraEffectManager __Gen_Hotfix_Delegate253();
    /// <summary>
    /// Returning IEnumerator lets the caller step the result, for example as a Unity coroutine. A
    /// handler must return an enumerator rather than do all its work before returning.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate254(object p0, object p1, bool p2);
    /// <summary>
    /// Delegate binding is positional. A member with these seven types in another order, or without
    /// the trailing bool, needs a different delegate.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate255(object p0, float p1, float p2, float p3, float p4, float p5, bool p6);
    /// <summary>
    /// An int sits between the floats. Changing p2 to a float would produce a distinct signature
    /// that this delegate cannot fit.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate256(object p0, float p1, int p2, float p3, float p4);
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate257(object p0);
    /// <summary>
    /// This has the same parameterless shape as 253 but a different return type, so each needs its
    /// own delegate.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate FreeLookCam __Gen_Hotfix_Delegate258();
    /// <summary>
    /// This takes the same arguments as 246 but returns bool instead of nothing, so the two cannot
    /// stand in for each other.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate259(object p0, UnityEngine.Vector2 p1);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate26(object p0, bool p1);
    /// <summary>
    /// There is no instance slot: one Vector3 is copied in and a bool comes back.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate260(UnityEngine.Vector3 p0);
    /// <summary>
    /// Four Vector2 values are copied in, and the int result is the only thing returned.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate261(object p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2, UnityEngine.Vector2 p3, UnityEngine.Vector2 p4);
    /// <summary>
    /// FSMState keeps its own type here and in 263, unlike the object-typed arguments around it.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate262(object p0, FSMState p1, object p2);
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate263(object p0, FSMState p1);
    /// <summary>
    /// This has the same shape as 255 minus the trailing bool, which is why it is a separate
    /// delegate: a delegate binds only to its exact parameter count.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate264(object p0, float p1, float p2, float p3, float p4, float p5);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate265(object p0, UnityEngine.Vector3 p1);
    /// <summary>
    /// The bool comes before the three floats. A member taking the floats first would not match.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate266(object p0, bool p1, float p2, float p3, float p4);
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.Camera __Gen_Hotfix_Delegate267(object p0);
    /// <summary>
    /// A long goes in and a long comes out, with no instance. Both travel as 64-bit values.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate long __Gen_Hotfix_Delegate268(long p0);
    /// <summary>
    /// An int[] result is a reference, so null is a possible return value.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate int[] __Gen_Hotfix_Delegate269(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate27(object p0, int p1, int p2, int p3, int p4);
    /// <summary>
    /// This and 271 form a setter and getter pair of shapes for PositionType.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate270(object p0, PositionType p1);
    [XLua.HotfixDelegateAttribute]
    public delegate PositionType __Gen_Hotfix_Delegate271(object p0);
    /// <summary>
    /// This takes only a BagItemType and no instance. 273 goes the other way, reading a BagItemType
    /// from an instance.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate BagItem __Gen_Hotfix_Delegate272(BagItemType p0);
    [XLua.HotfixDelegateAttribute]
    public delegate BagItemType __Gen_Hotfix_Delegate273(object p0);
    /// <summary>
    /// Generic return types are kept in full, so 274 and 275 are distinct delegates even though
    /// both return a Dictionary keyed by int.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<int, BagItem> __Gen_Hotfix_Delegate274(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<int, EquipmentItem> __Gen_Hotfix_Delegate275(object p0);
    /// <summary>
    /// The key is a uint. A signed int value does not convert to it implicitly, so callers need an
    /// unsigned value or an explicit cast.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate BagItem __Gen_Hotfix_Delegate276(object p0, uint p1);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate277(object p0, int p1, bool p2);
    [XLua.HotfixDelegateAttribute]
    public delegate EquipmentItem __Gen_Hotfix_Delegate278(object p0, int p1);
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate279(object p0, int p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate28(object p0, ObjectType p1);
    /// <summary>
    /// An int and a bool go in and an int comes out, with no instance slot.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate280(int p0, bool p1);
    /// <summary>
    /// Nothing goes in, and only an int comes out.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate281();
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate282(object p0, int p1, BagItemType p2);
    /// <summary>
    /// This extends 282 with two trailing object arguments. The two remain separate delegates
    /// because their parameter counts differ.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate283(object p0, int p1, BagItemType p2, object p3, object p4);
    [XLua.HotfixDelegateAttribute]
    public delegate GuiBagItemTools __Gen_Hotfix_Delegate284();
    [XLua.HotfixDelegateAttribute]
    public delegate GuiBagItem __Gen_Hotfix_Delegate285(object p0, object p1);
    /// <summary>
    /// Delegates 286 to 289 share the leading (object, object, int, float) and differ only in what
    /// follows. For example, 288 plus a Vector3 gives 287, so each variant needs its own delegate.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate GuiBagItem[] __Gen_Hotfix_Delegate286(object p0, object p1, int p2, float p3);
    [XLua.HotfixDelegateAttribute]
    public delegate GuiBagItem[] __Gen_Hotfix_Delegate287(object p0, object p1, int p2, float p3, BagItemDiret p4, BagItemStartingPoint p5, UnityEngine.Vector3 p6);
    [XLua.HotfixDelegateAttribute]
    public delegate GuiBagItem[] __Gen_Hotfix_Delegate288(object p0, object p1, int p2, float p3, BagItemDiret p4, BagItemStartingPoint p5);
    [XLua.HotfixDelegateAttribute]
    public delegate GuiBagItem[] __Gen_Hotfix_Delegate289(object p0, object p1, int p2, float p3, int p4, float p5);
    /// <summary>
    /// The full Dictionary&lt;string, HeadTextDisplay&gt; type is kept as the result rather than
    /// being widened to object.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<string, HeadTextDisplay> __Gen_Hotfix_Delegate29(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate CharacterBuilder __Gen_Hotfix_Delegate290();
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate291(object p0, object p1, UnityEngine.Vector2 p2);
    [XLua.HotfixDelegateAttribute]
    public delegate CharBuildSceneBinds __Gen_Hotfix_Delegate292(object p0);
    /// <summary>
    /// Two ints follow the instance, and an iterator comes back. As with 254, the work is meant to
    /// be stepped by the caller.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate293(object p0, int p1, int p2);
    /// <summary>
    /// p1 is a 16-bit short (range -32768 to 32767). An int outside that range cannot be passed
    /// without an explicit cast.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate294(object p0, short p1, int p2);
    /// <summary>
    /// Quaternion is a struct, so the result comes back as a copy.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.Quaternion __Gen_Hotfix_Delegate295(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate296(object p0, object p1, float p2);
    /// <summary>
    /// A short sits between two Vector3 values, and all three are copied in.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate297(object p0, UnityEngine.Vector3 p1, short p2, UnityEngine.Vector3 p3);
    [XLua.HotfixDelegateAttribute]
    public delegate NetworkTransform __Gen_Hotfix_Delegate298(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate299(object p0, int p1, int p2, object p3, int p4);
    /// <summary>
    /// Two object parameters make the widest two-argument shape. It fits an instance member with
    /// any single reference argument and no result.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate3(object p0, object p1);
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate30(object p0);
    /// <summary>
    /// Six ints follow the instance. Each must line up by position with the target's parameters.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate300(object p0, int p1, int p2, int p3, int p4, int p5, int p6);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate301(object p0, uint p1, bool p2);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate302(object p0, object p1, float p2, float p3);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate303(object p0, object p1, float p2, float p3, int p4, int p5);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate304(object p0, object p1, uint p2, bool p3);
    /// <summary>
    /// There are nine parameters after the instance, with three bools in a row. Because matching is
    /// positional, each bool must line up with the target's.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate305(object p0, int p1, int p2, int p3, int p4, bool p5, bool p6, bool p7, int p8);
    [XLua.HotfixDelegateAttribute]
    public delegate BaseAI __Gen_Hotfix_Delegate306(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate307(object p0, uint p1, int p2, UnityEngine.Vector3 p3);
    /// <summary>
    /// This returns a string after a mix of int, object, uint and three bools, all matched by
    /// position.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate308(object p0, int p1, object p2, uint p3, bool p4, bool p5, bool p6);
    [XLua.HotfixDelegateAttribute]
    public delegate dropItem __Gen_Hotfix_Delegate309(object p0, int p1);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate31(object p0, object p1, float p2);
    [XLua.HotfixDelegateAttribute]
    public delegate dropItem __Gen_Hotfix_Delegate310(object p0);
    /// <summary>
    /// Two floats and a uint sit between two object arguments. The result is a bool.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate311(object p0, float p1, float p2, uint p3, object p4);
    /// <summary>
    /// The result is a List&lt;MapGrid&gt; typed in full. Four floats are copied in.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<MapGrid> __Gen_Hotfix_Delegate312(object p0, float p1, float p2, float p3, float p4);
    /// <summary>
    /// This and 314 are a long getter and setter pair of shapes.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate long __Gen_Hotfix_Delegate313(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate314(object p0, long p1);
    /// <summary>
    /// There is no instance slot. p1 and p2 are object, while eBuffType, the long and the float
    /// keep exact types. Nine parameters in all.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate BuffBase __Gen_Hotfix_Delegate315(int p0, object p1, object p2, eBuffType p3, long p4, float p5, int p6, int p7, int p8);
    [XLua.HotfixDelegateAttribute]
    public delegate eBuffEffectType __Gen_Hotfix_Delegate316(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate eSkillBuffType __Gen_Hotfix_Delegate317(object p0);
    /// <summary>
    /// This takes the same eBuffType and long pieces as 315 but fewer of them, with an instance
    /// first and no result.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate318(object p0, int p1, object p2, object p3, eBuffType p4, long p5, int p6);
    /// <summary>
    /// The two enums keep exact types between a float and a trailing object.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate DelayActPerformInfo __Gen_Hotfix_Delegate319(object p0, float p1, eDelayActionType p2, eDelayActTriggerType p3, object p4);
    [XLua.HotfixDelegateAttribute]
    public delegate HeadTextEffectManager __Gen_Hotfix_Delegate32();
    /// <summary>
    /// There is no instance slot, so the leading int is an ordinary argument rather than an
    /// instance.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate DelayDamageInfos __Gen_Hotfix_Delegate320(int p0, object p1, object p2);
    [XLua.HotfixDelegateAttribute]
    public delegate DelayHitMoveActionInfo __Gen_Hotfix_Delegate321(object p0, int p1, UnityEngine.Vector2 p2);
    [XLua.HotfixDelegateAttribute]
    public delegate FollowerAI __Gen_Hotfix_Delegate322(object p0);
    /// <summary>
    /// This and 324 form the getter and setter pair of shapes for eFollowState. 327 tests a state
    /// and returns bool.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate eFollowState __Gen_Hotfix_Delegate323(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate324(object p0, eFollowState p1);
    [XLua.HotfixDelegateAttribute]
    public delegate BaseController __Gen_Hotfix_Delegate325(object p0, object p1);
    [XLua.HotfixDelegateAttribute]
    public delegate BaseController __Gen_Hotfix_Delegate326(object p0, float p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate327(object p0, eFollowState p1);
    /// <summary>
    /// Four object arguments go in and a GameObject comes out, which may be null.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate328(object p0, object p1, object p2, object p3);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate329(object p0, UnityEngine.Vector3 p1, object p2, object p3, bool p4);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate33(object p0, object p1, int p2, int p3, int p4, int p5);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate330(object p0, object p1, int p2, int p3, bool p4);
    /// <summary>
    /// A float goes in and a double comes out. Each float value is exactly representable as a
    /// double.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate double __Gen_Hotfix_Delegate331(object p0, float p1);
    [XLua.HotfixDelegateAttribute]
    public delegate AutoSkillInfo __Gen_Hotfix_Delegate332(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate333(object p0, int p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate334(object p0, int p1, int p2, bool p3, bool p4, UnityEngine.Vector2 p5, bool p6);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate335(object p0, int p1, object p2, object p3, bool p4, UnityEngine.Vector2 p5);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate336(object p0, object p1, bool p2, bool p3, UnityEngine.Vector2 p4, bool p5);
    /// <summary>
    /// At ten parameters each, 337 and 338 have the longest lists here. Vector2 values appear in
    /// the middle and at the end.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate337(object p0, object p1, UnityEngine.Vector2 p2, int p3, object p4, object p5, int p6, int p7, bool p8, UnityEngine.Vector2 p9);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate338(object p0, object p1, object p2, int p3, UnityEngine.Vector2 p4, int p5, object p6, bool p7, bool p8, UnityEngine.Vector2 p9);
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate339(object p0, float p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate34(object p0, object p1, bool p2);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate340(object p0, object p1);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate341(object p0, object p1, UnityEngine.Vector3 p2, int p3, int p4);
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate342(object p0, int p1, bool p2);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate343(object p0, object p1, UnityEngine.Vector2 p2, object p3, object p4, object p5, bool p6, UnityEngine.Vector2 p7);
    /// <summary>
    /// This takes nothing. 345 to 350 take only value or object arguments, and none of them has an
    /// instance slot.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate EmptyCommonStateParams __Gen_Hotfix_Delegate344();
    [XLua.HotfixDelegateAttribute]
    public delegate BornStateParams __Gen_Hotfix_Delegate345(int p0);
    [XLua.HotfixDelegateAttribute]
    public delegate ChuangongStateParams __Gen_Hotfix_Delegate346(int p0);
    [XLua.HotfixDelegateAttribute]
    public delegate DeathStateParams __Gen_Hotfix_Delegate347(int p0, object p1);
    /// <summary>
    /// With no leading object, the Vector2 is the first real argument rather than an instance.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate UnderAttackStateParams __Gen_Hotfix_Delegate348(UnityEngine.Vector2 p0, int p1, bool p2);
    [XLua.HotfixDelegateAttribute]
    public delegate AttackStateParam __Gen_Hotfix_Delegate349(int p0, object p1, UnityEngine.Vector2 p2, int p3, int p4);
    [XLua.HotfixDelegateAttribute]
    public delegate HeadTextDisplay __Gen_Hotfix_Delegate35(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate JumpStateParam __Gen_Hotfix_Delegate350(int p0);
    [XLua.HotfixDelegateAttribute]
    public delegate EventInnerDataStruct __Gen_Hotfix_Delegate351();
    /// <summary>
    /// string[] keeps its exact array type instead of being widened to object.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate352(object p0, object p1, string[] p2);
    /// <summary>
    /// Delegates 353 to 356 form getter and setter pairs of shapes for ObjectState and
    /// SubObjectType.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate ObjectState __Gen_Hotfix_Delegate353(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate354(object p0, ObjectState p1);
    [XLua.HotfixDelegateAttribute]
    public delegate SubObjectType __Gen_Hotfix_Delegate355(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate356(object p0, SubObjectType p1);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate357(object p0, eGameAIMode p1);
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate358(object p0, object p1, bool p2);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate359(object p0, int p1, float p2, object p3, object p4, int p5);
    [XLua.HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate36(object p0, int p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate360(object p0, UnityEngine.Vector3 p1, bool p2, bool p3, bool p4);
    /// <summary>
    /// 361 and 362 have identical parameter lists and differ only in returning nothing versus an
    /// IEnumerator. Delegate binding requires the return type to match as well.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate361(object p0, int p1, int p2, int p3, int p4, object p5, bool p6, object p7);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate362(object p0, int p1, int p2, int p3, int p4, object p5, bool p6, object p7);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate363(object p0, object p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate ElfController __Gen_Hotfix_Delegate364();
    /// <summary>
    /// A nested enum, ElfController.ElfType, stays exact in the last position.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate365(object p0, ObjectType p1, object p2, int p3, ElfController.ElfType p4);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate366(object p0, int p1, float p2, object p3, object p4);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate367(object p0, object p1, object p2, bool p3);
    [XLua.HotfixDelegateAttribute]
    public delegate NPCInfo __Gen_Hotfix_Delegate368(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate PlayController __Gen_Hotfix_Delegate369();
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate37(object p0, HeadWordsUsage p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate370(object p0, UnityEngine.Vector3 p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate BaseAttrInfo __Gen_Hotfix_Delegate371(object p0);
    /// <summary>
    /// The result is a Dictionary&lt;string, uint&gt; typed in full.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<string, uint> __Gen_Hotfix_Delegate372(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate373(object p0, object p1, object p2, int p3);
    /// <summary>
    /// Three uint values go in, and a string comes out.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate374(object p0, uint p1, uint p2, uint p3);
    /// <summary>
    /// p1 is a byte, so only values 0 to 255 fit without an explicit cast.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate375(object p0, byte p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate EquipInfo __Gen_Hotfix_Delegate376(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate377(object p0, object p1);
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate378(object p0, int p1, int p2, bool p3, bool p4);
    /// <summary>
    /// The three bools follow the int. 380 adds one more bool and returns an iterator instead.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate379(object p0, int p1, bool p2, bool p3);
    [XLua.HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate38(object p0, HeadWordsUsage p1, int p2, int p3);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate380(object p0, int p1, bool p2, bool p3, bool p4);
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.SkinnedMeshRenderer __Gen_Hotfix_Delegate381(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate382(object p0, int p1, bool p2, object p3);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate383(object p0, int p1, bool p2, int p3, object p4);
    /// <summary>
    /// This returns an int from two ints and one bool. 378 adds a second bool, so the two do not
    /// interchange.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate384(object p0, int p1, int p2, bool p3);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate385(object p0, int p1, object p2, bool p3, object p4);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate386(object p0, int p1, object p2, bool p3, object p4, object p5);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate387(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate DropItemManager __Gen_Hotfix_Delegate388();
    /// <summary>
    /// 389 and 390 take the same kinds of argument in a different order, so each needs its own
    /// delegate.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate dropItem __Gen_Hotfix_Delegate389(object p0, int p1, int p2, object p3);
    [XLua.HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate39(object p0, HeadWordsUsage p1);
    [XLua.HotfixDelegateAttribute]
    public delegate dropItem __Gen_Hotfix_Delegate390(object p0, int p1, object p2, int p3);
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate391(object p0, object p1, float p2, int p3);
    [XLua.HotfixDelegateAttribute]
    public delegate dropItem __Gen_Hotfix_Delegate392(object p0, object p1);
    [XLua.HotfixDelegateAttribute]
    public delegate MonsterManager __Gen_Hotfix_Delegate393();
    [XLua.HotfixDelegateAttribute]
    public delegate MonsterController __Gen_Hotfix_Delegate394(object p0, int p1);
    [XLua.HotfixDelegateAttribute]
    public delegate BaseController __Gen_Hotfix_Delegate395(object p0, uint p1);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate396(object p0, int p1);
    [XLua.HotfixDelegateAttribute]
    public delegate MonsterController __Gen_Hotfix_Delegate397(object p0, object p1);
    [XLua.HotfixDelegateAttribute]
    public delegate NpcManager __Gen_Hotfix_Delegate398();
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate399(object p0, UnityEngine.Vector3 p1);
    /// <summary>
    /// Vector3 to Vector3 with no instance; the struct is copied both in and out.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate4(UnityEngine.Vector3 p0);
    [XLua.HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate40(object p0, int p1);
    [XLua.HotfixDelegateAttribute]
    public delegate NPCController __Gen_Hotfix_Delegate400(object p0, int p1);
    [XLua.HotfixDelegateAttribute]
    public delegate PartnerManager __Gen_Hotfix_Delegate401();
    [XLua.HotfixDelegateAttribute]
    public delegate PlayerManager __Gen_Hotfix_Delegate402();
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate403(object p0, object p1, uint p2, uint p3);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate404(object p0, object p1, bool p2, int p3);
    [XLua.HotfixDelegateAttribute]
    public delegate skillsInfo __Gen_Hotfix_Delegate405(object p0, object p1, bool p2, int p3);
    [XLua.HotfixDelegateAttribute]
    public delegate skillsInfo __Gen_Hotfix_Delegate406(object p0, int p1, bool p2);
    /// <summary>
    /// The return type is written with its full namespace, com.game.data.bean.T_base_skill_release.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate com.game.data.bean.T_base_skill_release __Gen_Hotfix_Delegate407(object p0, int p1);
    [XLua.HotfixDelegateAttribute]
    public delegate skillsInfo __Gen_Hotfix_Delegate408(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate skillsInfo __Gen_Hotfix_Delegate409(object p0, object p1, bool p2);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate41(object p0, object p1, int p2, int p3, int p4);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate410(object p0, object p1, int p2, bool p3);
    [XLua.HotfixDelegateAttribute]
    public delegate RemotePlayerManager __Gen_Hotfix_Delegate411();
    [XLua.HotfixDelegateAttribute]
    public delegate uint __Gen_Hotfix_Delegate412(object p0, object p1);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate413(object p0, int p1, bool p2, object p3, int p4);
    /// <summary>
    /// The return type Com.Message.obretix_wwSkillPosMsg is kept exact. Two ints follow the
    /// instance.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate Com.Message.obretix_wwSkillPosMsg __Gen_Hotfix_Delegate414(object p0, int p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate415(object p0, UnityEngine.Vector2 p1, int p2);
    [XLua.HotfixDelegateAttribute]
    public delegate ShaderEfectManagerN __Gen_Hotfix_Delegate416();
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<UnityEngine.Material> __Gen_Hotfix_Delegate417(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate418(object p0, eShaderEffectType p1, object p2);
    /// <summary>
    /// With an out parameter, a handler must assign p1 before returning. The type must be exactly
    /// ShaderEffctUpdate, because out parameters allow no widening.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate419(object p0, out ShaderEffctUpdate p1);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate42(object p0, object p1, HeadWordsUsage p2, object p3, float p4, int p5);
    [XLua.HotfixDelegateAttribute]
    public delegate eShaderEffectType __Gen_Hotfix_Delegate420(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate421(object p0, eShaderEffectType p1);
    [XLua.HotfixDelegateAttribute]
    public delegate SkillCdController __Gen_Hotfix_Delegate422();
    /// <summary>
    /// 423 and 424 take the same (int, float) arguments. One returns nothing and the other returns
    /// an iterator.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate423(object p0, int p1, float p2);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate424(object p0, int p1, float p2);
    [XLua.HotfixDelegateAttribute]
    public delegate SkillChangeController __Gen_Hotfix_Delegate425();
    /// <summary>
    /// Two Vector3 values and a float are copied in; nothing comes back.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate426(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, float p3);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate427(object p0, UnityEngine.Vector3 p1, float p2, object p3, object p4);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate428(object p0, int p1, int p2, bool p3, object p4);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate429(object p0, bool p1, int p2, int p3);
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate43(object p0, object p1);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate430(object p0, bool p1, object p2, long p3);
    /// <summary>
    /// Nine parameters end in three uints. The bool in the middle is matched by position like the
    /// rest.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate431(object p0, object p1, object p2, uint p3, bool p4, object p5, uint p6, uint p7, uint p8);
    /// <summary>
    /// Eight object parameters make the widest shape in this file. It fits an instance member with
    /// seven reference arguments of any class.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate432(object p0, object p1, object p2, object p3, object p4, object p5, object p6, object p7);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate433(object p0, object p1, object p2, object p3, object p4, object p5, float p6, int p7);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate434(object p0, bool p1, object p2, object p3, UnityEngine.Vector3 p4, int p5);
    [XLua.HotfixDelegateAttribute]
    public delegate inviteItem __Gen_Hotfix_Delegate435(object p0);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate436(object p0, int p1, int p2, int p3, int p4, bool p5);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate437(object p0, object p1, int p2, int p3, int p4, bool p5);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate438(object p0, object p1, int p2, object p3);
    [XLua.HotfixDelegateAttribute]
    public delegate teamItem __Gen_Hotfix_Delegate439(object p0);
    /// <summary>
    /// Three object arguments after the instance produce an int.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate44(object p0, object p1, object p2, object p3);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate440(object p0, object p1, object p2, bool p3, bool p4);
    [XLua.HotfixDelegateAttribute]
    public delegate UIToolTipManager __Gen_Hotfix_Delegate441();
    /// <summary>
    /// Delegates 442 to 446 all place a bool straight after the instance. They differ in what
    /// follows, so none can replace another.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate442(object p0, bool p1, object p2, bool p3);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate443(object p0, bool p1, int p2, UnityEngine.Vector3 p3);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate444(object p0, bool p1, object p2, UnityEngine.Vector3 p3, object p4);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate445(object p0, bool p1, int p2, int p3, int p4, int p5);
    /// <summary>
    /// This is the last delegate: a bool, an object and three ints after the instance, with no
    /// result.
    /// </summary>
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate446(object p0, bool p1, object p2, int p3, int p4, int p5);
}
