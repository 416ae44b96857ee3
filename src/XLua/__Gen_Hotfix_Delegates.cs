/*
 * Declares extra delegate types in the XLua namespace, each marked with HotfixDelegateAttribute so
 * that xLua's hotfix code can use it as the typed shape of a patched member's call. None of these
 * types runs anything by itself. A call through one passes the values in the patched member's
 * order, with object standing in front where there is a receiver. The trailing number in each name
 * is what ties a type to its place in the bridge's overload order, so renaming, renumbering or
 * changing a parameter list would pair a slot with the wrong shape.
 */
namespace XLua
{
    // Hotfix delegates that the [Hotfix] slots and DelegateBridge.GetDelegateByType name but the
    // generated delegate files leave out. Each signature is that of the bridge overload generated
    // for it (the overloads follow the delegate numbers in order), or, with no overload, that of
    // the patched member: the receiver and reference-type arguments as object, value types as
    // they are, the member's own return type.
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate0(object p0);

    /// <summary>
    /// No parameters at all, so neither a receiver nor any argument reaches the patch: the member
    /// this covers is static and parameterless, returning APP.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate APP __Gen_Hotfix_Delegate1();

    /// <summary>
    /// The same empty shape as Delegate1, but it returns DebugTrace, and a delegate type fixes its
    /// return type, so the two cannot share one delegate.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate DebugTrace __Gen_Hotfix_Delegate2();

    /// <summary>
    /// Seven arguments in member order: four objects, two bools passed by value, then a last
    /// object. A patch must return a generic enumerator of UnityEngine.WWW, unlike the non-generic
    /// IEnumerator of Delegate137 and the others.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.IEnumerator<UnityEngine.WWW> __Gen_Hotfix_Delegate9(object p0, object p1, object p2, object p3, bool p4, bool p5, object p6);

    /// <summary>
    /// A single object argument returning bool. The shape alone does not show whether p0 is a
    /// receiver or the lone reference argument of a static member.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate10(object p0);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate11(object p0, int p1);

    /// <summary>
    /// Delegates 11, 12 and 13 take the same object-then-int arguments, and only their return types
    /// keep them apart.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate skillsInfo __Gen_Hotfix_Delegate12(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate13(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate14(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate15(object p0, int p1, int p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate16(object p0, int p1);

    /// <summary>
    /// KeyValuePair is a struct, so the pair comes by value with its int key and int value instead
    /// of being boxed into object.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate17(System.Collections.Generic.KeyValuePair<int, int> p0);

    /// <summary>
    /// The first parameter is a uint, not object, so no receiver stands in front and p0 is the
    /// member's own value-type argument.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate18(uint p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate19(object p0);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate20(uint p0);

    /// <summary>
    /// The string array keeps its type instead of being widened to object. The patch gets the
    /// caller's array instance, so element changes are seen by the caller.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate21(object p0, string[] p1);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate22(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate23(object p0, object p1, object p2);

    /// <summary>
    /// Color and float are structs and keep their types, so they pass without boxing; only p0 is
    /// widened to object.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate24(object p0, int p1, UnityEngine.Color p2, float p3);

    /// <summary>
    /// Delegates 85 to 98 take only numbers and Unity math structs with no object in front, so each
    /// covers a static member whose values all travel by copy.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate85(float p0, float p1, float p2, float p3);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate86(int p0, int p1, int p2, int p3);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate87(float p0, float p1, float p2);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate88(int p0, int p1, int p2);

