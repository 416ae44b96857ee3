/*
 * Turns a requested delegate Type into a new delegate bound to a method group of this
 * DelegateBridge, as the override of DelegateBridgeBase.GetDelegateByType. The one method compares
 * the incoming Type with a fixed list of delegate types in order, and the first match constructs
 * that delegate over a named method group, so C# overload resolution picks the form whose
 * signature fits that delegate type. Many delegate types share one method group name, so every
 * such name must offer a form compatible with each delegate type that uses it. A type not on the
 * list, null included, falls through to an InvalidCastException that names the type. Nothing is
 * cached: each call allocates a fresh delegate.
 */
using System;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Checks run top to bottom with ==, which compares runtime Type objects by identity. Only
        /// the exact delegate type matches: a derived type, a generic with other type arguments, or
        /// an interface never does. Every listed type appears once, so reordering the branches
        /// changes only lookup cost, not which branch wins. The list has 901 entries: 11
        /// System.Action forms, then __Gen_Hotfix_Delegate0 to __Gen_Hotfix_Delegate889. A request
        /// for Delegate889 matches on the 901st comparison, and an unlisted type pays all 901
        /// comparisons before the throw.
        /// </summary>
        public override Delegate GetDelegateByType(Type type)
        {
            // The parameterless System.Action comes first and binds to SystemVoid. For this line
            // the compiler chooses the SystemVoid form that takes no arguments.
            if (type == typeof(System.Action))
            {
                // A new delegate object is created on every call, so two calls for the same type
                // return different references. Delegate.Equals still compares target and method,
                // so the two instances compare equal even though their references differ.
                return new System.Action(SystemVoid);
            }
            
            // Action<bool> also names SystemVoid, so a SystemVoid form accepting one bool must
            // exist beside the parameterless one. If that form is removed or its parameter type
            // changes, only this line stops compiling.
            if (type == typeof(System.Action<bool>))
            {
                // Method group conversion does not convert value-type parameters. A SystemVoid
                // form taking int or object would not bind here; only a form whose parameter is
                // exactly bool does.
                return new System.Action<bool>(SystemVoid);
            }
            
            // GuiBagItem is a project type used as the single argument. For a reference-type
            // parameter, method group conversion also accepts a SystemVoid form whose parameter is
            // a base type of GuiBagItem. When more than one form fits, the most specific one wins.
            if (type == typeof(System.Action<GuiBagItem>))
            {
                return new System.Action<GuiBagItem>(SystemVoid);
            }
            
            // If template_main_team is renamed, both this typeof test and the SystemVoid form that
            // accepts it must change together. Delegate861 further down binds
            // this.template_main_team, a separate group with the same name as this type.
            if (type == typeof(System.Action<template_main_team>))
            {
                return new System.Action<template_main_team>(SystemVoid);
            }
            
            // Unlike the reference-type cases above, float gets no variance. A SystemVoid form
            // taking double will not bind even though float widens to double in ordinary calls.
            if (type == typeof(System.Action<float>))
            {
                return new System.Action<float>(SystemVoid);
            }
            
            // The same applies to int. A SystemVoid(long) form would not satisfy Action<int>.
            if (type == typeof(System.Action<int>))
            {
                return new System.Action<int>(SystemVoid);
            }
            
            // Delegate770 further down binds a different group, SimpleJSONJSONNode, so a
            // JSONNode-related signature there does not route through this SystemVoid form.
            if (type == typeof(System.Action<SimpleJSON.JSONNode>))
            {
                return new System.Action<SimpleJSON.JSONNode>(SystemVoid);
            }
            
            // This is the first two-parameter Action. Parameter order is part of the match, so
            // SystemVoid(string, uint) fits and SystemVoid(uint, string) does not.
            if (type == typeof(System.Action<string, uint>))
            {
                return new System.Action<string, uint>(SystemVoid);
            }
            
            // Delegate661 binds this.clan_base_info, not SystemVoid, so the two paths for
            // clan_base_info values are independent.
            if (type == typeof(System.Action<uint, clan_base_info>))
            {
                return new System.Action<uint, clan_base_info>(SystemVoid);
            }
            
            // GameObject is a Unity reference type. Base-type parameter variance applies here the
            // same way as for GuiBagItem.
            if (type == typeof(System.Action<UnityEngine.GameObject>))
            {
                return new System.Action<UnityEngine.GameObject>(SystemVoid);
            }
            
            // ModePanel is the last System.Action form. From the next branch on, the list runs
            // through the numbered __Gen_Hotfix_Delegate types, 0 to 889, without gaps.
            if (type == typeof(System.Action<ModePanel>))
            {
                return new System.Action<ModePanel>(SystemVoid);
            }
            
            // Delegate0 uses the same SystemVoid group as the Action forms. If its signature
            // equals one of theirs, the same SystemVoid form serves both.
            if (type == typeof(__Gen_Hotfix_Delegate0))
            {
                return new __Gen_Hotfix_Delegate0(SystemVoid);
            }
            
            // This is the first this-qualified target. A this. prefix can only name an instance
            // member, so the returned delegate's Target is this bridge, and invoking it later runs
            // on this same bridge instance.
            if (type == typeof(__Gen_Hotfix_Delegate1))
            {
                // APP is not bound by any other branch in this method, so changing its signature
                // affects only Delegate1.
                return new __Gen_Hotfix_Delegate1(this.APP);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate2))
            {
                // DebugTrace is bound only here. Like APP, it is an instance group captured with
                // this bridge as Target.
                return new __Gen_Hotfix_Delegate2(this.DebugTrace);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate3))
            {
                // SystemVoid is also the target for Delegate5, 6 and 7 right after Delegate4, so
                // that group must provide a form for each of those delegate signatures.
                return new __Gen_Hotfix_Delegate3(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate4))
            {
                // UnityEngineVector3 first appears here and recurs for Delegate43, 75, 77, 90, 91,
                // 93, 102, 104, 108, 111, 124–126, 757, 776, 805, 833 and 843. A change to any of
                // its forms must keep all of those compatible.
                return new __Gen_Hotfix_Delegate4(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate5))
            {
                return new __Gen_Hotfix_Delegate5(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate6))
            {
                return new __Gen_Hotfix_Delegate6(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate7))
            {
                return new __Gen_Hotfix_Delegate7(SystemVoid);
            }
            
            // Delegate8 and Delegate9 bind the same group back to back. Either their signatures
            // coincide, or the group offers a separate form for each.
            if (type == typeof(__Gen_Hotfix_Delegate8))
            {
                return new __Gen_Hotfix_Delegate8(SystemCollectionsGenericIEnumerator_1UnityEngineWWW);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate9))
            {
                return new __Gen_Hotfix_Delegate9(SystemCollectionsGenericIEnumerator_1UnityEngineWWW);
            }
            
            // SystemBoolean starts here with Delegate10 and 11. It recurs through most of the
            // list, so it carries forms for many different delegate signatures.
            if (type == typeof(__Gen_Hotfix_Delegate10))
            {
                return new __Gen_Hotfix_Delegate10(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate11))
            {
                return new __Gen_Hotfix_Delegate11(SystemBoolean);
            }
            
            // skillsInfo is an instance group that Delegate405, 406, 408 and 409 also bind. A
            // signature change on one of its forms can affect any of those five delegate types.
            if (type == typeof(__Gen_Hotfix_Delegate12))
            {
                return new __Gen_Hotfix_Delegate12(this.skillsInfo);
            }
            
            // SystemInt32 first appears for Delegate13 and 14. Like SystemBoolean, it is reused
            // far down the list.
            if (type == typeof(__Gen_Hotfix_Delegate13))
            {
                return new __Gen_Hotfix_Delegate13(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate14))
            {
                return new __Gen_Hotfix_Delegate14(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate15))
            {
                return new __Gen_Hotfix_Delegate15(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate16))
            {
                return new __Gen_Hotfix_Delegate16(SystemVoid);
            }
            
            // SystemInt32 comes back for Delegate17 between two SystemVoid branches. Adjacent
            // numbering says nothing about a shared signature; only the bound group name links
            // them.
            if (type == typeof(__Gen_Hotfix_Delegate17))
            {
                return new __Gen_Hotfix_Delegate17(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate18))
            {
                return new __Gen_Hotfix_Delegate18(SystemVoid);
            }
            
            // SystemString is bound by Delegate19, 20 and 21 in a row, and again by many later
            // delegates.
            if (type == typeof(__Gen_Hotfix_Delegate19))
            {
                return new __Gen_Hotfix_Delegate19(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate20))
            {
                return new __Gen_Hotfix_Delegate20(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate21))
            {
                return new __Gen_Hotfix_Delegate21(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate22))
            {
                return new __Gen_Hotfix_Delegate22(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate23))
            {
                return new __Gen_Hotfix_Delegate23(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate24))
            {
                return new __Gen_Hotfix_Delegate24(SystemVoid);
            }
            
            // BaseController is an instance group reused by Delegate325, 326, 395 and 753. All
            // five must stay compatible with its available forms.
            if (type == typeof(__Gen_Hotfix_Delegate25))
            {
                return new __Gen_Hotfix_Delegate25(this.BaseController);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate26))
            {
                return new __Gen_Hotfix_Delegate26(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate27))
            {
                return new __Gen_Hotfix_Delegate27(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate28))
            {
                return new __Gen_Hotfix_Delegate28(SystemVoid);
            }
            
            // This group name is bound only here. Its forms must match Delegate29's exact
            // signature.
            if (type == typeof(__Gen_Hotfix_Delegate29))
            {
                return new __Gen_Hotfix_Delegate29(SystemCollectionsGenericDictionary_2SystemStringHeadTextDisplay);
            }
            
            // UnityEngineGameObject first appears here. It recurs for Delegate105, 164–166, 174,
            // 217, 252, 328, 632, 728, 730, 765 and 826.
            if (type == typeof(__Gen_Hotfix_Delegate30))
            {
                return new __Gen_Hotfix_Delegate30(UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate31))
            {
                return new __Gen_Hotfix_Delegate31(SystemVoid);
            }
            
            // HeadTextEffectManager is an instance group, so the delegate captures this bridge. No
            // other branch names it.
            if (type == typeof(__Gen_Hotfix_Delegate32))
            {
                return new __Gen_Hotfix_Delegate32(this.HeadTextEffectManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate33))
            {
                return new __Gen_Hotfix_Delegate33(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate34))
            {
                return new __Gen_Hotfix_Delegate34(SystemVoid);
            }
            
            // HeadTextDisplay appears only here as a bound group. The dictionary group bound by
            // Delegate29 is a different method name.
            if (type == typeof(__Gen_Hotfix_Delegate35))
            {
                return new __Gen_Hotfix_Delegate35(this.HeadTextDisplay);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate36))
            {
                return new __Gen_Hotfix_Delegate36(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate37))
            {
                return new __Gen_Hotfix_Delegate37(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate38))
            {
                return new __Gen_Hotfix_Delegate38(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate39))
            {
                return new __Gen_Hotfix_Delegate39(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate40))
            {
                return new __Gen_Hotfix_Delegate40(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate41))
            {
                return new __Gen_Hotfix_Delegate41(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate42))
            {
                return new __Gen_Hotfix_Delegate42(SystemVoid);
            }
            
            // Delegate43 reuses UnityEngineVector3 from Delegate4, far from that first use. Both
            // delegates depend on the same group.
            if (type == typeof(__Gen_Hotfix_Delegate43))
            {
                return new __Gen_Hotfix_Delegate43(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate44))
            {
                return new __Gen_Hotfix_Delegate44(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate45))
            {
                return new __Gen_Hotfix_Delegate45(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate46))
            {
                return new __Gen_Hotfix_Delegate46(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate47))
            {
                return new __Gen_Hotfix_Delegate47(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate48))
            {
                return new __Gen_Hotfix_Delegate48(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate49))
            {
                return new __Gen_Hotfix_Delegate49(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate50))
            {
                return new __Gen_Hotfix_Delegate50(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate51))
            {
                return new __Gen_Hotfix_Delegate51(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate52))
            {
                return new __Gen_Hotfix_Delegate52(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate53))
            {
                return new __Gen_Hotfix_Delegate53(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate54))
            {
                return new __Gen_Hotfix_Delegate54(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate55))
            {
                return new __Gen_Hotfix_Delegate55(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate56))
            {
                return new __Gen_Hotfix_Delegate56(SystemVoid);
            }
            
            // SystemCollectionsIEnumerator first appears here and recurs widely below. Each
            // delegate type that names it needs a matching form of that group.
            if (type == typeof(__Gen_Hotfix_Delegate57))
            {
                return new __Gen_Hotfix_Delegate57(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate58))
            {
                return new __Gen_Hotfix_Delegate58(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate59))
            {
                return new __Gen_Hotfix_Delegate59(SystemString);
            }
            
            // UnityEngineTransform is bound by Delegate60 and again by Delegate68 through 73 in an
            // unbroken run of six.
            if (type == typeof(__Gen_Hotfix_Delegate60))
            {
                return new __Gen_Hotfix_Delegate60(UnityEngineTransform);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate61))
            {
                return new __Gen_Hotfix_Delegate61(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate62))
            {
                return new __Gen_Hotfix_Delegate62(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate63))
            {
                return new __Gen_Hotfix_Delegate63(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate64))
            {
                return new __Gen_Hotfix_Delegate64(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate65))
            {
                return new __Gen_Hotfix_Delegate65(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate66))
            {
                return new __Gen_Hotfix_Delegate66(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate67))
            {
                return new __Gen_Hotfix_Delegate67(SystemBoolean);
            }
            
            // Delegate68–73 all bind UnityEngineTransform. A signature difference between any two
            // of them needs a separate form of that group.
            if (type == typeof(__Gen_Hotfix_Delegate68))
            {
                return new __Gen_Hotfix_Delegate68(UnityEngineTransform);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate69))
            {
                return new __Gen_Hotfix_Delegate69(UnityEngineTransform);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate70))
            {
                return new __Gen_Hotfix_Delegate70(UnityEngineTransform);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate71))
            {
                return new __Gen_Hotfix_Delegate71(UnityEngineTransform);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate72))
            {
                return new __Gen_Hotfix_Delegate72(UnityEngineTransform);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate73))
            {
                return new __Gen_Hotfix_Delegate73(UnityEngineTransform);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate74))
            {
                return new __Gen_Hotfix_Delegate74(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate75))
            {
                return new __Gen_Hotfix_Delegate75(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate76))
            {
                return new __Gen_Hotfix_Delegate76(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate77))
            {
                return new __Gen_Hotfix_Delegate77(UnityEngineVector3);
            }
            
            // SystemSingle starts with Delegate78 and 79, then alternates with SystemInt32 over
            // Delegate80–84.
            if (type == typeof(__Gen_Hotfix_Delegate78))
            {
                return new __Gen_Hotfix_Delegate78(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate79))
            {
                return new __Gen_Hotfix_Delegate79(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate80))
            {
                return new __Gen_Hotfix_Delegate80(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate81))
            {
                return new __Gen_Hotfix_Delegate81(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate82))
            {
                return new __Gen_Hotfix_Delegate82(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate83))
            {
                return new __Gen_Hotfix_Delegate83(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate84))
            {
                return new __Gen_Hotfix_Delegate84(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate85))
            {
                return new __Gen_Hotfix_Delegate85(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate86))
            {
                return new __Gen_Hotfix_Delegate86(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate87))
            {
                return new __Gen_Hotfix_Delegate87(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate88))
            {
                return new __Gen_Hotfix_Delegate88(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate89))
            {
                return new __Gen_Hotfix_Delegate89(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate90))
            {
                return new __Gen_Hotfix_Delegate90(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate91))
            {
                return new __Gen_Hotfix_Delegate91(UnityEngineVector3);
            }
            
            // UnityEngineMatrix4x4 binds Delegate92 here and then Delegate96–100, five in a row.
            if (type == typeof(__Gen_Hotfix_Delegate92))
            {
                return new __Gen_Hotfix_Delegate92(UnityEngineMatrix4x4);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate93))
            {
                return new __Gen_Hotfix_Delegate93(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate94))
            {
                return new __Gen_Hotfix_Delegate94(SystemVoid);
            }
            
            // UnityEngineQuaternion serves Delegate95 here, and later Delegate103 and 295.
            if (type == typeof(__Gen_Hotfix_Delegate95))
            {
                return new __Gen_Hotfix_Delegate95(UnityEngineQuaternion);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate96))
            {
                return new __Gen_Hotfix_Delegate96(UnityEngineMatrix4x4);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate97))
            {
                return new __Gen_Hotfix_Delegate97(UnityEngineMatrix4x4);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate98))
            {
                return new __Gen_Hotfix_Delegate98(UnityEngineMatrix4x4);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate99))
            {
                return new __Gen_Hotfix_Delegate99(UnityEngineMatrix4x4);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate100))
            {
                return new __Gen_Hotfix_Delegate100(UnityEngineMatrix4x4);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate101))
            {
                return new __Gen_Hotfix_Delegate101(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate102))
            {
                return new __Gen_Hotfix_Delegate102(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate103))
            {
                return new __Gen_Hotfix_Delegate103(UnityEngineQuaternion);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate104))
            {
                return new __Gen_Hotfix_Delegate104(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate105))
            {
                return new __Gen_Hotfix_Delegate105(UnityEngineGameObject);
            }
            
            // SystemSingle__ is a separate group name from SystemSingle. It is bound only here and
            // by Delegate857.
            if (type == typeof(__Gen_Hotfix_Delegate106))
            {
                return new __Gen_Hotfix_Delegate106(SystemSingle__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate107))
            {
                return new __Gen_Hotfix_Delegate107(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate108))
            {
                return new __Gen_Hotfix_Delegate108(UnityEngineVector3);
            }
            
            // UnityEngineVector2 covers Delegate109 and 110, then Delegate115–117, and later 339
            // and 415.
            if (type == typeof(__Gen_Hotfix_Delegate109))
            {
                return new __Gen_Hotfix_Delegate109(UnityEngineVector2);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate110))
            {
                return new __Gen_Hotfix_Delegate110(UnityEngineVector2);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate111))
            {
                return new __Gen_Hotfix_Delegate111(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate112))
            {
                return new __Gen_Hotfix_Delegate112(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate113))
            {
                return new __Gen_Hotfix_Delegate113(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate114))
            {
                return new __Gen_Hotfix_Delegate114(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate115))
            {
                return new __Gen_Hotfix_Delegate115(UnityEngineVector2);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate116))
            {
                return new __Gen_Hotfix_Delegate116(UnityEngineVector2);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate117))
            {
                return new __Gen_Hotfix_Delegate117(UnityEngineVector2);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate118))
            {
                return new __Gen_Hotfix_Delegate118(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate119))
            {
                return new __Gen_Hotfix_Delegate119(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate120))
            {
                return new __Gen_Hotfix_Delegate120(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate121))
            {
                return new __Gen_Hotfix_Delegate121(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate122))
            {
                return new __Gen_Hotfix_Delegate122(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate123))
            {
                return new __Gen_Hotfix_Delegate123(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate124))
            {
                return new __Gen_Hotfix_Delegate124(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate125))
            {
                return new __Gen_Hotfix_Delegate125(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate126))
            {
                return new __Gen_Hotfix_Delegate126(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate127))
            {
                return new __Gen_Hotfix_Delegate127(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate128))
            {
                return new __Gen_Hotfix_Delegate128(SystemVoid);
            }
            
            // SystemString__ is distinct from SystemString. Delegate178, 475, 786 and 787 bind it
            // as well.
            if (type == typeof(__Gen_Hotfix_Delegate129))
            {
                return new __Gen_Hotfix_Delegate129(SystemString__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate130))
            {
                return new __Gen_Hotfix_Delegate130(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate131))
            {
                return new __Gen_Hotfix_Delegate131(SystemBoolean);
            }
            
            // eDeviceQualityLevel is an instance group named like an enum, but here it is used
            // only as the method group the delegate binds to.
            if (type == typeof(__Gen_Hotfix_Delegate132))
            {
                return new __Gen_Hotfix_Delegate132(this.eDeviceQualityLevel);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate133))
            {
                return new __Gen_Hotfix_Delegate133(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate134))
            {
                return new __Gen_Hotfix_Delegate134(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate135))
            {
                return new __Gen_Hotfix_Delegate135(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate136))
            {
                return new __Gen_Hotfix_Delegate136(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate137))
            {
                return new __Gen_Hotfix_Delegate137(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate138))
            {
                return new __Gen_Hotfix_Delegate138(SystemInt32);
            }
            
            // PlayerAndEquipModel is bound only by Delegate139.
            if (type == typeof(__Gen_Hotfix_Delegate139))
            {
                return new __Gen_Hotfix_Delegate139(this.PlayerAndEquipModel);
            }
            
            // SystemByte__ is bound by Delegate140, 196 and 885. SystemByte at Delegate887 is a
            // different group.
            if (type == typeof(__Gen_Hotfix_Delegate140))
            {
                return new __Gen_Hotfix_Delegate140(SystemByte__);
            }
            
            // Delegate141 through 147 each bind a different instance group: ArtRes, Skill,
            // ShakeParamConfig, Rechargeinfo, CameraViewParamConfig, AtlasCtrlConfig and
            // HeadColorConifg. Changes to one of them stay isolated to its own delegate type.
            if (type == typeof(__Gen_Hotfix_Delegate141))
            {
                return new __Gen_Hotfix_Delegate141(this.ArtRes);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate142))
            {
                return new __Gen_Hotfix_Delegate142(this.Skill);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate143))
            {
                return new __Gen_Hotfix_Delegate143(this.ShakeParamConfig);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate144))
            {
                return new __Gen_Hotfix_Delegate144(this.Rechargeinfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate145))
            {
                return new __Gen_Hotfix_Delegate145(this.CameraViewParamConfig);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate146))
            {
                return new __Gen_Hotfix_Delegate146(this.AtlasCtrlConfig);
            }
            
            // HeadColorConifg is used exactly as spelled. A rename of that method must be mirrored
            // here, or this line will no longer compile.
            if (type == typeof(__Gen_Hotfix_Delegate147))
            {
                return new __Gen_Hotfix_Delegate147(this.HeadColorConifg);
            }
            
            // This list group is not this-qualified. It may be static or instance; the shown code
            // does not say which.
            if (type == typeof(__Gen_Hotfix_Delegate148))
            {
                return new __Gen_Hotfix_Delegate148(SystemCollectionsGenericList_1MapCacheConfig);
            }
            
            // Delegate149–154 again each bind a distinct instance group: CameraCurve,
            // TimeScaleCurve, LockBossCameraConfig, GuildData, SystemSettingConfig and
            // OpenSystemPageData.
            if (type == typeof(__Gen_Hotfix_Delegate149))
            {
                return new __Gen_Hotfix_Delegate149(this.CameraCurve);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate150))
            {
                return new __Gen_Hotfix_Delegate150(this.TimeScaleCurve);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate151))
            {
                return new __Gen_Hotfix_Delegate151(this.LockBossCameraConfig);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate152))
            {
                return new __Gen_Hotfix_Delegate152(this.GuildData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate153))
            {
                return new __Gen_Hotfix_Delegate153(this.SystemSettingConfig);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate154))
            {
                return new __Gen_Hotfix_Delegate154(this.OpenSystemPageData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate155))
            {
                return new __Gen_Hotfix_Delegate155(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate156))
            {
                return new __Gen_Hotfix_Delegate156(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate157))
            {
                return new __Gen_Hotfix_Delegate157(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate158))
            {
                return new __Gen_Hotfix_Delegate158(SystemSingle);
            }
            
            // SkillsData is a different group from skillsInfo above. Both names exist, and they
            // differ by more than case.
            if (type == typeof(__Gen_Hotfix_Delegate159))
            {
                return new __Gen_Hotfix_Delegate159(this.SkillsData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate160))
            {
                return new __Gen_Hotfix_Delegate160(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate161))
            {
                return new __Gen_Hotfix_Delegate161(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate162))
            {
                return new __Gen_Hotfix_Delegate162(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate163))
            {
                return new __Gen_Hotfix_Delegate163(SystemVoid);
            }
            
            // Delegate164, 165 and 166 share UnityEngineGameObject in a row.
            if (type == typeof(__Gen_Hotfix_Delegate164))
            {
                return new __Gen_Hotfix_Delegate164(UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate165))
            {
                return new __Gen_Hotfix_Delegate165(UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate166))
            {
                return new __Gen_Hotfix_Delegate166(UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate167))
            {
                return new __Gen_Hotfix_Delegate167(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate168))
            {
                return new __Gen_Hotfix_Delegate168(SystemVoid);
            }
            
            // BagItem is an instance group also bound by Delegate272, 276, 486 and 659.
            if (type == typeof(__Gen_Hotfix_Delegate169))
            {
                return new __Gen_Hotfix_Delegate169(this.BagItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate170))
            {
                return new __Gen_Hotfix_Delegate170(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate171))
            {
                return new __Gen_Hotfix_Delegate171(SystemVoid);
            }
            
            // This List<int> group recurs for Delegate181, 377, 509 and 713.
            if (type == typeof(__Gen_Hotfix_Delegate172))
            {
                return new __Gen_Hotfix_Delegate172(SystemCollectionsGenericList_1SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate173))
            {
                return new __Gen_Hotfix_Delegate173(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate174))
            {
                return new __Gen_Hotfix_Delegate174(UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate175))
            {
                return new __Gen_Hotfix_Delegate175(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate176))
            {
                return new __Gen_Hotfix_Delegate176(SystemInt32);
            }
            
            // UnityEngineRect is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate177))
            {
                return new __Gen_Hotfix_Delegate177(UnityEngineRect);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate178))
            {
                return new __Gen_Hotfix_Delegate178(SystemString__);
            }
            
            // SystemUInt32 serves Delegate179, 193, 412 and 744.
            if (type == typeof(__Gen_Hotfix_Delegate179))
            {
                return new __Gen_Hotfix_Delegate179(SystemUInt32);
            }
            
            // UnityEngineColor is bound here. UnityEngineColor32 at Delegate796 is a separate
            // group.
            if (type == typeof(__Gen_Hotfix_Delegate180))
            {
                return new __Gen_Hotfix_Delegate180(UnityEngineColor);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate181))
            {
                return new __Gen_Hotfix_Delegate181(SystemCollectionsGenericList_1SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate182))
            {
                return new __Gen_Hotfix_Delegate182(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate183))
            {
                return new __Gen_Hotfix_Delegate183(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate184))
            {
                return new __Gen_Hotfix_Delegate184(SystemString);
            }
            
            // SystemDouble serves Delegate185, 194 and 331.
            if (type == typeof(__Gen_Hotfix_Delegate185))
            {
                return new __Gen_Hotfix_Delegate185(SystemDouble);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate186))
            {
                return new __Gen_Hotfix_Delegate186(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate187))
            {
                return new __Gen_Hotfix_Delegate187(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate188))
            {
                return new __Gen_Hotfix_Delegate188(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate189))
            {
                return new __Gen_Hotfix_Delegate189(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate190))
            {
                return new __Gen_Hotfix_Delegate190(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate191))
            {
                return new __Gen_Hotfix_Delegate191(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate192))
            {
                return new __Gen_Hotfix_Delegate192(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate193))
            {
                return new __Gen_Hotfix_Delegate193(SystemUInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate194))
            {
                return new __Gen_Hotfix_Delegate194(SystemDouble);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate195))
            {
                return new __Gen_Hotfix_Delegate195(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate196))
            {
                return new __Gen_Hotfix_Delegate196(SystemByte__);
            }
            
            // From Delegate197 through 212, sixteen consecutive branches all bind SystemVoid.
            if (type == typeof(__Gen_Hotfix_Delegate197))
            {
                return new __Gen_Hotfix_Delegate197(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate198))
            {
                return new __Gen_Hotfix_Delegate198(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate199))
            {
                return new __Gen_Hotfix_Delegate199(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate200))
            {
                return new __Gen_Hotfix_Delegate200(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate201))
            {
                return new __Gen_Hotfix_Delegate201(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate202))
            {
                return new __Gen_Hotfix_Delegate202(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate203))
            {
                return new __Gen_Hotfix_Delegate203(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate204))
            {
                return new __Gen_Hotfix_Delegate204(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate205))
            {
                return new __Gen_Hotfix_Delegate205(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate206))
            {
                return new __Gen_Hotfix_Delegate206(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate207))
            {
                return new __Gen_Hotfix_Delegate207(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate208))
            {
                return new __Gen_Hotfix_Delegate208(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate209))
            {
                return new __Gen_Hotfix_Delegate209(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate210))
            {
                return new __Gen_Hotfix_Delegate210(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate211))
            {
                return new __Gen_Hotfix_Delegate211(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate212))
            {
                return new __Gen_Hotfix_Delegate212(SystemVoid);
            }
            
            // CustomPopupList is an instance group used only by Delegate213.
            if (type == typeof(__Gen_Hotfix_Delegate213))
            {
                return new __Gen_Hotfix_Delegate213(this.CustomPopupList);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate214))
            {
                return new __Gen_Hotfix_Delegate214(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate215))
            {
                return new __Gen_Hotfix_Delegate215(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate216))
            {
                return new __Gen_Hotfix_Delegate216(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate217))
            {
                return new __Gen_Hotfix_Delegate217(UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate218))
            {
                return new __Gen_Hotfix_Delegate218(SystemCollectionsIEnumerator);
            }
            
            // PadBase is bound by Delegate219 and again by Delegate228, so both delegate types
            // depend on the same instance group.
            if (type == typeof(__Gen_Hotfix_Delegate219))
            {
                return new __Gen_Hotfix_Delegate219(this.PadBase);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate220))
            {
                return new __Gen_Hotfix_Delegate220(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate221))
            {
                return new __Gen_Hotfix_Delegate221(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate222))
            {
                return new __Gen_Hotfix_Delegate222(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate223))
            {
                return new __Gen_Hotfix_Delegate223(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate224))
            {
                return new __Gen_Hotfix_Delegate224(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate225))
            {
                return new __Gen_Hotfix_Delegate225(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate226))
            {
                return new __Gen_Hotfix_Delegate226(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate227))
            {
                return new __Gen_Hotfix_Delegate227(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate228))
            {
                return new __Gen_Hotfix_Delegate228(this.PadBase);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate229))
            {
                return new __Gen_Hotfix_Delegate229(SystemInt32);
            }
            
            // UnityEngineObject is bound only here and differs from SystemObject at Delegate547
            // and 840.
            if (type == typeof(__Gen_Hotfix_Delegate230))
            {
                return new __Gen_Hotfix_Delegate230(UnityEngineObject);
            }
            
            // BackGroundDownLoad is used only here.
            if (type == typeof(__Gen_Hotfix_Delegate231))
            {
                return new __Gen_Hotfix_Delegate231(this.BackGroundDownLoad);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate232))
            {
                return new __Gen_Hotfix_Delegate232(SystemCollectionsIEnumerator);
            }
            
            // ConfirmDialogUpdate is used only here.
            if (type == typeof(__Gen_Hotfix_Delegate233))
            {
                return new __Gen_Hotfix_Delegate233(this.ConfirmDialogUpdate);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate234))
            {
                return new __Gen_Hotfix_Delegate234(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate235))
            {
                return new __Gen_Hotfix_Delegate235(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate236))
            {
                return new __Gen_Hotfix_Delegate236(SystemVoid);
            }
            
            // The same GameFileVersionConfig list group is bound again by Delegate575. The group
            // GameFileVersionConfig__ at Delegate245 is a different name.
            if (type == typeof(__Gen_Hotfix_Delegate237))
            {
                return new __Gen_Hotfix_Delegate237(SystemCollectionsGenericList_1GameFileVersionConfig);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate238))
            {
                return new __Gen_Hotfix_Delegate238(SystemBoolean);
            }
            
            // IPlatformUpdate is an instance group here despite its interface-like name. The this.
            // prefix guarantees it is an instance member.
            if (type == typeof(__Gen_Hotfix_Delegate239))
            {
                return new __Gen_Hotfix_Delegate239(this.IPlatformUpdate);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate240))
            {
                return new __Gen_Hotfix_Delegate240(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate241))
            {
                return new __Gen_Hotfix_Delegate241(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate242))
            {
                return new __Gen_Hotfix_Delegate242(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate243))
            {
                return new __Gen_Hotfix_Delegate243(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate244))
            {
                return new __Gen_Hotfix_Delegate244(SystemVoid);
            }
            
            // GameFileVersionConfig__ is a distinct group from the list form at Delegate237 and
            // 575.
            if (type == typeof(__Gen_Hotfix_Delegate245))
            {
                return new __Gen_Hotfix_Delegate245(GameFileVersionConfig__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate246))
            {
                return new __Gen_Hotfix_Delegate246(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate247))
            {
                return new __Gen_Hotfix_Delegate247(SystemVoid);
            }
            
            // UnityEngineRectTransform is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate248))
            {
                return new __Gen_Hotfix_Delegate248(UnityEngineRectTransform);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate249))
            {
                return new __Gen_Hotfix_Delegate249(SystemSingle);
            }
            
            // ETCBaseRectAnchor has no this. prefix, so whether it is static or an instance member
            // is not fixed by this line.
            if (type == typeof(__Gen_Hotfix_Delegate250))
            {
                return new __Gen_Hotfix_Delegate250(ETCBaseRectAnchor);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate251))
            {
                return new __Gen_Hotfix_Delegate251(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate252))
            {
                return new __Gen_Hotfix_Delegate252(UnityEngineGameObject);
            }
            
            // CameraEffectManager is an instance group bound only by Delegate253.
            if (type == typeof(__Gen_Hotfix_Delegate253))
            {
                return new __Gen_Hotfix_Delegate253(this.CameraEffectManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate254))
            {
                return new __Gen_Hotfix_Delegate254(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate255))
            {
                return new __Gen_Hotfix_Delegate255(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate256))
            {
                return new __Gen_Hotfix_Delegate256(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate257))
            {
                return new __Gen_Hotfix_Delegate257(UnityEngineTransform);
            }
            
            // FreeLookCam is an instance group bound only by Delegate258.
            if (type == typeof(__Gen_Hotfix_Delegate258))
            {
                return new __Gen_Hotfix_Delegate258(this.FreeLookCam);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate259))
            {
                return new __Gen_Hotfix_Delegate259(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate260))
            {
                return new __Gen_Hotfix_Delegate260(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate261))
            {
                return new __Gen_Hotfix_Delegate261(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate262))
            {
                return new __Gen_Hotfix_Delegate262(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate263))
            {
                return new __Gen_Hotfix_Delegate263(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate264))
            {
                return new __Gen_Hotfix_Delegate264(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate265))
            {
                return new __Gen_Hotfix_Delegate265(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate266))
            {
                return new __Gen_Hotfix_Delegate266(SystemVoid);
            }
            
            // UnityEngineCamera is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate267))
            {
                return new __Gen_Hotfix_Delegate267(UnityEngineCamera);
            }
            
            // SystemInt64 serves Delegate268, 313 and 654.
            if (type == typeof(__Gen_Hotfix_Delegate268))
            {
                return new __Gen_Hotfix_Delegate268(SystemInt64);
            }
            
            // SystemInt32__ is distinct from SystemInt32 and is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate269))
            {
                return new __Gen_Hotfix_Delegate269(SystemInt32__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate270))
            {
                return new __Gen_Hotfix_Delegate270(SystemVoid);
            }
            
            // PositionType is an instance group used only by Delegate271.
            if (type == typeof(__Gen_Hotfix_Delegate271))
            {
                return new __Gen_Hotfix_Delegate271(this.PositionType);
            }
            
            // BagItem appears again here and at Delegate276, with BagItemType between them at
            // Delegate273.
            if (type == typeof(__Gen_Hotfix_Delegate272))
            {
                return new __Gen_Hotfix_Delegate272(this.BagItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate273))
            {
                return new __Gen_Hotfix_Delegate273(this.BagItemType);
            }
            
            // Two dictionary groups keyed by int follow each other, one for BagItem values and one
            // for EquipmentItem values.
            if (type == typeof(__Gen_Hotfix_Delegate274))
            {
                return new __Gen_Hotfix_Delegate274(SystemCollectionsGenericDictionary_2SystemInt32BagItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate275))
            {
                return new __Gen_Hotfix_Delegate275(SystemCollectionsGenericDictionary_2SystemInt32EquipmentItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate276))
            {
                return new __Gen_Hotfix_Delegate276(this.BagItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate277))
            {
                return new __Gen_Hotfix_Delegate277(SystemVoid);
            }
            
            // EquipmentItem is an instance group bound only here, separate from the dictionary
            // group at Delegate275.
            if (type == typeof(__Gen_Hotfix_Delegate278))
            {
                return new __Gen_Hotfix_Delegate278(this.EquipmentItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate279))
            {
                return new __Gen_Hotfix_Delegate279(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate280))
            {
                return new __Gen_Hotfix_Delegate280(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate281))
            {
                return new __Gen_Hotfix_Delegate281(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate282))
            {
                return new __Gen_Hotfix_Delegate282(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate283))
            {
                return new __Gen_Hotfix_Delegate283(SystemVoid);
            }
            
            // GuiBagItemTools and GuiBagItem (Delegate284, 285) are instance groups.
            // Action<GuiBagItem> at the top binds SystemVoid instead, so it does not use
            // this.GuiBagItem.
            if (type == typeof(__Gen_Hotfix_Delegate284))
            {
                return new __Gen_Hotfix_Delegate284(this.GuiBagItemTools);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate285))
            {
                return new __Gen_Hotfix_Delegate285(this.GuiBagItem);
            }
            
            // Delegate286 through 289 all bind GuiBagItem__. Four delegate signatures must each
            // find a matching form of that one group.
            if (type == typeof(__Gen_Hotfix_Delegate286))
            {
                return new __Gen_Hotfix_Delegate286(GuiBagItem__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate287))
            {
                return new __Gen_Hotfix_Delegate287(GuiBagItem__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate288))
            {
                return new __Gen_Hotfix_Delegate288(GuiBagItem__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate289))
            {
                return new __Gen_Hotfix_Delegate289(GuiBagItem__);
            }
            
            // CharacterBuilder and CharBuildSceneBinds (Delegate290, 292) are separate instance
            // groups, with a SystemVoid branch between them.
            if (type == typeof(__Gen_Hotfix_Delegate290))
            {
                return new __Gen_Hotfix_Delegate290(this.CharacterBuilder);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate291))
            {
                return new __Gen_Hotfix_Delegate291(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate292))
            {
                return new __Gen_Hotfix_Delegate292(this.CharBuildSceneBinds);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate293))
            {
                return new __Gen_Hotfix_Delegate293(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate294))
            {
                return new __Gen_Hotfix_Delegate294(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate295))
            {
                return new __Gen_Hotfix_Delegate295(UnityEngineQuaternion);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate296))
            {
                return new __Gen_Hotfix_Delegate296(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate297))
            {
                return new __Gen_Hotfix_Delegate297(SystemVoid);
            }
            
            // NetworkTransform is an instance group used only by Delegate298.
            if (type == typeof(__Gen_Hotfix_Delegate298))
            {
                return new __Gen_Hotfix_Delegate298(this.NetworkTransform);
            }
            
            // Delegate299 through 305 are seven consecutive SystemVoid branches.
            if (type == typeof(__Gen_Hotfix_Delegate299))
            {
                return new __Gen_Hotfix_Delegate299(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate300))
            {
                return new __Gen_Hotfix_Delegate300(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate301))
            {
                return new __Gen_Hotfix_Delegate301(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate302))
            {
                return new __Gen_Hotfix_Delegate302(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate303))
            {
                return new __Gen_Hotfix_Delegate303(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate304))
            {
                return new __Gen_Hotfix_Delegate304(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate305))
            {
                return new __Gen_Hotfix_Delegate305(SystemVoid);
            }
            
            // BaseAI is bound only by Delegate306. FollowerAI at Delegate322 is a different group.
            if (type == typeof(__Gen_Hotfix_Delegate306))
            {
                return new __Gen_Hotfix_Delegate306(this.BaseAI);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate307))
            {
                return new __Gen_Hotfix_Delegate307(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate308))
            {
                return new __Gen_Hotfix_Delegate308(SystemString);
            }
            
            // dropItem is bound by Delegate309 and 310 here and again by 389, 390 and 392. All
            // five rely on the same instance group.
            if (type == typeof(__Gen_Hotfix_Delegate309))
            {
                return new __Gen_Hotfix_Delegate309(this.dropItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate310))
            {
                return new __Gen_Hotfix_Delegate310(this.dropItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate311))
            {
                return new __Gen_Hotfix_Delegate311(SystemBoolean);
            }
            
            // The MapGrid list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate312))
            {
                return new __Gen_Hotfix_Delegate312(SystemCollectionsGenericList_1MapGrid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate313))
            {
                return new __Gen_Hotfix_Delegate313(SystemInt64);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate314))
            {
                return new __Gen_Hotfix_Delegate314(SystemVoid);
            }
            
            // BuffBase, eBuffEffectType and eSkillBuffType are three separate instance groups for
            // Delegate315–317.
            if (type == typeof(__Gen_Hotfix_Delegate315))
            {
                return new __Gen_Hotfix_Delegate315(this.BuffBase);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate316))
            {
                return new __Gen_Hotfix_Delegate316(this.eBuffEffectType);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate317))
            {
                return new __Gen_Hotfix_Delegate317(this.eSkillBuffType);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate318))
            {
                return new __Gen_Hotfix_Delegate318(SystemVoid);
            }
            
            // Delegate319–321 bind three distinct instance groups: DelayActPerformInfo,
            // DelayDamageInfos and DelayHitMoveActionInfo.
            if (type == typeof(__Gen_Hotfix_Delegate319))
            {
                return new __Gen_Hotfix_Delegate319(this.DelayActPerformInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate320))
            {
                return new __Gen_Hotfix_Delegate320(this.DelayDamageInfos);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate321))
            {
                return new __Gen_Hotfix_Delegate321(this.DelayHitMoveActionInfo);
            }
            
            // FollowerAI and eFollowState are separate instance groups for Delegate322 and 323.
            if (type == typeof(__Gen_Hotfix_Delegate322))
            {
                return new __Gen_Hotfix_Delegate322(this.FollowerAI);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate323))
            {
                return new __Gen_Hotfix_Delegate323(this.eFollowState);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate324))
            {
                return new __Gen_Hotfix_Delegate324(SystemVoid);
            }
            
            // Delegate325 and 326 both return to BaseController, first bound by Delegate25.
            if (type == typeof(__Gen_Hotfix_Delegate325))
            {
                return new __Gen_Hotfix_Delegate325(this.BaseController);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate326))
            {
                return new __Gen_Hotfix_Delegate326(this.BaseController);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate327))
            {
                return new __Gen_Hotfix_Delegate327(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate328))
            {
                return new __Gen_Hotfix_Delegate328(UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate329))
            {
                return new __Gen_Hotfix_Delegate329(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate330))
            {
                return new __Gen_Hotfix_Delegate330(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate331))
            {
                return new __Gen_Hotfix_Delegate331(SystemDouble);
            }
            
            // AutoSkillInfo is an instance group used only here.
            if (type == typeof(__Gen_Hotfix_Delegate332))
            {
                return new __Gen_Hotfix_Delegate332(this.AutoSkillInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate333))
            {
                return new __Gen_Hotfix_Delegate333(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate334))
            {
                return new __Gen_Hotfix_Delegate334(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate335))
            {
                return new __Gen_Hotfix_Delegate335(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate336))
            {
                return new __Gen_Hotfix_Delegate336(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate337))
            {
                return new __Gen_Hotfix_Delegate337(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate338))
            {
                return new __Gen_Hotfix_Delegate338(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate339))
            {
                return new __Gen_Hotfix_Delegate339(UnityEngineVector2);
            }
            
            // The List<string> group also serves Delegate387, 396, 473, 648 and 754.
            if (type == typeof(__Gen_Hotfix_Delegate340))
            {
                return new __Gen_Hotfix_Delegate340(SystemCollectionsGenericList_1SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate341))
            {
                return new __Gen_Hotfix_Delegate341(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate342))
            {
                return new __Gen_Hotfix_Delegate342(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate343))
            {
                return new __Gen_Hotfix_Delegate343(SystemVoid);
            }
            
            // Delegate344 through 351 form a run of eight distinct instance groups, from
            // EmptyCommonStateParams to EventInnerDataStruct. No two of them in this run share a
            // target, so each can change without affecting its neighbours.
            if (type == typeof(__Gen_Hotfix_Delegate344))
            {
                return new __Gen_Hotfix_Delegate344(this.EmptyCommonStateParams);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate345))
            {
                return new __Gen_Hotfix_Delegate345(this.BornStateParams);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate346))
            {
                return new __Gen_Hotfix_Delegate346(this.ChuangongStateParams);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate347))
            {
                return new __Gen_Hotfix_Delegate347(this.DeathStateParams);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate348))
            {
                return new __Gen_Hotfix_Delegate348(this.UnderAttackStateParams);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate349))
            {
                return new __Gen_Hotfix_Delegate349(this.AttackStateParam);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate350))
            {
                return new __Gen_Hotfix_Delegate350(this.JumpStateParam);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate351))
            {
                return new __Gen_Hotfix_Delegate351(this.EventInnerDataStruct);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate352))
            {
                return new __Gen_Hotfix_Delegate352(SystemVoid);
            }
            
            // ObjectState and SubObjectType (Delegate353, 355) are separate instance groups with
            // SystemVoid branches around them.
            if (type == typeof(__Gen_Hotfix_Delegate353))
            {
                return new __Gen_Hotfix_Delegate353(this.ObjectState);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate354))
            {
                return new __Gen_Hotfix_Delegate354(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate355))
            {
                return new __Gen_Hotfix_Delegate355(this.SubObjectType);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate356))
            {
                return new __Gen_Hotfix_Delegate356(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate357))
            {
                return new __Gen_Hotfix_Delegate357(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate358))
            {
                return new __Gen_Hotfix_Delegate358(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate359))
            {
                return new __Gen_Hotfix_Delegate359(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate360))
            {
                return new __Gen_Hotfix_Delegate360(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate361))
            {
                return new __Gen_Hotfix_Delegate361(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate362))
            {
                return new __Gen_Hotfix_Delegate362(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate363))
            {
                return new __Gen_Hotfix_Delegate363(SystemCollectionsIEnumerator);
            }
            
            // ElfController is bound only by Delegate364.
            if (type == typeof(__Gen_Hotfix_Delegate364))
            {
                return new __Gen_Hotfix_Delegate364(this.ElfController);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate365))
            {
                return new __Gen_Hotfix_Delegate365(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate366))
            {
                return new __Gen_Hotfix_Delegate366(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate367))
            {
                return new __Gen_Hotfix_Delegate367(SystemCollectionsIEnumerator);
            }
            
            // NPCInfo and PlayController are instance groups bound by Delegate368 and 369.
            if (type == typeof(__Gen_Hotfix_Delegate368))
            {
                return new __Gen_Hotfix_Delegate368(this.NPCInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate369))
            {
                return new __Gen_Hotfix_Delegate369(this.PlayController);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate370))
            {
                return new __Gen_Hotfix_Delegate370(SystemBoolean);
            }
            
            // BaseAttrInfo is an instance group used only by Delegate371.
            if (type == typeof(__Gen_Hotfix_Delegate371))
            {
                return new __Gen_Hotfix_Delegate371(this.BaseAttrInfo);
            }
            
            // This dictionary group, with string keys and uint values, is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate372))
            {
                return new __Gen_Hotfix_Delegate372(SystemCollectionsGenericDictionary_2SystemStringSystemUInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate373))
            {
                return new __Gen_Hotfix_Delegate373(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate374))
            {
                return new __Gen_Hotfix_Delegate374(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate375))
            {
                return new __Gen_Hotfix_Delegate375(SystemVoid);
            }
            
            // EquipInfo is an instance group used only by Delegate376.
            if (type == typeof(__Gen_Hotfix_Delegate376))
            {
                return new __Gen_Hotfix_Delegate376(this.EquipInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate377))
            {
                return new __Gen_Hotfix_Delegate377(SystemCollectionsGenericList_1SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate378))
            {
                return new __Gen_Hotfix_Delegate378(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate379))
            {
                return new __Gen_Hotfix_Delegate379(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate380))
            {
                return new __Gen_Hotfix_Delegate380(SystemCollectionsIEnumerator);
            }
            
            // UnityEngineSkinnedMeshRenderer is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate381))
            {
                return new __Gen_Hotfix_Delegate381(UnityEngineSkinnedMeshRenderer);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate382))
            {
                return new __Gen_Hotfix_Delegate382(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate383))
            {
                return new __Gen_Hotfix_Delegate383(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate384))
            {
                return new __Gen_Hotfix_Delegate384(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate385))
            {
                return new __Gen_Hotfix_Delegate385(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate386))
            {
                return new __Gen_Hotfix_Delegate386(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate387))
            {
                return new __Gen_Hotfix_Delegate387(SystemCollectionsGenericList_1SystemString);
            }
            
            // DropItemManager is a different group from dropItem, which Delegate389, 390 and 392
            // bind right after it.
            if (type == typeof(__Gen_Hotfix_Delegate388))
            {
                return new __Gen_Hotfix_Delegate388(this.DropItemManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate389))
            {
                return new __Gen_Hotfix_Delegate389(this.dropItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate390))
            {
                return new __Gen_Hotfix_Delegate390(this.dropItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate391))
            {
                return new __Gen_Hotfix_Delegate391(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate392))
            {
                return new __Gen_Hotfix_Delegate392(this.dropItem);
            }
            
            // MonsterManager and MonsterController follow each other. MonsterController is bound
            // again by Delegate397.
            if (type == typeof(__Gen_Hotfix_Delegate393))
            {
                return new __Gen_Hotfix_Delegate393(this.MonsterManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate394))
            {
                return new __Gen_Hotfix_Delegate394(this.MonsterController);
            }
            
            // Delegate395 reuses BaseController between the two MonsterController branches.
            if (type == typeof(__Gen_Hotfix_Delegate395))
            {
                return new __Gen_Hotfix_Delegate395(this.BaseController);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate396))
            {
                return new __Gen_Hotfix_Delegate396(SystemCollectionsGenericList_1SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate397))
            {
                return new __Gen_Hotfix_Delegate397(this.MonsterController);
            }
            
            // NpcManager and NPCController (Delegate398, 400) are distinct groups. Their names
            // also differ in case beyond the suffix.
            if (type == typeof(__Gen_Hotfix_Delegate398))
            {
                return new __Gen_Hotfix_Delegate398(this.NpcManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate399))
            {
                return new __Gen_Hotfix_Delegate399(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate400))
            {
                return new __Gen_Hotfix_Delegate400(this.NPCController);
            }
            
            // PartnerManager and PlayerManager are instance groups bound once each.
            if (type == typeof(__Gen_Hotfix_Delegate401))
            {
                return new __Gen_Hotfix_Delegate401(this.PartnerManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate402))
            {
                return new __Gen_Hotfix_Delegate402(this.PlayerManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate403))
            {
                return new __Gen_Hotfix_Delegate403(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate404))
            {
                return new __Gen_Hotfix_Delegate404(SystemVoid);
            }
            
            // skillsInfo returns for Delegate405 and 406, then again for 408 and 409 on either
            // side of a non-this group.
            if (type == typeof(__Gen_Hotfix_Delegate405))
            {
                return new __Gen_Hotfix_Delegate405(this.skillsInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate406))
            {
                return new __Gen_Hotfix_Delegate406(this.skillsInfo);
            }
            
            // This group has no this. prefix, unlike the skillsInfo branches around it.
            if (type == typeof(__Gen_Hotfix_Delegate407))
            {
                return new __Gen_Hotfix_Delegate407(comgamedatabeanT_base_skill_release);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate408))
            {
                return new __Gen_Hotfix_Delegate408(this.skillsInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate409))
            {
                return new __Gen_Hotfix_Delegate409(this.skillsInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate410))
            {
                return new __Gen_Hotfix_Delegate410(SystemVoid);
            }
            
            // RemotePlayerManager is an instance group used only by Delegate411.
            if (type == typeof(__Gen_Hotfix_Delegate411))
            {
                return new __Gen_Hotfix_Delegate411(this.RemotePlayerManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate412))
            {
                return new __Gen_Hotfix_Delegate412(SystemUInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate413))
            {
                return new __Gen_Hotfix_Delegate413(SystemVoid);
            }
            
            // ComMessageSkillPosMsg is not this-qualified and is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate414))
            {
                return new __Gen_Hotfix_Delegate414(ComMessageSkillPosMsg);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate415))
            {
                return new __Gen_Hotfix_Delegate415(UnityEngineVector2);
            }
            
            // ShaderEfectManagerN is used exactly as spelled. It and eShaderEffectType at
            // Delegate420 are separate instance groups.
            if (type == typeof(__Gen_Hotfix_Delegate416))
            {
                return new __Gen_Hotfix_Delegate416(this.ShaderEfectManagerN);
            }
            
            // The Material list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate417))
            {
                return new __Gen_Hotfix_Delegate417(SystemCollectionsGenericList_1UnityEngineMaterial);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate418))
            {
                return new __Gen_Hotfix_Delegate418(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate419))
            {
                return new __Gen_Hotfix_Delegate419(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate420))
            {
                return new __Gen_Hotfix_Delegate420(this.eShaderEffectType);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate421))
            {
                return new __Gen_Hotfix_Delegate421(SystemVoid);
            }
            
            // SkillCdController and SkillChangeController (Delegate422, 425) are separate instance
            // groups.
            if (type == typeof(__Gen_Hotfix_Delegate422))
            {
                return new __Gen_Hotfix_Delegate422(this.SkillCdController);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate423))
            {
                return new __Gen_Hotfix_Delegate423(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate424))
            {
                return new __Gen_Hotfix_Delegate424(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate425))
            {
                return new __Gen_Hotfix_Delegate425(this.SkillChangeController);
            }
            
            // Delegate426 through 434 are nine consecutive SystemVoid branches.
            if (type == typeof(__Gen_Hotfix_Delegate426))
            {
                return new __Gen_Hotfix_Delegate426(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate427))
            {
                return new __Gen_Hotfix_Delegate427(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate428))
            {
                return new __Gen_Hotfix_Delegate428(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate429))
            {
                return new __Gen_Hotfix_Delegate429(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate430))
            {
                return new __Gen_Hotfix_Delegate430(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate431))
            {
                return new __Gen_Hotfix_Delegate431(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate432))
            {
                return new __Gen_Hotfix_Delegate432(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate433))
            {
                return new __Gen_Hotfix_Delegate433(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate434))
            {
                return new __Gen_Hotfix_Delegate434(SystemVoid);
            }
            
            // inviteItem and teamItem (Delegate435, 439) are instance groups. teamTeamItem at
            // Delegate561 is a different name.
            if (type == typeof(__Gen_Hotfix_Delegate435))
            {
                return new __Gen_Hotfix_Delegate435(this.inviteItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate436))
            {
                return new __Gen_Hotfix_Delegate436(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate437))
            {
                return new __Gen_Hotfix_Delegate437(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate438))
            {
                return new __Gen_Hotfix_Delegate438(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate439))
            {
                return new __Gen_Hotfix_Delegate439(this.teamItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate440))
            {
                return new __Gen_Hotfix_Delegate440(SystemVoid);
            }
            
            // UIToolTipManager is an instance group used only here.
            if (type == typeof(__Gen_Hotfix_Delegate441))
            {
                return new __Gen_Hotfix_Delegate441(this.UIToolTipManager);
            }
            
            // Delegate442 through 448 are seven consecutive SystemVoid branches.
            if (type == typeof(__Gen_Hotfix_Delegate442))
            {
                return new __Gen_Hotfix_Delegate442(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate443))
            {
                return new __Gen_Hotfix_Delegate443(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate444))
            {
                return new __Gen_Hotfix_Delegate444(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate445))
            {
                return new __Gen_Hotfix_Delegate445(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate446))
            {
                return new __Gen_Hotfix_Delegate446(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate447))
            {
                return new __Gen_Hotfix_Delegate447(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate448))
            {
                return new __Gen_Hotfix_Delegate448(SystemVoid);
            }
            
            // SystemCollectionsHashtable serves Delegate449 and 450 here, and later 487, 556 and
            // 557.
            if (type == typeof(__Gen_Hotfix_Delegate449))
            {
                return new __Gen_Hotfix_Delegate449(SystemCollectionsHashtable);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate450))
            {
                return new __Gen_Hotfix_Delegate450(SystemCollectionsHashtable);
            }
            
            // The BagItem list group is distinct from the BagItem instance group and is bound only
            // here.
            if (type == typeof(__Gen_Hotfix_Delegate451))
            {
                return new __Gen_Hotfix_Delegate451(SystemCollectionsGenericList_1BagItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate452))
            {
                return new __Gen_Hotfix_Delegate452(SystemVoid);
            }
            
            // SystemBoolean__ is a separate name from SystemBoolean and is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate453))
            {
                return new __Gen_Hotfix_Delegate453(SystemBoolean__);
            }
            
            // LanTexture is an instance group used only by Delegate454.
            if (type == typeof(__Gen_Hotfix_Delegate454))
            {
                return new __Gen_Hotfix_Delegate454(this.LanTexture);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate455))
            {
                return new __Gen_Hotfix_Delegate455(comgamedatabeanT_base_guild_jianzhu);
            }
            
            // AudioAudioManager serves Delegate456 here and Delegate696 later.
            if (type == typeof(__Gen_Hotfix_Delegate456))
            {
                return new __Gen_Hotfix_Delegate456(AudioAudioManager);
            }
            
            // UnityEngineAudioSource is bound here and again by Delegate727.
            if (type == typeof(__Gen_Hotfix_Delegate457))
            {
                return new __Gen_Hotfix_Delegate457(UnityEngineAudioSource);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate458))
            {
                return new __Gen_Hotfix_Delegate458(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate459))
            {
                return new __Gen_Hotfix_Delegate459(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate460))
            {
                return new __Gen_Hotfix_Delegate460(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate461))
            {
                return new __Gen_Hotfix_Delegate461(SystemVoid);
            }
            
            // Delegate462 binds the daily-activity list group, and Delegate465 binds a separate
            // single-item group for the same table type.
            if (type == typeof(__Gen_Hotfix_Delegate462))
            {
                return new __Gen_Hotfix_Delegate462(SystemCollectionsGenericList_1comgamedatabeanT_base_daily_activity);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate463))
            {
                return new __Gen_Hotfix_Delegate463(SystemVoid);
            }
            
            // ComMessageIntIntMapMsg is bound here. A list form of it is a separate group at
            // Delegate663.
            if (type == typeof(__Gen_Hotfix_Delegate464))
            {
                return new __Gen_Hotfix_Delegate464(ComMessageIntIntMapMsg);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate465))
            {
                return new __Gen_Hotfix_Delegate465(comgamedatabeanT_base_daily_activity);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate466))
            {
                return new __Gen_Hotfix_Delegate466(SystemVoid);
            }
            
            // This item list group is bound again by Delegate660.
            if (type == typeof(__Gen_Hotfix_Delegate467))
            {
                return new __Gen_Hotfix_Delegate467(SystemCollectionsGenericList_1comgamedatabeanT_base_item);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate468))
            {
                return new __Gen_Hotfix_Delegate468(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate469))
            {
                return new __Gen_Hotfix_Delegate469(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate470))
            {
                return new __Gen_Hotfix_Delegate470(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate471))
            {
                return new __Gen_Hotfix_Delegate471(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate472))
            {
                return new __Gen_Hotfix_Delegate472(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate473))
            {
                return new __Gen_Hotfix_Delegate473(SystemCollectionsGenericList_1SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate474))
            {
                return new __Gen_Hotfix_Delegate474(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate475))
            {
                return new __Gen_Hotfix_Delegate475(SystemString__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate476))
            {
                return new __Gen_Hotfix_Delegate476(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate477))
            {
                return new __Gen_Hotfix_Delegate477(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate478))
            {
                return new __Gen_Hotfix_Delegate478(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate479))
            {
                return new __Gen_Hotfix_Delegate479(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate480))
            {
                return new __Gen_Hotfix_Delegate480(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate481))
            {
                return new __Gen_Hotfix_Delegate481(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate482))
            {
                return new __Gen_Hotfix_Delegate482(SystemString);
            }
            
            // XilianProShow is an instance group used only by Delegate483.
            if (type == typeof(__Gen_Hotfix_Delegate483))
            {
                return new __Gen_Hotfix_Delegate483(this.XilianProShow);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate484))
            {
                return new __Gen_Hotfix_Delegate484(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate485))
            {
                return new __Gen_Hotfix_Delegate485(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate486))
            {
                return new __Gen_Hotfix_Delegate486(this.BagItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate487))
            {
                return new __Gen_Hotfix_Delegate487(SystemCollectionsHashtable);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate488))
            {
                return new __Gen_Hotfix_Delegate488(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate489))
            {
                return new __Gen_Hotfix_Delegate489(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate490))
            {
                return new __Gen_Hotfix_Delegate490(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate491))
            {
                return new __Gen_Hotfix_Delegate491(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate492))
            {
                return new __Gen_Hotfix_Delegate492(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate493))
            {
                return new __Gen_Hotfix_Delegate493(SystemVoid);
            }
            
            // The exchange_shop list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate494))
            {
                return new __Gen_Hotfix_Delegate494(SystemCollectionsGenericList_1comgamedatabeanT_base_exchange_shop);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate495))
            {
                return new __Gen_Hotfix_Delegate495(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate496))
            {
                return new __Gen_Hotfix_Delegate496(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate497))
            {
                return new __Gen_Hotfix_Delegate497(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate498))
            {
                return new __Gen_Hotfix_Delegate498(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate499))
            {
                return new __Gen_Hotfix_Delegate499(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate500))
            {
                return new __Gen_Hotfix_Delegate500(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate501))
            {
                return new __Gen_Hotfix_Delegate501(SystemCollectionsIEnumerator);
            }
            
            // The fashion group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate502))
            {
                return new __Gen_Hotfix_Delegate502(comgamedatabeanT_base_fashion);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate503))
            {
                return new __Gen_Hotfix_Delegate503(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate504))
            {
                return new __Gen_Hotfix_Delegate504(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate505))
            {
                return new __Gen_Hotfix_Delegate505(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate506))
            {
                return new __Gen_Hotfix_Delegate506(SystemVoid);
            }
            
            // UISprite is an instance group used only by Delegate507.
            if (type == typeof(__Gen_Hotfix_Delegate507))
            {
                return new __Gen_Hotfix_Delegate507(this.UISprite);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate508))
            {
                return new __Gen_Hotfix_Delegate508(SystemVoid);
            }
            
            // Delegate509 binds the List<int> group, while Delegate510 and 511 bind a separate
            // IList<int> group. Both names must keep forms matching their own delegates.
            if (type == typeof(__Gen_Hotfix_Delegate509))
            {
                return new __Gen_Hotfix_Delegate509(SystemCollectionsGenericList_1SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate510))
            {
                return new __Gen_Hotfix_Delegate510(SystemCollectionsGenericIList_1SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate511))
            {
                return new __Gen_Hotfix_Delegate511(SystemCollectionsGenericIList_1SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate512))
            {
                return new __Gen_Hotfix_Delegate512(SystemInt32);
            }
            
            // Delegate513, 514 and 515 bind SystemSingle in a row.
            if (type == typeof(__Gen_Hotfix_Delegate513))
            {
                return new __Gen_Hotfix_Delegate513(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate514))
            {
                return new __Gen_Hotfix_Delegate514(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate515))
            {
                return new __Gen_Hotfix_Delegate515(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate516))
            {
                return new __Gen_Hotfix_Delegate516(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate517))
            {
                return new __Gen_Hotfix_Delegate517(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate518))
            {
                return new __Gen_Hotfix_Delegate518(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate519))
            {
                return new __Gen_Hotfix_Delegate519(SystemVoid);
            }
            
            // The open_activity list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate520))
            {
                return new __Gen_Hotfix_Delegate520(SystemCollectionsGenericList_1comgamedatabeanT_base_open_activity);
            }
            
            // Delegate521 through 527 are seven consecutive SystemVoid branches.
            if (type == typeof(__Gen_Hotfix_Delegate521))
            {
                return new __Gen_Hotfix_Delegate521(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate522))
            {
                return new __Gen_Hotfix_Delegate522(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate523))
            {
                return new __Gen_Hotfix_Delegate523(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate524))
            {
                return new __Gen_Hotfix_Delegate524(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate525))
            {
                return new __Gen_Hotfix_Delegate525(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate526))
            {
                return new __Gen_Hotfix_Delegate526(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate527))
            {
                return new __Gen_Hotfix_Delegate527(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate528))
            {
                return new __Gen_Hotfix_Delegate528(SystemInt32);
            }
            
            // RoleTitleData is an instance group used only here.
            if (type == typeof(__Gen_Hotfix_Delegate529))
            {
                return new __Gen_Hotfix_Delegate529(this.RoleTitleData);
            }
            
            // The sevendayaim list group and SevenDayTargetState (Delegate530, 531) are both bound
            // without this., so neither is known here to be an instance member.
            if (type == typeof(__Gen_Hotfix_Delegate530))
            {
                return new __Gen_Hotfix_Delegate530(SystemCollectionsGenericList_1comgamedatabeanT_base_sevendayaim);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate531))
            {
                return new __Gen_Hotfix_Delegate531(SevenDayTargetState);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate532))
            {
                return new __Gen_Hotfix_Delegate532(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate533))
            {
                return new __Gen_Hotfix_Delegate533(SystemVoid);
            }
            
            // The guild_skill group is bound only here. SaveChatData, which follows, is an
            // instance group.
            if (type == typeof(__Gen_Hotfix_Delegate534))
            {
                return new __Gen_Hotfix_Delegate534(comgamedatabeanT_base_guild_skill);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate535))
            {
                return new __Gen_Hotfix_Delegate535(this.SaveChatData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate536))
            {
                return new __Gen_Hotfix_Delegate536(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate537))
            {
                return new __Gen_Hotfix_Delegate537(SystemBoolean);
            }
            
            // msg_buddy is an instance group for Delegate538. Its list form, a different name,
            // serves Delegate540, 541 and 542 in a row.
            if (type == typeof(__Gen_Hotfix_Delegate538))
            {
                return new __Gen_Hotfix_Delegate538(this.msg_buddy);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate539))
            {
                return new __Gen_Hotfix_Delegate539(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate540))
            {
                return new __Gen_Hotfix_Delegate540(SystemCollectionsGenericList_1msg_buddy);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate541))
            {
                return new __Gen_Hotfix_Delegate541(SystemCollectionsGenericList_1msg_buddy);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate542))
            {
                return new __Gen_Hotfix_Delegate542(SystemCollectionsGenericList_1msg_buddy);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate543))
            {
                return new __Gen_Hotfix_Delegate543(SystemBoolean);
            }
            
            // The OperateData list group precedes two branches, Delegate545 and 546, that both
            // bind the OperateData instance group.
            if (type == typeof(__Gen_Hotfix_Delegate544))
            {
                return new __Gen_Hotfix_Delegate544(SystemCollectionsGenericList_1OperateData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate545))
            {
                return new __Gen_Hotfix_Delegate545(this.OperateData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate546))
            {
                return new __Gen_Hotfix_Delegate546(this.OperateData);
            }
            
            // SystemObject is bound here and again by Delegate840.
            if (type == typeof(__Gen_Hotfix_Delegate547))
            {
                return new __Gen_Hotfix_Delegate547(SystemObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate548))
            {
                return new __Gen_Hotfix_Delegate548(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate549))
            {
                return new __Gen_Hotfix_Delegate549(SystemVoid);
            }
            
            // StarEquipData is bound by Delegate550 and again by Delegate555.
            // ShowSelectBagItemData sits between them at Delegate553.
            if (type == typeof(__Gen_Hotfix_Delegate550))
            {
                return new __Gen_Hotfix_Delegate550(this.StarEquipData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate551))
            {
                return new __Gen_Hotfix_Delegate551(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate552))
            {
                return new __Gen_Hotfix_Delegate552(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate553))
            {
                return new __Gen_Hotfix_Delegate553(this.ShowSelectBagItemData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate554))
            {
                return new __Gen_Hotfix_Delegate554(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate555))
            {
                return new __Gen_Hotfix_Delegate555(this.StarEquipData);
            }
            
            // Delegate556 and 557 reuse SystemCollectionsHashtable back to back.
            if (type == typeof(__Gen_Hotfix_Delegate556))
            {
                return new __Gen_Hotfix_Delegate556(SystemCollectionsHashtable);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate557))
            {
                return new __Gen_Hotfix_Delegate557(SystemCollectionsHashtable);
            }
            
            // The stronger list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate558))
            {
                return new __Gen_Hotfix_Delegate558(SystemCollectionsGenericList_1comgamedatabeanT_base_stronger);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate559))
            {
                return new __Gen_Hotfix_Delegate559(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate560))
            {
                return new __Gen_Hotfix_Delegate560(SystemVoid);
            }
            
            // teamTeamItem and Pad_VerifiedPanel are instance groups for Delegate561 and 562.
            if (type == typeof(__Gen_Hotfix_Delegate561))
            {
                return new __Gen_Hotfix_Delegate561(this.teamTeamItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate562))
            {
                return new __Gen_Hotfix_Delegate562(this.Pad_VerifiedPanel);
            }
            
            // offline_exp, instance and ComMessageS_ENTER_INSTANCE are bound at Delegate563, 566
            // and 567 without this.
            if (type == typeof(__Gen_Hotfix_Delegate563))
            {
                return new __Gen_Hotfix_Delegate563(comgamedatabeanT_base_offline_exp);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate564))
            {
                return new __Gen_Hotfix_Delegate564(SystemVoid);
            }
            
            // CharbuilderManager is an instance group used only by Delegate565.
            if (type == typeof(__Gen_Hotfix_Delegate565))
            {
                return new __Gen_Hotfix_Delegate565(this.CharbuilderManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate566))
            {
                return new __Gen_Hotfix_Delegate566(comgamedatabeanT_base_instance);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate567))
            {
                return new __Gen_Hotfix_Delegate567(ComMessageS_ENTER_INSTANCE);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate568))
            {
                return new __Gen_Hotfix_Delegate568(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate569))
            {
                return new __Gen_Hotfix_Delegate569(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate570))
            {
                return new __Gen_Hotfix_Delegate570(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate571))
            {
                return new __Gen_Hotfix_Delegate571(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate572))
            {
                return new __Gen_Hotfix_Delegate572(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate573))
            {
                return new __Gen_Hotfix_Delegate573(SystemVoid);
            }
            
            // DLManager and GUIManager (Delegate574, 576) are instance groups, with the
            // GameFileVersionConfig list group reused between them.
            if (type == typeof(__Gen_Hotfix_Delegate574))
            {
                return new __Gen_Hotfix_Delegate574(this.DLManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate575))
            {
                return new __Gen_Hotfix_Delegate575(SystemCollectionsGenericList_1GameFileVersionConfig);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate576))
            {
                return new __Gen_Hotfix_Delegate576(this.GUIManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate577))
            {
                return new __Gen_Hotfix_Delegate577(SystemVoid);
            }
            
            // Delegate578 through 630 form a run of 53 branches. Each binds a this-qualified panel
            // or manager group, and no two in the run share a name, so each delegate type has its
            // own target.
            if (type == typeof(__Gen_Hotfix_Delegate578))
            {
                return new __Gen_Hotfix_Delegate578(this.Pad_Tutorial);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate579))
            {
                return new __Gen_Hotfix_Delegate579(this.Pad_cutscene);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate580))
            {
                return new __Gen_Hotfix_Delegate580(this.Pad_BlackTalk);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate581))
            {
                return new __Gen_Hotfix_Delegate581(this.Pad_Transfer);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate582))
            {
                return new __Gen_Hotfix_Delegate582(this.Pad_Stronger);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate583))
            {
                return new __Gen_Hotfix_Delegate583(this.Pad_MainGUI);
            }
            
            // EffectManager and ChatRoom break the Pad_ naming inside the run but bind instance
            // groups the same way.
            if (type == typeof(__Gen_Hotfix_Delegate584))
            {
                return new __Gen_Hotfix_Delegate584(this.EffectManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate585))
            {
                return new __Gen_Hotfix_Delegate585(this.ChatRoom);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate586))
            {
                return new __Gen_Hotfix_Delegate586(this.Pad_Bag);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate587))
            {
                return new __Gen_Hotfix_Delegate587(this.Pad_Skill);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate588))
            {
                return new __Gen_Hotfix_Delegate588(this.Pad_StarEquip);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate589))
            {
                return new __Gen_Hotfix_Delegate589(this.Pad_BuildEquip);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate590))
            {
                return new __Gen_Hotfix_Delegate590(this.Pad_PlayerShop);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate591))
            {
                return new __Gen_Hotfix_Delegate591(this.Pad_SystemSet);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate592))
            {
                return new __Gen_Hotfix_Delegate592(this.Pad_GuildFreight);
            }
            
            // pad_npc and mapPanel are used with their lowercase spelling. Method names are
            // case-sensitive, so they must match exactly.
            if (type == typeof(__Gen_Hotfix_Delegate593))
            {
                return new __Gen_Hotfix_Delegate593(this.pad_npc);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate594))
            {
                return new __Gen_Hotfix_Delegate594(this.mapPanel);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate595))
            {
                return new __Gen_Hotfix_Delegate595(this.Pad_ActiveNew);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate596))
            {
                return new __Gen_Hotfix_Delegate596(this.Pad_WingRaising);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate597))
            {
                return new __Gen_Hotfix_Delegate597(this.ActivityHall);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate598))
            {
                return new __Gen_Hotfix_Delegate598(this.GUIScriptEnter);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate599))
            {
                return new __Gen_Hotfix_Delegate599(this.Pad_Partner);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate600))
            {
                return new __Gen_Hotfix_Delegate600(this.Pad_SpliceArmor);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate601))
            {
                return new __Gen_Hotfix_Delegate601(this.Pad_Dragon);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate602))
            {
                return new __Gen_Hotfix_Delegate602(this.Pad_MechanicalArmor);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate603))
            {
                return new __Gen_Hotfix_Delegate603(this.Pad_FashionShow);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate604))
            {
                return new __Gen_Hotfix_Delegate604(this.Pad_WelFare);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate605))
            {
                return new __Gen_Hotfix_Delegate605(this.Pad_Boss);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate606))
            {
                return new __Gen_Hotfix_Delegate606(this.Pad_XunBao);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate607))
            {
                return new __Gen_Hotfix_Delegate607(this.Pad_SevenDayTarget);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate608))
            {
                return new __Gen_Hotfix_Delegate608(this.Pad_RebateHall);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate609))
            {
                return new __Gen_Hotfix_Delegate609(this.Pad_SpecialPackage);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate610))
            {
                return new __Gen_Hotfix_Delegate610(this.Pad_FirstCharge);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate611))
            {
                return new __Gen_Hotfix_Delegate611(this.Pad_GameBox);
            }
            
            // OnlineShop, HeadsDisplay and ClanPanel continue the instance-group run without the
            // Pad_ prefix.
            if (type == typeof(__Gen_Hotfix_Delegate612))
            {
                return new __Gen_Hotfix_Delegate612(this.OnlineShop);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate613))
            {
                return new __Gen_Hotfix_Delegate613(this.HeadsDisplay);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate614))
            {
                return new __Gen_Hotfix_Delegate614(this.ClanPanel);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate615))
            {
                return new __Gen_Hotfix_Delegate615(this.Pad_RoleInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate616))
            {
                return new __Gen_Hotfix_Delegate616(this.Pad_LookInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate617))
            {
                return new __Gen_Hotfix_Delegate617(this.Pad_CopyMap);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate618))
            {
                return new __Gen_Hotfix_Delegate618(this.Pad_Team);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate619))
            {
                return new __Gen_Hotfix_Delegate619(this.TeamScript);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate620))
            {
                return new __Gen_Hotfix_Delegate620(this.TaskPanel);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate621))
            {
                return new __Gen_Hotfix_Delegate621(this.Pad_SocialInfo);
            }
            
            // pad_rank is lowercase, unlike Pad_Trade right after it. Each must match its member
            // name exactly.
            if (type == typeof(__Gen_Hotfix_Delegate622))
            {
                return new __Gen_Hotfix_Delegate622(this.pad_rank);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate623))
            {
                return new __Gen_Hotfix_Delegate623(this.Pad_Trade);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate624))
            {
                return new __Gen_Hotfix_Delegate624(this.CopyGuidePanel);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate625))
            {
                return new __Gen_Hotfix_Delegate625(this.CopyEndPanel);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate626))
            {
                return new __Gen_Hotfix_Delegate626(this.Pad_ChoseCamp);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate627))
            {
                return new __Gen_Hotfix_Delegate627(this.UIExperienceTip);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate628))
            {
                return new __Gen_Hotfix_Delegate628(this.Pad_IntegralMall);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate629))
            {
                return new __Gen_Hotfix_Delegate629(this.Pad_StarTreasure);
            }
            
            // Pad_Ruins ends the run of 53 distinct instance groups.
            if (type == typeof(__Gen_Hotfix_Delegate630))
            {
                return new __Gen_Hotfix_Delegate630(this.Pad_Ruins);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate631))
            {
                return new __Gen_Hotfix_Delegate631(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate632))
            {
                return new __Gen_Hotfix_Delegate632(UnityEngineGameObject);
            }
            
            // UIAtlas is bound by Delegate633 and again by Delegate841.
            if (type == typeof(__Gen_Hotfix_Delegate633))
            {
                return new __Gen_Hotfix_Delegate633(this.UIAtlas);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate634))
            {
                return new __Gen_Hotfix_Delegate634(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate635))
            {
                return new __Gen_Hotfix_Delegate635(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate636))
            {
                return new __Gen_Hotfix_Delegate636(SystemVoid);
            }
            
            // Delegate637 through 641 bind SystemCollectionsIEnumerator five times in a row.
            if (type == typeof(__Gen_Hotfix_Delegate637))
            {
                return new __Gen_Hotfix_Delegate637(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate638))
            {
                return new __Gen_Hotfix_Delegate638(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate639))
            {
                return new __Gen_Hotfix_Delegate639(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate640))
            {
                return new __Gen_Hotfix_Delegate640(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate641))
            {
                return new __Gen_Hotfix_Delegate641(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate642))
            {
                return new __Gen_Hotfix_Delegate642(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate643))
            {
                return new __Gen_Hotfix_Delegate643(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate644))
            {
                return new __Gen_Hotfix_Delegate644(SystemVoid);
            }
            
            // The SignAwardConfig list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate645))
            {
                return new __Gen_Hotfix_Delegate645(SystemCollectionsGenericList_1SignAwardConfig);
            }
            
            // msg_tpawds and msg_cards are instance groups. The msg_cards list group, a different
            // name, serves Delegate650 and 655.
            if (type == typeof(__Gen_Hotfix_Delegate646))
            {
                return new __Gen_Hotfix_Delegate646(this.msg_tpawds);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate647))
            {
                return new __Gen_Hotfix_Delegate647(this.msg_cards);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate648))
            {
                return new __Gen_Hotfix_Delegate648(SystemCollectionsGenericList_1SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate649))
            {
                return new __Gen_Hotfix_Delegate649(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate650))
            {
                return new __Gen_Hotfix_Delegate650(SystemCollectionsGenericList_1msg_cards);
            }
            
            // Three instance groups, _kf_charge_cumulate, time_consume_cumulate and
            // day_consume_cumulate, are used with their exact spellings, leading underscore
            // included.
            if (type == typeof(__Gen_Hotfix_Delegate651))
            {
                return new __Gen_Hotfix_Delegate651(this._kf_charge_cumulate);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate652))
            {
                return new __Gen_Hotfix_Delegate652(this.time_consume_cumulate);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate653))
            {
                return new __Gen_Hotfix_Delegate653(this.day_consume_cumulate);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate654))
            {
                return new __Gen_Hotfix_Delegate654(SystemInt64);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate655))
            {
                return new __Gen_Hotfix_Delegate655(SystemCollectionsGenericList_1msg_cards);
            }
            
            // The GuildShopItemConfig list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate656))
            {
                return new __Gen_Hotfix_Delegate656(SystemCollectionsGenericList_1GuildShopItemConfig);
            }
            
            // self_clan_infoC and SelfInfoInGuild are separate instance groups for Delegate657 and
            // 658.
            if (type == typeof(__Gen_Hotfix_Delegate657))
            {
                return new __Gen_Hotfix_Delegate657(this.self_clan_infoC);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate658))
            {
                return new __Gen_Hotfix_Delegate658(this.SelfInfoInGuild);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate659))
            {
                return new __Gen_Hotfix_Delegate659(this.BagItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate660))
            {
                return new __Gen_Hotfix_Delegate660(SystemCollectionsGenericList_1comgamedatabeanT_base_item);
            }
            
            // this.clan_base_info is an instance group, while Action<uint, clan_base_info> at the
            // top binds SystemVoid.
            if (type == typeof(__Gen_Hotfix_Delegate661))
            {
                return new __Gen_Hotfix_Delegate661(this.clan_base_info);
            }
            
            // The clan_plysC list group and the ComMessageIntIntMapMsg list group are each bound
            // once here.
            if (type == typeof(__Gen_Hotfix_Delegate662))
            {
                return new __Gen_Hotfix_Delegate662(SystemCollectionsGenericList_1clan_plysC);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate663))
            {
                return new __Gen_Hotfix_Delegate663(SystemCollectionsGenericList_1ComMessageIntIntMapMsg);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate664))
            {
                return new __Gen_Hotfix_Delegate664(SystemString);
            }
            
            // The ActiveAward list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate665))
            {
                return new __Gen_Hotfix_Delegate665(SystemCollectionsGenericList_1ActiveAward);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate666))
            {
                return new __Gen_Hotfix_Delegate666(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate667))
            {
                return new __Gen_Hotfix_Delegate667(SystemVoid);
            }
            
            // The lucky_treasury_show list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate668))
            {
                return new __Gen_Hotfix_Delegate668(SystemCollectionsGenericList_1comgamedatabeanT_base_lucky_treasury_show);
            }
            
            // Attachment is an instance group. ComMessageMailInboxMsg, which follows, is bound
            // without this.
            if (type == typeof(__Gen_Hotfix_Delegate669))
            {
                return new __Gen_Hotfix_Delegate669(this.Attachment);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate670))
            {
                return new __Gen_Hotfix_Delegate670(ComMessageMailInboxMsg);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate671))
            {
                return new __Gen_Hotfix_Delegate671(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate672))
            {
                return new __Gen_Hotfix_Delegate672(SystemString);
            }
            
            // chapter_reward, zd_skill and fz_skill are three separate groups bound in a row.
            if (type == typeof(__Gen_Hotfix_Delegate673))
            {
                return new __Gen_Hotfix_Delegate673(comgamedatabeanT_base_chapter_reward);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate674))
            {
                return new __Gen_Hotfix_Delegate674(comgamedatabeanT_base_zd_skill);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate675))
            {
                return new __Gen_Hotfix_Delegate675(comgamedatabeanT_base_fz_skill);
            }
            
            // PlayerTaskData serves both Delegate676 and 677.
            if (type == typeof(__Gen_Hotfix_Delegate676))
            {
                return new __Gen_Hotfix_Delegate676(this.PlayerTaskData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate677))
            {
                return new __Gen_Hotfix_Delegate677(this.PlayerTaskData);
            }
            
            // ComMessagePlayerAcceptTaskMsg is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate678))
            {
                return new __Gen_Hotfix_Delegate678(ComMessagePlayerAcceptTaskMsg);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate679))
            {
                return new __Gen_Hotfix_Delegate679(SystemVoid);
            }
            
            // The game_task group and its list form are separate names for Delegate680 and 681.
            if (type == typeof(__Gen_Hotfix_Delegate680))
            {
                return new __Gen_Hotfix_Delegate680(comgamedatabeanT_base_game_task);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate681))
            {
                return new __Gen_Hotfix_Delegate681(SystemCollectionsGenericList_1comgamedatabeanT_base_game_task);
            }
            
            // Two dictionary groups keyed by int follow, one with int values and one with
            // OffLineResConfig values.
            if (type == typeof(__Gen_Hotfix_Delegate682))
            {
                return new __Gen_Hotfix_Delegate682(SystemCollectionsGenericDictionary_2SystemInt32SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate683))
            {
                return new __Gen_Hotfix_Delegate683(SystemCollectionsGenericDictionary_2SystemInt32OffLineResConfig);
            }
            
            // msg_data_lst, item_can_buy and msg_k_boss are instance groups. A dictionary group
            // with msg_k_boss values serves Delegate688.
            if (type == typeof(__Gen_Hotfix_Delegate684))
            {
                return new __Gen_Hotfix_Delegate684(this.msg_data_lst);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate685))
            {
                return new __Gen_Hotfix_Delegate685(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate686))
            {
                return new __Gen_Hotfix_Delegate686(this.item_can_buy);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate687))
            {
                return new __Gen_Hotfix_Delegate687(this.msg_k_boss);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate688))
            {
                return new __Gen_Hotfix_Delegate688(SystemCollectionsGenericDictionary_2SystemUInt32msg_k_boss);
            }
            
            // Delegate689, 690 and 691 bind three distinct team list groups.
            if (type == typeof(__Gen_Hotfix_Delegate689))
            {
                return new __Gen_Hotfix_Delegate689(SystemCollectionsGenericList_1team_teammate);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate690))
            {
                return new __Gen_Hotfix_Delegate690(SystemCollectionsGenericList_1team_info);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate691))
            {
                return new __Gen_Hotfix_Delegate691(SystemCollectionsGenericList_1team_join_reqs);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate692))
            {
                return new __Gen_Hotfix_Delegate692(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate693))
            {
                return new __Gen_Hotfix_Delegate693(SystemVoid);
            }
            
            // GameManager starts a block of manager groups for Delegate694 to 705.
            if (type == typeof(__Gen_Hotfix_Delegate694))
            {
                return new __Gen_Hotfix_Delegate694(this.GameManager);
            }
            
            // AssetBundlesAssetBundleManager is bound here and again by Delegate704.
            // AudioAudioManager, which follows, also serves Delegate456.
            if (type == typeof(__Gen_Hotfix_Delegate695))
            {
                return new __Gen_Hotfix_Delegate695(AssetBundlesAssetBundleManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate696))
            {
                return new __Gen_Hotfix_Delegate696(AudioAudioManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate697))
            {
                return new __Gen_Hotfix_Delegate697(this.ParticleManager);
            }
            
            // ObjectCacheManager is bound by Delegate698 and again by Delegate703.
            if (type == typeof(__Gen_Hotfix_Delegate698))
            {
                return new __Gen_Hotfix_Delegate698(this.ObjectCacheManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate699))
            {
                return new __Gen_Hotfix_Delegate699(this.CutSceneManager);
            }
            
            // LuaBindingManager, TerrainWorldManager and LvlResInfo are instance groups bound once
            // each.
            if (type == typeof(__Gen_Hotfix_Delegate700))
            {
                return new __Gen_Hotfix_Delegate700(this.LuaBindingManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate701))
            {
                return new __Gen_Hotfix_Delegate701(this.TerrainWorldManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate702))
            {
                return new __Gen_Hotfix_Delegate702(this.LvlResInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate703))
            {
                return new __Gen_Hotfix_Delegate703(this.ObjectCacheManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate704))
            {
                return new __Gen_Hotfix_Delegate704(AssetBundlesAssetBundleManager);
            }
            
            // LoadConfigManager is an instance group used only by Delegate705.
            if (type == typeof(__Gen_Hotfix_Delegate705))
            {
                return new __Gen_Hotfix_Delegate705(this.LoadConfigManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate706))
            {
                return new __Gen_Hotfix_Delegate706(SystemVoid);
            }
            
            // The title list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate707))
            {
                return new __Gen_Hotfix_Delegate707(SystemCollectionsGenericList_1comgamedatabeanT_base_title);
            }
            
            // ItemInfoData is an instance group. Its list form serves Delegate709 and 711, with
            // the character_class group between them.
            if (type == typeof(__Gen_Hotfix_Delegate708))
            {
                return new __Gen_Hotfix_Delegate708(this.ItemInfoData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate709))
            {
                return new __Gen_Hotfix_Delegate709(SystemCollectionsGenericList_1ItemInfoData);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate710))
            {
                return new __Gen_Hotfix_Delegate710(comgamedatabeanT_base_character_class);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate711))
            {
                return new __Gen_Hotfix_Delegate711(SystemCollectionsGenericList_1ItemInfoData);
            }
            
            // MapManager is an instance group. MapManagerSafetyArea at Delegate719 is a separate
            // group bound without this.
            if (type == typeof(__Gen_Hotfix_Delegate712))
            {
                return new __Gen_Hotfix_Delegate712(this.MapManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate713))
            {
                return new __Gen_Hotfix_Delegate713(SystemCollectionsGenericList_1SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate714))
            {
                return new __Gen_Hotfix_Delegate714(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate715))
            {
                return new __Gen_Hotfix_Delegate715(SystemInt32);
            }
            
            // The Vector2 list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate716))
            {
                return new __Gen_Hotfix_Delegate716(SystemCollectionsGenericList_1UnityEngineVector2);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate717))
            {
                return new __Gen_Hotfix_Delegate717(SystemCollectionsIEnumerator);
            }
            
            // The jump_point list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate718))
            {
                return new __Gen_Hotfix_Delegate718(SystemCollectionsGenericList_1comgamedatabeanT_base_jump_point);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate719))
            {
                return new __Gen_Hotfix_Delegate719(MapManagerSafetyArea);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate720))
            {
                return new __Gen_Hotfix_Delegate720(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate721))
            {
                return new __Gen_Hotfix_Delegate721(SystemVoid);
            }
            
            // NetworkManager is an instance group used only by Delegate722.
            if (type == typeof(__Gen_Hotfix_Delegate722))
            {
                return new __Gen_Hotfix_Delegate722(this.NetworkManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate723))
            {
                return new __Gen_Hotfix_Delegate723(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate724))
            {
                return new __Gen_Hotfix_Delegate724(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate725))
            {
                return new __Gen_Hotfix_Delegate725(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate726))
            {
                return new __Gen_Hotfix_Delegate726(SystemVoid);
            }
            
            // UnityEngineAudioSource returns for Delegate727 after its first use at Delegate457.
            if (type == typeof(__Gen_Hotfix_Delegate727))
            {
                return new __Gen_Hotfix_Delegate727(UnityEngineAudioSource);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate728))
            {
                return new __Gen_Hotfix_Delegate728(UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate729))
            {
                return new __Gen_Hotfix_Delegate729(SystemBoolean);
            }
            
            // Delegate730 reuses UnityEngineGameObject two branches after Delegate728.
            if (type == typeof(__Gen_Hotfix_Delegate730))
            {
                return new __Gen_Hotfix_Delegate730(UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate731))
            {
                return new __Gen_Hotfix_Delegate731(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate732))
            {
                return new __Gen_Hotfix_Delegate732(SystemCollectionsIEnumerator);
            }
            
            // From Delegate733 to 743, branches alternate between SystemVoid and
            // SystemCollectionsIEnumerator.
            if (type == typeof(__Gen_Hotfix_Delegate733))
            {
                return new __Gen_Hotfix_Delegate733(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate734))
            {
                return new __Gen_Hotfix_Delegate734(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate735))
            {
                return new __Gen_Hotfix_Delegate735(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate736))
            {
                return new __Gen_Hotfix_Delegate736(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate737))
            {
                return new __Gen_Hotfix_Delegate737(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate738))
            {
                return new __Gen_Hotfix_Delegate738(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate739))
            {
                return new __Gen_Hotfix_Delegate739(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate740))
            {
                return new __Gen_Hotfix_Delegate740(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate741))
            {
                return new __Gen_Hotfix_Delegate741(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate742))
            {
                return new __Gen_Hotfix_Delegate742(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate743))
            {
                return new __Gen_Hotfix_Delegate743(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate744))
            {
                return new __Gen_Hotfix_Delegate744(SystemUInt32);
            }
            
            // HotfixManager is an instance group used only by Delegate745.
            if (type == typeof(__Gen_Hotfix_Delegate745))
            {
                return new __Gen_Hotfix_Delegate745(this.HotfixManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate746))
            {
                return new __Gen_Hotfix_Delegate746(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate747))
            {
                return new __Gen_Hotfix_Delegate747(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate748))
            {
                return new __Gen_Hotfix_Delegate748(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate749))
            {
                return new __Gen_Hotfix_Delegate749(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate750))
            {
                return new __Gen_Hotfix_Delegate750(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate751))
            {
                return new __Gen_Hotfix_Delegate751(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate752))
            {
                return new __Gen_Hotfix_Delegate752(SystemInt32);
            }
            
            // Delegate753 is the last branch that binds BaseController.
            if (type == typeof(__Gen_Hotfix_Delegate753))
            {
                return new __Gen_Hotfix_Delegate753(this.BaseController);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate754))
            {
                return new __Gen_Hotfix_Delegate754(SystemCollectionsGenericList_1SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate755))
            {
                return new __Gen_Hotfix_Delegate755(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate756))
            {
                return new __Gen_Hotfix_Delegate756(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate757))
            {
                return new __Gen_Hotfix_Delegate757(UnityEngineVector3);
            }
            
            // PushMesInfor__ is bound only here. IPushMessage, which follows, is an instance group
            // despite its interface-like name.
            if (type == typeof(__Gen_Hotfix_Delegate758))
            {
                return new __Gen_Hotfix_Delegate758(PushMesInfor__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate759))
            {
                return new __Gen_Hotfix_Delegate759(this.IPushMessage);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate760))
            {
                return new __Gen_Hotfix_Delegate760(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate761))
            {
                return new __Gen_Hotfix_Delegate761(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate762))
            {
                return new __Gen_Hotfix_Delegate762(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate763))
            {
                return new __Gen_Hotfix_Delegate763(SystemVoid);
            }
            
            // The GameObject list group is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate764))
            {
                return new __Gen_Hotfix_Delegate764(SystemCollectionsGenericList_1UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate765))
            {
                return new __Gen_Hotfix_Delegate765(UnityEngineGameObject);
            }
            
            // SystemManager, Loading and DataBase are instance groups for Delegate766 to 768.
            if (type == typeof(__Gen_Hotfix_Delegate766))
            {
                return new __Gen_Hotfix_Delegate766(this.SystemManager);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate767))
            {
                return new __Gen_Hotfix_Delegate767(this.Loading);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate768))
            {
                return new __Gen_Hotfix_Delegate768(this.DataBase);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate769))
            {
                return new __Gen_Hotfix_Delegate769(SystemCollectionsIEnumerator);
            }
            
            // SimpleJSONJSONNode is not the target of the Action<SimpleJSON.JSONNode> branch at
            // the top, which binds SystemVoid.
            if (type == typeof(__Gen_Hotfix_Delegate770))
            {
                return new __Gen_Hotfix_Delegate770(SimpleJSONJSONNode);
            }
            
            // CharEnvironment and CameraRotate are instance groups bound once each.
            if (type == typeof(__Gen_Hotfix_Delegate771))
            {
                return new __Gen_Hotfix_Delegate771(this.CharEnvironment);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate772))
            {
                return new __Gen_Hotfix_Delegate772(this.CameraRotate);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate773))
            {
                return new __Gen_Hotfix_Delegate773(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate774))
            {
                return new __Gen_Hotfix_Delegate774(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate775))
            {
                return new __Gen_Hotfix_Delegate775(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate776))
            {
                return new __Gen_Hotfix_Delegate776(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate777))
            {
                return new __Gen_Hotfix_Delegate777(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate778))
            {
                return new __Gen_Hotfix_Delegate778(SystemCollectionsIEnumerator);
            }
            
            // WorldMapInfo and WorldManager are instance groups for Delegate779 and 782.
            if (type == typeof(__Gen_Hotfix_Delegate779))
            {
                return new __Gen_Hotfix_Delegate779(this.WorldMapInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate780))
            {
                return new __Gen_Hotfix_Delegate780(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate781))
            {
                return new __Gen_Hotfix_Delegate781(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate782))
            {
                return new __Gen_Hotfix_Delegate782(this.WorldManager);
            }
            
            // InvGameItem serves both Delegate783 and 784.
            if (type == typeof(__Gen_Hotfix_Delegate783))
            {
                return new __Gen_Hotfix_Delegate783(this.InvGameItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate784))
            {
                return new __Gen_Hotfix_Delegate784(this.InvGameItem);
            }
            
            // The dictionary group with string keys and string values is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate785))
            {
                return new __Gen_Hotfix_Delegate785(SystemCollectionsGenericDictionary_2SystemStringSystemString);
            }
            
            // Delegate786 and 787 both bind SystemString__.
            if (type == typeof(__Gen_Hotfix_Delegate786))
            {
                return new __Gen_Hotfix_Delegate786(SystemString__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate787))
            {
                return new __Gen_Hotfix_Delegate787(SystemString__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate788))
            {
                return new __Gen_Hotfix_Delegate788(SystemString);
            }
            
            // UIBasicSpriteType, UIBasicSpriteFlip and UIBasicSpriteFillDirection are bound
            // without this. Each is followed by a SystemVoid branch.
            if (type == typeof(__Gen_Hotfix_Delegate789))
            {
                return new __Gen_Hotfix_Delegate789(UIBasicSpriteType);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate790))
            {
                return new __Gen_Hotfix_Delegate790(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate791))
            {
                return new __Gen_Hotfix_Delegate791(UIBasicSpriteFlip);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate792))
            {
                return new __Gen_Hotfix_Delegate792(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate793))
            {
                return new __Gen_Hotfix_Delegate793(UIBasicSpriteFillDirection);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate794))
            {
                return new __Gen_Hotfix_Delegate794(SystemVoid);
            }
            
            // UnityEngineVector4 and UnityEngineColor32 are each bound only once.
            if (type == typeof(__Gen_Hotfix_Delegate795))
            {
                return new __Gen_Hotfix_Delegate795(UnityEngineVector4);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate796))
            {
                return new __Gen_Hotfix_Delegate796(UnityEngineColor32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate797))
            {
                return new __Gen_Hotfix_Delegate797(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate798))
            {
                return new __Gen_Hotfix_Delegate798(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate799))
            {
                return new __Gen_Hotfix_Delegate799(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate800))
            {
                return new __Gen_Hotfix_Delegate800(SystemVoid);
            }
            
            // UIRect and UIRoot are instance groups for Delegate801 and 802.
            if (type == typeof(__Gen_Hotfix_Delegate801))
            {
                return new __Gen_Hotfix_Delegate801(this.UIRect);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate802))
            {
                return new __Gen_Hotfix_Delegate802(this.UIRoot);
            }
            
            // Delegate803 and 804 share UnityEngineVector3__, which is a separate name from
            // UnityEngineVector3 at Delegate805.
            if (type == typeof(__Gen_Hotfix_Delegate803))
            {
                return new __Gen_Hotfix_Delegate803(UnityEngineVector3__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate804))
            {
                return new __Gen_Hotfix_Delegate804(UnityEngineVector3__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate805))
            {
                return new __Gen_Hotfix_Delegate805(UnityEngineVector3);
            }
            
            // AnimationOrTweenDirection is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate806))
            {
                return new __Gen_Hotfix_Delegate806(AnimationOrTweenDirection);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate807))
            {
                return new __Gen_Hotfix_Delegate807(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate808))
            {
                return new __Gen_Hotfix_Delegate808(SystemSingle);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate809))
            {
                return new __Gen_Hotfix_Delegate809(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate810))
            {
                return new __Gen_Hotfix_Delegate810(SystemBoolean);
            }
            
            // LogTemplate and TemplateReward are instance groups. ActivityHallActiveContent, which
            // follows, is bound without this.
            if (type == typeof(__Gen_Hotfix_Delegate811))
            {
                return new __Gen_Hotfix_Delegate811(this.LogTemplate);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate812))
            {
                return new __Gen_Hotfix_Delegate812(this.TemplateReward);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate813))
            {
                return new __Gen_Hotfix_Delegate813(ActivityHallActiveContent);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate814))
            {
                return new __Gen_Hotfix_Delegate814(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate815))
            {
                return new __Gen_Hotfix_Delegate815(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate816))
            {
                return new __Gen_Hotfix_Delegate816(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate817))
            {
                return new __Gen_Hotfix_Delegate817(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate818))
            {
                return new __Gen_Hotfix_Delegate818(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate819))
            {
                return new __Gen_Hotfix_Delegate819(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate820))
            {
                return new __Gen_Hotfix_Delegate820(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate821))
            {
                return new __Gen_Hotfix_Delegate821(SystemVoid);
            }
            
            // LoginPanel, Crypt and MiniMap are instance groups for Delegate822 to 824.
            if (type == typeof(__Gen_Hotfix_Delegate822))
            {
                return new __Gen_Hotfix_Delegate822(this.LoginPanel);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate823))
            {
                return new __Gen_Hotfix_Delegate823(this.Crypt);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate824))
            {
                return new __Gen_Hotfix_Delegate824(this.MiniMap);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate825))
            {
                return new __Gen_Hotfix_Delegate825(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate826))
            {
                return new __Gen_Hotfix_Delegate826(UnityEngineGameObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate827))
            {
                return new __Gen_Hotfix_Delegate827(SystemVoid);
            }
            
            // shopItem is an instance group used only by Delegate828.
            if (type == typeof(__Gen_Hotfix_Delegate828))
            {
                return new __Gen_Hotfix_Delegate828(this.shopItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate829))
            {
                return new __Gen_Hotfix_Delegate829(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate830))
            {
                return new __Gen_Hotfix_Delegate830(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate831))
            {
                return new __Gen_Hotfix_Delegate831(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate832))
            {
                return new __Gen_Hotfix_Delegate832(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate833))
            {
                return new __Gen_Hotfix_Delegate833(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate834))
            {
                return new __Gen_Hotfix_Delegate834(SystemVoid);
            }
            
            // exit_control is an instance group used only by Delegate835.
            if (type == typeof(__Gen_Hotfix_Delegate835))
            {
                return new __Gen_Hotfix_Delegate835(this.exit_control);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate836))
            {
                return new __Gen_Hotfix_Delegate836(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate837))
            {
                return new __Gen_Hotfix_Delegate837(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate838))
            {
                return new __Gen_Hotfix_Delegate838(SystemVoid);
            }
            
            // RoleInfo is an instance group and differs from Pad_RoleInfo at Delegate615.
            if (type == typeof(__Gen_Hotfix_Delegate839))
            {
                return new __Gen_Hotfix_Delegate839(this.RoleInfo);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate840))
            {
                return new __Gen_Hotfix_Delegate840(SystemObject);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate841))
            {
                return new __Gen_Hotfix_Delegate841(this.UIAtlas);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate842))
            {
                return new __Gen_Hotfix_Delegate842(SystemInt32);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate843))
            {
                return new __Gen_Hotfix_Delegate843(UnityEngineVector3);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate844))
            {
                return new __Gen_Hotfix_Delegate844(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate845))
            {
                return new __Gen_Hotfix_Delegate845(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate846))
            {
                return new __Gen_Hotfix_Delegate846(SystemVoid);
            }
            
            // SystemString covers Delegate847, 848 and 849, then Delegate851 to 854 after one
            // SystemBoolean branch.
            if (type == typeof(__Gen_Hotfix_Delegate847))
            {
                return new __Gen_Hotfix_Delegate847(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate848))
            {
                return new __Gen_Hotfix_Delegate848(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate849))
            {
                return new __Gen_Hotfix_Delegate849(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate850))
            {
                return new __Gen_Hotfix_Delegate850(SystemBoolean);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate851))
            {
                return new __Gen_Hotfix_Delegate851(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate852))
            {
                return new __Gen_Hotfix_Delegate852(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate853))
            {
                return new __Gen_Hotfix_Delegate853(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate854))
            {
                return new __Gen_Hotfix_Delegate854(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate855))
            {
                return new __Gen_Hotfix_Delegate855(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate856))
            {
                return new __Gen_Hotfix_Delegate856(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate857))
            {
                return new __Gen_Hotfix_Delegate857(SystemSingle__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate858))
            {
                return new __Gen_Hotfix_Delegate858(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate859))
            {
                return new __Gen_Hotfix_Delegate859(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate860))
            {
                return new __Gen_Hotfix_Delegate860(SystemVoid);
            }
            
            // this.template_main_team is an instance group with the same name as the type in
            // Action<template_main_team> at the top. That Action branch binds SystemVoid, not this
            // group.
            if (type == typeof(__Gen_Hotfix_Delegate861))
            {
                return new __Gen_Hotfix_Delegate861(this.template_main_team);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate862))
            {
                return new __Gen_Hotfix_Delegate862(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate863))
            {
                return new __Gen_Hotfix_Delegate863(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate864))
            {
                return new __Gen_Hotfix_Delegate864(SystemVoid);
            }
            
            // BuffBeiDongSkill is an instance group. The BuffItem and BuffSkill list groups follow
            // as separate names.
            if (type == typeof(__Gen_Hotfix_Delegate865))
            {
                return new __Gen_Hotfix_Delegate865(this.BuffBeiDongSkill);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate866))
            {
                return new __Gen_Hotfix_Delegate866(SystemCollectionsGenericList_1BuffItem);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate867))
            {
                return new __Gen_Hotfix_Delegate867(SystemCollectionsGenericList_1BuffSkill);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate868))
            {
                return new __Gen_Hotfix_Delegate868(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate869))
            {
                return new __Gen_Hotfix_Delegate869(SystemInt32);
            }
            
            // TipsIconType and RichText are instance groups for Delegate870 and 871.
            if (type == typeof(__Gen_Hotfix_Delegate870))
            {
                return new __Gen_Hotfix_Delegate870(this.TipsIconType);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate871))
            {
                return new __Gen_Hotfix_Delegate871(this.RichText);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate872))
            {
                return new __Gen_Hotfix_Delegate872(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate873))
            {
                return new __Gen_Hotfix_Delegate873(SystemCollectionsIEnumerator);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate874))
            {
                return new __Gen_Hotfix_Delegate874(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate875))
            {
                return new __Gen_Hotfix_Delegate875(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate876))
            {
                return new __Gen_Hotfix_Delegate876(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate877))
            {
                return new __Gen_Hotfix_Delegate877(SystemVoid);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate878))
            {
                return new __Gen_Hotfix_Delegate878(SystemString);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate879))
            {
                return new __Gen_Hotfix_Delegate879(SystemVoid);
            }
            
            // Delegate880 and 881 both bind SystemIntPtr.
            if (type == typeof(__Gen_Hotfix_Delegate880))
            {
                return new __Gen_Hotfix_Delegate880(SystemIntPtr);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate881))
            {
                return new __Gen_Hotfix_Delegate881(SystemIntPtr);
            }
            
            // UnityEngineMesh is bound only here.
            if (type == typeof(__Gen_Hotfix_Delegate882))
            {
                return new __Gen_Hotfix_Delegate882(UnityEngineMesh);
            }
            
            // PlatformSdkConnector is an instance group. UnityEngineAndroidJavaObject, which
            // follows, is bound without this.
            if (type == typeof(__Gen_Hotfix_Delegate883))
            {
                return new __Gen_Hotfix_Delegate883(this.PlatformSdkConnector);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate884))
            {
                return new __Gen_Hotfix_Delegate884(UnityEngineAndroidJavaObject);
            }
            
            // Delegate885 to 888 bind four separate groups in turn: SystemByte__,
            // SystemIOMemoryStream, SystemByte and SystemInt16.
            if (type == typeof(__Gen_Hotfix_Delegate885))
            {
                return new __Gen_Hotfix_Delegate885(SystemByte__);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate886))
            {
                return new __Gen_Hotfix_Delegate886(SystemIOMemoryStream);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate887))
            {
                return new __Gen_Hotfix_Delegate887(SystemByte);
            }
            
            if (type == typeof(__Gen_Hotfix_Delegate888))
            {
                return new __Gen_Hotfix_Delegate888(SystemInt16);
            }
            
            // Delegate889 is the last listed type and is reached after all 900 earlier comparisons
            // fail.
            if (type == typeof(__Gen_Hotfix_Delegate889))
            {
                return new __Gen_Hotfix_Delegate889(SystemVoid);
            }

            // Any type not matched above, including null, ends here instead of returning null, so
            // the caller sees the failure at once. String concatenation calls Type.ToString, which
            // gives the type's full name. With a null type the concatenation inserts an empty
            // string, so the message ends right after the colon and space.
            throw new InvalidCastException("This delegate must add to CSharpCallLua: " + type);
        }
    }
}
