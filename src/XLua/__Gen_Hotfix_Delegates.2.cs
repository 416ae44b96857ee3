/*
 * Declares more signature types for the hotfix bridge. Each delegate stands for one slot number,
 * and its parameters run receiver first, then the member's arguments in their declared order, so a
 * call passes values by position. The types hold no state and need no call order. C# delegate
 * types are nominal, so two delegates with the same signature stay separate types that will not
 * convert into each other. Renumbering or merging them breaks every place that names the old type.
 */
namespace XLua
{
    // More hotfix delegates that GetDelegateByType names and no generated file defines, on the rule of
    // __Gen_Hotfix_Delegates.cs: the signature of the bridge overload generated for it (the overloads
    // follow the delegate numbers in order), or, with no overload, that of the patched member (the
    // receiver and reference-type arguments as object, value types as they are, the member's own
    // return type). With neither an overload nor a slot whose member is known, the bridge name of the
    // branch gives the return type and the member is taken as an instance member without arguments
    // (the receiver alone, object p0).
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Matrix4x4 __Gen_Hotfix_Delegate99(object p0);

    /// <summary>
    /// Same signature as 99 but a distinct type: a delegate created as one cannot be assigned to a
    /// variable of the other, so each number keeps its own declaration.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Matrix4x4 __Gen_Hotfix_Delegate100(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate101(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate102(object p0);

    /// <summary>
    /// Quaternion is a struct, so the result comes back by value without boxing, and the caller
    /// gets its own copy to change freely.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Quaternion __Gen_Hotfix_Delegate103(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate104(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate105(object p0);

    /// <summary>
    /// The float[] result is a reference: a caller that writes into it writes into the same array
    /// the hotfix returned, not a copy.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate float[] __Gen_Hotfix_Delegate106(object p0);