    [HotfixDelegateAttribute()]
    public delegate float __Gen_Hotfix_Delegate89(float p0, float p1, float p2, float p3);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate90(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate91(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2);

    /// <summary>
    /// Two object arguments with a Matrix4x4 result, which the patch hands back by value.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Matrix4x4 __Gen_Hotfix_Delegate92(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate93(UnityEngine.Matrix4x4 p0, UnityEngine.Vector3 p1);

    /// <summary>
    /// The matrix arrives as a copy, so any effect the patch has on the caller's data must go
    /// through p1.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate94(UnityEngine.Matrix4x4 p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Quaternion __Gen_Hotfix_Delegate95(UnityEngine.Matrix4x4 p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Matrix4x4 __Gen_Hotfix_Delegate96(UnityEngine.Quaternion p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Matrix4x4 __Gen_Hotfix_Delegate97(UnityEngine.Quaternion p0, UnityEngine.Vector3 p1);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Matrix4x4 __Gen_Hotfix_Delegate98(UnityEngine.Matrix4x4 p0, UnityEngine.Matrix4x4 p1, float p2);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate133(object p0, float p1);

    /// <summary>
    /// Returns the non-generic System.Collections.IEnumerator: the caller gets whatever enumerator
    /// object the patch builds.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate137(object p0, float p1);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate138(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1);

    [HotfixDelegateAttribute()]
    public delegate byte[] __Gen_Hotfix_Delegate140(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate ShakeParamConfig __Gen_Hotfix_Delegate143(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate AtlasCtrlConfig __Gen_Hotfix_Delegate146(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate TimeScaleCurve __Gen_Hotfix_Delegate150(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate SystemSettingConfig __Gen_Hotfix_Delegate153(object p0, int p1);

    /// <summary>
    /// An int in and a bool out, with no receiver: the only argument is the member's own int.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate156(int p0);

    [HotfixDelegateAttribute()]
    public delegate float __Gen_Hotfix_Delegate158(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate160(object p0, object p1, float p2, int p3, int p4, bool p5);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate161(object p0, object p1, bool p2, bool p3);

    /// <summary>
    /// Three out parameters. Any C# method bound to this must assign p2, p3 and p4 before it
    /// returns, and the caller reads them afterwards. p4 is the list reference itself, so a new
    /// list or null can be handed back.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate162(object p0, object p1, out int p2, out int p3, out System.Collections.Generic.List<int> p4);

    /// <summary>
    /// One out parameter holding a dictionary from string to string lists; as with Delegate162, it
    /// has to be set before the call returns.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate163(object p0, object p1, out System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> p2);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate164(object p0, UnityEngine.Vector3 p1, object p2);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate165(object p0, UnityEngine.Vector3 p1, object p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate166(object p0, UnityEngine.Vector3 p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate167(object p0, int p1, object p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate168(object p0, bool p1, object p2, UnityEngine.Vector3 p3, object p4, object p5);

    [HotfixDelegateAttribute()]
    public delegate BagItem __Gen_Hotfix_Delegate169(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate170(object p0, bool p1, object p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate171(object p0, bool p1, object p2, object p3, object p4);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate172(object p0);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate173(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate174(object p0, object p1);

    /// <summary>
    /// ref bool: the caller's flag goes in with its current value, and whatever p2 holds when the
    /// patch ends is what the caller sees.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate175(object p0, object p1, ref bool p2);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate176(object p0, object p1, object p2);

    /// <summary>
    /// Returns UnityEngine.Rect, a struct, by value; Delegate224 passes a Rect the other way, as an
    /// argument.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate177(object p0);

    [HotfixDelegateAttribute()]
    public delegate string[] __Gen_Hotfix_Delegate178(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate uint __Gen_Hotfix_Delegate179(object p0);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate180(object p0, bool p1);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate181(int p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate182(int p0, object p1);

    /// <summary>
    /// The int array keeps its element type, as the arrays of Delegate21 and Delegate223 do.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate183(int p0, int[] p1);

    [HotfixDelegateAttribute()]
    public delegate string __Gen_Hotfix_Delegate184(float p0);

    [HotfixDelegateAttribute()]
    public delegate double __Gen_Hotfix_Delegate185(object p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate186(object p0, int p1, int p2, bool p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate187(object p0, uint p1);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate188(object p0, bool p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate189(object p0, uint p1, uint p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate190(object p0, int p1, uint p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate191(object p0, double p1, uint p2);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate192(object p0, uint p1);

    [HotfixDelegateAttribute()]
    public delegate uint __Gen_Hotfix_Delegate193(object p0, uint p1);

    [HotfixDelegateAttribute()]
    public delegate double __Gen_Hotfix_Delegate194(object p0, uint p1);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate195(object p0, int p1, object p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate byte[] __Gen_Hotfix_Delegate196(object p0, uint p1, object p2);

    /// <summary>
    /// ushort stays ushort. Value types are not widened, so each integer width needs its own shape,
    /// as Delegate187 has for uint.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate197(object p0, ushort p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate198(object p0, uint p1, object p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate199(int p0, object p1, int p2, int p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate200(int p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate201(int p0, int p1, int p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate202(int p0, bool p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate203(object p0, uint p1, object p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate204(int p0, object p1, int p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate205(int p0, uint p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate206(UnityEngine.Vector3 p0);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate207(int p0, int p1, int p2, int p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate208(int p0, int p1, object p2);

    /// <summary>
    /// Eight arguments: an int, an object, then six ints, read by position only, since p0 to p7
    /// carry no meaning.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate209(int p0, object p1, int p2, int p3, int p4, int p5, int p6, int p7);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate210(object p0, int p1, int p2, int p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate211(int p0, int p1, float p2, float p3);

    /// <summary>
    /// ref byte[]: the caller's array variable itself is passed, so a patch may put a different
    /// array in its place, with p2 travelling beside it as a uint.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate212(object p0, ref byte[] p1, uint p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate214(object p0, object p1, UnityEngine.Vector3 p2, object p3, object p4);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate215(object p0, bool p1, object p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate216(object p0, object p1, bool p2, float p3);

    [HotfixDelegateAttribute()]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate217(object p0, int p1);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate218(object p0);

    /// <summary>
    /// Parameterless like Delegate1, returning PadBase.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate PadBase __Gen_Hotfix_Delegate219();

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate220(object p0, object p1, object p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate221(object p0, object p1, object p2, object p3);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate222(object p0, int p1, object p2);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate223(object p0, PadBase[] p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate224(object p0, UnityEngine.Rect p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate225(object p0, bool p1, int p2);

    /// <summary>
    /// Delegates 226 to 229 share one argument, a PadBase-int KeyValuePair passed by value even
    /// though its key is a reference type. They differ only in returning bool, float, PadBase or
    /// int.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate226(System.Collections.Generic.KeyValuePair<PadBase, int> p0);

    [HotfixDelegateAttribute()]
    public delegate float __Gen_Hotfix_Delegate227(System.Collections.Generic.KeyValuePair<PadBase, int> p0);

    [HotfixDelegateAttribute()]
    public delegate PadBase __Gen_Hotfix_Delegate228(System.Collections.Generic.KeyValuePair<PadBase, int> p0);

    [HotfixDelegateAttribute()]
    public delegate int __Gen_Hotfix_Delegate229(System.Collections.Generic.KeyValuePair<PadBase, int> p0);

    /// <summary>
    /// Returns UnityEngine.Object, Unity's base object type, not System.Object.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate UnityEngine.Object __Gen_Hotfix_Delegate230(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate232(object p0, object p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate234(object p0, object p1, object p2, object p3, object p4);

    /// <summary>
    /// Seven object arguments, the widest all-object shape here; a member of that size with any
    /// value-type parameter needs a different delegate.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate235(object p0, object p1, object p2, object p3, object p4, object p5, object p6);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.Generic.List<GameFileVersionConfig> __Gen_Hotfix_Delegate237(object p0);

    [HotfixDelegateAttribute()]
    public delegate bool __Gen_Hotfix_Delegate238(object p0, object p1, object p2);

    [HotfixDelegateAttribute()]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate242(object p0, bool p1);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate243(object p0, object p1, object p2, object p3, object p4, object p5);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate244(object p0, float p1, object p2);

    [HotfixDelegateAttribute()]
    public delegate GameFileVersionConfig[] __Gen_Hotfix_Delegate245(object p0, int p1);

    /// <summary>
    /// TipsIconType keeps its own type instead of being widened to object as p0 is.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate860(object p0, TipsIconType p1);

    /// <summary>
    /// Four objects then four ints. The order follows the patched member, so moving the ints would
    /// break the match.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate863(object p0, object p1, object p2, object p3, int p4, int p5, int p6, int p7);

    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate864(object p0, object p1, bool p2, int p3, int p4);

    /// <summary>
    /// The bool at p1 sits between objects, and where each value type falls in the list is part of
    /// the shape that must match.
    /// </summary>
    [HotfixDelegateAttribute()]
    public delegate void __Gen_Hotfix_Delegate868(object p0, bool p1, object p2, object p3, object p4, object p5);
}