    [HotfixDelegateAttribute()]
    public delegate float __Gen_Hotfix_Delegate107(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate108(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate109(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate110(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate111(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate112(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate113(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate114(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate115(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate116(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate117(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate118(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate119(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate120(object p0);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate121(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate122(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate123(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate124(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate125(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate126(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate127(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate128(object p0);

    [HotfixDelegateAttribute()]
    public delegate string[] __Gen_Hotfix_Delegate129(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate130(object p0);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate131(object p0);

    [HotfixDelegateAttribute()]
    public delegate eDeviceQualityLevel __Gen_Hotfix_Delegate132(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate134(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate135(object p0);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate136(object p0);

    /// <summary>
    /// The int argument stays unboxed while the receiver is object, so a call passing 3 to the
    /// member reads d(receiver, 3).
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate PlayerAndEquipModel __Gen_Hotfix_Delegate139(object p0, int p1);

    /// <summary>
    /// Both parameters are object, the receiver and one reference-type argument, so the hotfix must
    /// cast p1 back itself; a wrong runtime type fails at that cast, not at the call.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate ArtRes __Gen_Hotfix_Delegate141(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate Skill __Gen_Hotfix_Delegate142(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate Rechargeinfo __Gen_Hotfix_Delegate144(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate CameraViewParamConfig __Gen_Hotfix_Delegate145(object p0, int p1);

    /// <summary>
    /// The two int arguments keep the member's order: first 4 and second 7 give d(receiver, 4, 7);
    /// swapping p1 and p2 still compiles but passes them crossed.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate HeadColorConifg __Gen_Hotfix_Delegate147(object p0, int p1, int p2);

    /// <summary>
    /// The list is returned by reference, so a caller that adds to it changes the list the hotfix
    /// holds.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<MapCacheConfig> __Gen_Hotfix_Delegate148(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate CameraCurve __Gen_Hotfix_Delegate149(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate LockBossCameraConfig __Gen_Hotfix_Delegate151(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate GuildData __Gen_Hotfix_Delegate152(object p0, int p1, int p2);

    [HotfixDelegateAttribute()]
    public delegate OpenSystemPageData __Gen_Hotfix_Delegate154(object p0, int p1, int p2);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate155(object p0, eBagItemClassifyType[] p1);

    /// <summary>
    /// Two enum-typed arguments and an int follow the receiver unboxed and in order; the delegate
    /// returns void, so no result comes back to the caller.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate157(object p0, eAiConditionType p1, eMonsterAiParam p2, int p3);

    /// <summary>
    /// No parameters at all, hence no receiver slot: this shape serves a member that is called
    /// without an instance and without arguments.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate SkillsData __Gen_Hotfix_Delegate159();

    /// <summary>
    /// Ten slots in the member's argument order: the ints at p2 and p4 and the Vector3 at p7 keep
    /// their types, and every other argument travels as object; adding or moving one argument in
    /// the patched member shifts every later position.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate CustomPopupList __Gen_Hotfix_Delegate213(object p0, object p1, int p2, object p3, int p4, object p5, object p6, UnityEngine.Vector3 p7, object p8, object p9);

    /// <summary>
    /// Parameterless like 159, with no receiver and no arguments.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate BackGroundDownLoad __Gen_Hotfix_Delegate231();

    [HotfixDelegateAttribute()]
    public delegate ConfirmDialogUpdate __Gen_Hotfix_Delegate233();

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate236(object p0);

    [HotfixDelegateAttribute()]
    public delegate IPlatformUpdate __Gen_Hotfix_Delegate239(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate240(object p0, LanguageType p1);

    /// <summary>
    /// p1 is typed as the nested UpdateStep_Base.Step, so renaming or moving that type changes this
    /// signature too.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate241(object p0, UpdateStep_Base.Step p1);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate842(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate843(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate844(object p0);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate845(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate846(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate847(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate848(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate849(object p0);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate850(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate851(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate852(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate853(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate854(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate855(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate856(object p0);

    [HotfixDelegateAttribute()]
    public delegate float[] __Gen_Hotfix_Delegate857(object p0);

    /// <summary>
    /// The float at p1 stays unboxed between the receiver and three object arguments, as in
    /// d(receiver, 0.5f, a, b, c).
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate858(object p0, float p1, object p2, object p3, object p4);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate859(object p0);

    [HotfixDelegateAttribute()]
    public delegate template_main_team __Gen_Hotfix_Delegate861(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate862(object p0);

    [HotfixDelegateAttribute()]
    public delegate BuffBeiDongSkill __Gen_Hotfix_Delegate865(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<BuffItem> __Gen_Hotfix_Delegate866(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<BuffSkill> __Gen_Hotfix_Delegate867(object p0);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate869(object p0);

    [HotfixDelegateAttribute()]
    public delegate TipsIconType __Gen_Hotfix_Delegate870(object p0);

    [HotfixDelegateAttribute()]
    public delegate RichText __Gen_Hotfix_Delegate871(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate872(object p0);

    /// <summary>
    /// Only the enumerator object is handed back; stepping through it is left to the caller.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate873(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate874(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate875(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate876(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate877(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate878(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate879(object p0);

    /// <summary>
    /// System.IntPtr is a struct as wide as a pointer in the running process, 4 bytes in a 32-bit
    /// one and 8 in a 64-bit one, so 880 and 881 return such values unboxed.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.IntPtr __Gen_Hotfix_Delegate880(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.IntPtr __Gen_Hotfix_Delegate881(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Mesh __Gen_Hotfix_Delegate882(object p0);

    [HotfixDelegateAttribute()]
    public delegate PlatformSdkConnector __Gen_Hotfix_Delegate883(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.AndroidJavaObject __Gen_Hotfix_Delegate884(object p0);

    /// <summary>
    /// The byte[] is returned by reference, so changes the caller makes to it show in every holder
    /// of that array.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate byte[] __Gen_Hotfix_Delegate885(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.IO.MemoryStream __Gen_Hotfix_Delegate886(object p0);

    /// <summary>
    /// A byte result keeps its width: 300 cannot come back through 887, since byte holds only 0 to
    /// 255.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate byte __Gen_Hotfix_Delegate887(object p0);

    /// <summary>
    /// short holds -32768 to 32767, and the value comes back at that width with no widening on
    /// return.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate short __Gen_Hotfix_Delegate888(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate889(object p0);
}
