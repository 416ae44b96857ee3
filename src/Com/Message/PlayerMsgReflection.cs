#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/playerMsg.proto</summary>
  public static partial class PlayerMsgReflection {
    #region Descriptor

    /// <summary>
    /// Gives reflection access to the built descriptor. The runtime runs the static constructor
    /// before this getter's first read completes, so callers get the finished descriptor rather
    /// than null. If the constructor threw, every later access throws TypeInitializationException
    /// instead of retrying.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor writes this field. The runtime runs that constructor at most
    /// once, so the field is assigned a single time and then shared by all readers without locking.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to any static member of this class. The steps must stay
    /// in this order because the bytes have to exist before FromGeneratedCode parses them. Reading
    /// CommonReflection.Descriptor inside the call forces that class's initializer to finish first,
    /// so the dependency is ready when this descriptor is resolved against it.
    /// </summary>
    static PlayerMsgReflection() {
      // Concatenates the fragments into one base64 string and decodes it into the serialized
      // protobuf description of the messages. The fragments only make sense joined in this exact
      // order, because base64 is decoded as a continuous stream. A corrupted or reordered fragment
      // makes FromBase64String throw FormatException or yields bytes that fail to parse, and
      // either failure reaches callers as a TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwcm90by9wbGF5ZXJNc2cucHJvdG8SC2NvbS5tZXNzYWdlGhJwcm90by9j",
            "b21tb24ucHJvdG8idAoSUGxheWVyV2VhbHRoRXh0TXNnEhcKD3RvdGFsUGF5",
            "RGlhbW9uZBgBIAEoBRIXCg90b2RheVBheURpYW1vbmQYAiABKAUSLAoJc2lu",
            "Z2xlUGF5GAMgAygLMhkuY29tLm1lc3NhZ2UuSW50SW50TWFwTXNnIpsBCgdS",
            "b2xlTXNnEhAKCHBsYXllcklEGAEgASgFEgwKBG5hbWUYAiABKAkSDQoFbGV2",
            "ZWwYAyABKAUSDgoGY2FyZWVyGAQgASgFEg4KBmdlbmRlchgFIAEoBRIMCgRj",
            "YW1wGAYgASgFEg4KBndlYXBvbhgHIAEoBRIPCgdjbG90aGVzGAggASgFEhIK",
            "CmNyZWF0ZVRpbWUYCSABKAUijQEKDUJhc2VQbGF5ZXJNc2cSEAoIcGxheWVy",
            "SUQYASABKAUSDAoEbmFtZRgCIAEoCRINCgVsZXZlbBgDIAEoBRIOCgZjYXJl",
            "ZXIYBCABKAUSDAoEY2FtcBgFIAEoBRIOCgZnZW5kZXIYBiABKAUSDgoGY29t",
            "YmF0GAcgASgFEg8KB3RlYW1OdW0YCCABKAUikAEKD1BsYXllckZhY2FkZU1z",
            "ZxITCgtlcXVpcElETGlzdBgBIAMoBRITCgt0aXRsZUlETGlzdBgCIAMoBRIV",
            "Cg1mYXNoaW9uSURMaXN0GAMgAygFEhYKDmV4dEVxdWlwSURMaXN0GAQgAygF",
            "EhQKDHN0YXJQcmVjaW91cxgFIAEoBRIOCgZ3aW5nSUQYBiABKAUixgcKEVBs",
            "YXllclByb3BlcnR5TXNnEhAKCHBsYXllcklEGAEgASgFEgwKBG5hbWUYAiAB",
            "KAkSDgoGZ2VuZGVyGAMgASgFEg4KBmNhcmVlchgEIAEoBRINCgVtYXBJRBgF",
            "IAEoBRIMCgRjYW1wGAYgASgFEhEKCWZpZ2h0ZXJJRBgIIAEoCRILCgNleHAY",
            "CiABKAMSDQoFbW9uZXkYCyABKAUSDQoFbGV2ZWwYDCABKAUSDgoGbGlsaWFu",
            "GA0gASgFEg0KBXd1eHVuGA4gASgFEg8KB3h1bnNob3UYDyABKAUSEQoJeHVu",
            "c2hvdUlEGBAgASgFEg8KB3d1eHVuSUQYESABKAUSDwoHenpMZXZlbBgSIAEo",
            "BRIPCgdndWlsZElEGBMgASgFEg0KBWh1bmxpGBQgASgFEhMKC2JpbmREaWFt",
            "b25kGBUgASgFEg8KB3pzTGV2ZWwYFiABKAUSEgoKbW91bnRTdGF0ZRgXIAEo",
            "BRIRCglndWlsZE5hbWUYGSABKAkSEAoIcG9zaXRpb24YGiABKAUSDwoHdXBs",
            "ZXZlbBgbIAEoBRISCgpkZXZlbG9wRXhwGBwgASgFEhUKDWNydWNpYmxlTGV2",
            "ZWwYHSABKAUSEwoLY3J1Y2libGVFeHAYHiABKAUSFQoNY3J1Y2libGVTdGF0",
            "ZRgfIAEoBRIXCg90cmFkZU1hcmtldE9wZW4YICABKAUSFwoPdHJhZGVNYXJr",
            "ZXROYW1lGCEgASgJEhoKEnRyYWRlTWFya2V0R3JpZE51bRgiIAEoBRIRCglq",
            "b2luU3RhdGUYIyABKAUSFgoOZGFpbHlGaW5pc2hOdW0YJCABKAUSEgoKYXJt",
            "b3JTdGF0ZRglIAEoBRIZChFjcnVjaWJsZUZpbmlzaE51bRgmIAEoBRIYChBj",
            "cnVjaWJsZVJlc2V0TnVtGCcgASgFEhEKCWJsb29kUG9vbBgoIAEoBRIvCg5h",
            "ZHZhbmNlTXNnTGlzdBgpIAMoCzIXLmNvbS5tZXNzYWdlLmFkdmFuY2VNc2cS",
            "FAoMc3RhclByZWNpb3VzGCogASgFEhAKCHN0YXJMaW5nGCsgASgFEhQKDHdp",
            "bmdTa2lsbEFychgsIAMoBRIXCg9wcmVXaW5nU2tpbGxBcnIYLSADKAUSEQoJ",
            "d2luZ0xldmVsGC4gASgFEhcKD3dpbmdYaUxpYW5MZXZlbBgvIAEoBRIVCg13",
            "aW5nWGlMaWFuRXhwGDAgASgFEhQKDHdpbmdXZWFyVHlwZRgxIAEoBRIUCgx4",
            "aW5nTGluZ1R5cGUYMiABKAUiqQMKDFBsYXllckV4dE1zZxIUCgxiYWNrcGFj",
            "a1NpemUYASABKAUSFAoMb3BlbkNlbGxUaW1lGAIgASgFEgwKBGZsYWcYAyAB",
            "KAUSEwoLc3RvcmFnZVNpemUYBCABKAUSEgoKc2tpbGxQb2ludBgFIAEoBRIc",
            "ChRndWlsZFRhc2tSZWZyZXNoVGltZRgGIAEoAxIbChN0cmFkZU1hcmtldEVh",
            "cm5pbmdzGAcgASgFEg0KBWpjdElEGAggASgFEhoKEm1lbnVBdXRob3JpdHlW",
            "YWx1ZRgJIAEoBRITCgtzdW1FeGl0VGltZRgKIAEoBRISCgpvcGVuQWN0UGF5",
            "GAsgASgFEhAKCGZ1dGlMaXN0GAwgAygFEhMKC2ZpbmlzaEpjdElEGA0gASgF",
            "EhcKD2ppamlhQ29sbGVjdGlvbhgOIAMoBRIeChZiYW9odV9wbGF5ZXJCYWNr",
            "UGFja0lEGA8gASgFEhQKDHN1cGVyVmlwRmxhZxgQIAEoBRIXCg9zdXBlclZp",
            "cEVuZFRpbWUYESABKAUSGAoQeGluZ0xpbmdEYW9qaXNoaRgSIAEoBSLKBAoS",
            "UGxheWVyRGFpbHlEYXRhTXNnEhgKEG1vbmV5RG9uYXRlVGltZXMYASABKAUS",
            "EwoLYnV5SmN0VGltZXMYAiABKAUSDAoEZmxhZxgEIAEoBRIVCg1tYXJyeUlu",
            "c1RpbWVzGAUgASgFEhQKDGRhaWx5RXhwVGFzaxgGIAEoBRIXCg9kYWlseUxp",
            "bGlhblRhc2sYByABKAUSFAoMcmV2aXZhbFRpbWVzGAggASgFEhcKD2RhaWx5",
            "T25saW5lVGltZRgJIAEoBRISCgphbnN3ZXJUaW1lGAogASgFEhgKEGNhbXBB",
            "Y3Rpdml0eVRhc2sYCyABKAUSEQoJd2FiYW9UYXNrGAwgASgFEhcKD2RpZ29u",
            "Z0tpbGxDb3VudBgNIAEoBRIVCg1jaHVhbkdvbmdUaW1lGA4gASgFEhEKCWNo",
            "dWFuR29uZxgPIAEoBRITCgt4aW5nWGluZ051bRgQIAEoBRIVCg14aW5nWGlu",
            "Z0Zsb29yGBEgASgFEhQKDHhpbmdYaW5nR3JpZBgSIAEoBRIXCg94aW5nWGlu",
            "Z3Jlc1RpbWUYEyABKAUSGwoTeGluZ1hpbmdSZXdhcmRTdGF0ZRgUIAMoBRIT",
            "Cgt5aWppQmluZE51bRgVIAEoBRIVCg1jYW1wWHVhblNoYW5nGBYgASgFEhEK",
            "CWNhbXBDYWlqaRgXIAEoBRIOCgZ4aWFvWmUYGCABKAUSDwoHamlhb0ZlaRgZ",
            "IAEoBRIUCgxjYXJyYXlTdWJtaXQYGiABKAUSEAoIZm9yZ2VOdW0YGyABKAUi",
            "qQoKGFBsYXllckZpZ2h0ZXJQcm9wZXJ0eU1zZxIKCgJ5cRgBIAEoBRIKCgJ0",
            "ehgCIAEoBRIKCgJsZBgDIAEoBRIKCgJzZhgEIAEoBRIKCgJocBgFIAEoBRIN",
            "CgVtYXhIcBgGIAEoBRIKCgJtcBgHIAEoBRINCgVtYXhNcBgIIAEoBRILCgNh",
            "dGsYCSABKAUSCwoDZGVmGAogASgFEgsKA2hpdBgLIAEoBRINCgVkb2RnZRgM",
            "IAEoBRIQCghjcml0T2RkcxgNIAEoBRIPCgdjcml0RG1nGA4gASgFEgwKBG1B",
            "dGsYDyABKAUSDAoEbURlZhgQIAEoBRIMCgRtSGl0GBEgASgFEg4KBm1Eb2Rn",
            "ZRgSIAEoBRIRCgltY3JpdE9kZHMYEyABKAUSEAoIbWNyaXREbWcYFCABKAUS",
            "DgoGYXRrQWRkGBUgASgFEg4KBmRlZkFkZBgWIAEoBRIPCgdtQXRrQWRkGBcg",
            "ASgFEg8KB21EZWZBZGQYGCABKAUSDQoFaHBBZGQYGSABKAUSDgoGZG1nQWRk",
            "GBogASgFEg4KBmRtZ0RlchgbIAEoBRIOCgZleHREbWcYHCABKAUSEQoJZXh0",
            "RG1nRGVyGB0gASgFEhQKDHRhcmdldEF0a0RlchgeIAEoBRIUCgx0YXJnZXRE",
            "ZWZEZXIYHyABKAUSDwoHY3JpdERlZhggIAEoBRIQCghjb21ib0RlZhghIAEo",
            "BRIQCghtY3JpdERlZhgiIAEoBRIsCgljYXJlZXJNc2cYIyADKAsyGS5jb20u",
            "bWVzc2FnZS5JbnRJbnRNYXBNc2cSEQoJYW5ncnlUaW1lGCQgASgFEhEKCWNv",
            "bWJvT2RkcxglIAEoBRITCgtleHRNQ3JpdERtZxgmIAEoBRIRCgltb3ZlU3Bl",
            "ZWQYJyABKAUSDQoFbHVja3kYKCABKAUSEAoIbGlnaHRBdGsYKSABKAUSDwoH",
            "ZGFya0F0axgqIAEoBRITCgtwaGFudGFzbUF0axgrIAEoBRIQCghsaWdodERl",
            "ZhgsIAEoBRIPCgdkYXJrRGVmGC0gASgFEhMKC3BoYW50YXNtRGVmGC4gASgF",
            "EhQKDHl1YW5zdURtZ0RlchgvIAEoBRITCgtiYXR0bGVWYWx1ZRgwIAEoBRIa",
            "ChJmYXNoaW9uQmF0dGxlVmFsdWUYMSABKAUSEAoIamluZ3VEZWYYPCABKAUS",
            "EgoKeHVhbnl1bkRlZhg9IAEoBRIRCglqaWFuc3VEZWYYPiABKAUSEgoKamlu",
            "bGlhb0RlZhg/IAEoBRIRCgljaGVubW9EZWYYQCABKAUSEgoKY3JpdERtZ0Fk",
            "ZBhBIAEoBRISCgpjcml0RG1nRGVyGEIgASgFEhUKDXBhcnRuZXJEbWdEZXIY",
            "QyABKAUSEgoKYm9zc0RtZ0FkZBhEIAEoBRISCgpib3NzRG1nRGVyGEUgASgF",
            "EhIKCmJhc2VBdHRBZGQYRiABKAUSEwoLbG93TGlnaHREZWYYRyABKAUSEgoK",
            "bG93RGFya0RlZhhIIAEoBRIWCg5sb3dQaGFudGFzbURlZhhJIAEoBRINCgVs",
            "bEFkZBhKIAEoBRINCgVtakFkZBhLIAEoBRINCgVqc0FkZBhMIAEoBRINCgV0",
            "ekFkZBhNIAEoBRITCgttQ3JpdERtZ0RlchhOIAEoBRIRCglzdGF0dXNEZWYY",
            "TyABKAUSFAoMeXVhbnN1RG1nQWRkGFAgASgFEhAKCGppamlhQXRrGFEgASgF",
            "EhAKCGppamlhRGVmGFIgASgFIkUKCmFkdmFuY2VNc2cSFAoMYWR2YW5jZUxl",
            "dmVsGAEgASgFEhQKDGVxdWlwVXBsZXZlbBgCIAEoBRILCgNleHAYAyABKAVi",
            "BnByb3RvMw=="));
      // Parses the decoded bytes, resolves their references against the dependency array (here
      // just the CommonReflection descriptor), and attaches the CLR type table. The outer
      // GeneratedClrTypeInfo passes null for file-level enums. Each inner entry supplies a message
      // class, its static Parser, and the C# property names of its fields, with null for oneofs,
      // nested enums and nested message types. Entries are paired with the message definitions in
      // the bytes by position, and property names with fields by position within each message. For
      // example, the first entry's three names, TotalPayDiamond, TodayPayDiamond and SinglePay,
      // are bound in that order to the first message's fields. Reordering entries or names, or
      // changing the bytes without changing this table, binds accessors to the wrong fields or
      // makes construction fail. The nine entries here must therefore stay aligned one-to-one with
      // the nine message definitions encoded above.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerWealthExtMsg), global::Com.Message.obretix_wwPlayerWealthExtMsg.Parser, new[]{ "TotalPayDiamond", "TodayPayDiamond", "SinglePay" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwRoleMsg), global::Com.Message.obretix_wwRoleMsg.Parser, new[]{ "PlayerID", "Name", "Level", "Career", "Gender", "Camp", "Weapon", "Clothes", "CreateTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwBasePlayerMsg), global::Com.Message.obretix_wwBasePlayerMsg.Parser, new[]{ "PlayerID", "Name", "Level", "Career", "Camp", "Gender", "Combat", "TeamNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerFacadeMsg), global::Com.Message.obretix_wwPlayerFacadeMsg.Parser, new[]{ "EquipIDList", "TitleIDList", "FashionIDList", "ExtEquipIDList", "StarPrecious", "WingID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerPropertyMsg), global::Com.Message.obretix_wwPlayerPropertyMsg.Parser, new[]{ "PlayerID", "Name", "Gender", "Career", "MapID", "Camp", "FighterID", "Exp", "Money", "Level", "Lilian", "Wuxun", "Xunshou", "XunshouID", "WuxunID", "ZzLevel", "GuildID", "Hunli", "BindDiamond", "ZsLevel", "MountState", "GuildName", "Position", "Uplevel", "DevelopExp", "CrucibleLevel", "CrucibleExp", "CrucibleState", "TradeMarketOpen", "TradeMarketName", "TradeMarketGridNum", "JoinState", "DailyFinishNum", "ArmorState", "CrucibleFinishNum", "CrucibleResetNum", "BloodPool", "AdvanceMsgList", "StarPrecious", "StarLing", "WingSkillArr", "PreWingSkillArr", "WingLevel", "WingXiLianLevel", "WingXiLianExp", "WingWearType", "XingLingType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerExtMsg), global::Com.Message.obretix_wwPlayerExtMsg.Parser, new[]{ "BackpackSize", "OpenCellTime", "Flag", "StorageSize", "SkillPoint", "GuildTaskRefreshTime", "TradeMarketEarnings", "JctID", "MenuAuthorityValue", "SumExitTime", "OpenActPay", "FutiList", "FinishJctID", "JijiaCollection", "BaohuPlayerBackPackID", "SuperVipFlag", "SuperVipEndTime", "XingLingDaojishi" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerDailyDataMsg), global::Com.Message.obretix_wwPlayerDailyDataMsg.Parser, new[]{ "MoneyDonateTimes", "BuyJctTimes", "Flag", "MarryInsTimes", "DailyExpTask", "DailyLilianTask", "RevivalTimes", "DailyOnlineTime", "AnswerTime", "CampActivityTask", "WabaoTask", "DigongKillCount", "ChuanGongTime", "ChuanGong", "XingXingNum", "XingXingFloor", "XingXingGrid", "XingXingresTime", "XingXingRewardState", "YijiBindNum", "CampXuanShang", "CampCaiji", "XiaoZe", "JiaoFei", "CarraySubmit", "ForgeNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerFighterPropertyMsg), global::Com.Message.obretix_wwPlayerFighterPropertyMsg.Parser, new[]{ "Yq", "Tz", "Ld", "Sf", "Hp", "MaxHp", "Mp", "MaxMp", "Atk", "Def", "Hit", "Dodge", "CritOdds", "CritDmg", "MAtk", "MDef", "MHit", "MDodge", "McritOdds", "McritDmg", "AtkAdd", "DefAdd", "MAtkAdd", "MDefAdd", "HpAdd", "DmgAdd", "DmgDer", "ExtDmg", "ExtDmgDer", "TargetAtkDer", "TargetDefDer", "CritDef", "ComboDef", "McritDef", "CareerMsg", "AngryTime", "ComboOdds", "ExtMCritDmg", "MoveSpeed", "Lucky", "LightAtk", "DarkAtk", "PhantasmAtk", "LightDef", "DarkDef", "PhantasmDef", "YuansuDmgDer", "BattleValue", "FashionBattleValue", "JinguDef", "XuanyunDef", "JiansuDef", "JinliaoDef", "ChenmoDef", "CritDmgAdd", "CritDmgDer", "PartnerDmgDer", "BossDmgAdd", "BossDmgDer", "BaseAttAdd", "LowLightDef", "LowDarkDef", "LowPhantasmDef", "LlAdd", "MjAdd", "JsAdd", "TzAdd", "MCritDmgDer", "StatusDef", "YuansuDmgAdd", "JijiaAtk", "JijiaDef" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwadvanceMsg), global::Com.Message.obretix_wwadvanceMsg.Parser, new[]{ "AdvanceLevel", "EquipUplevel", "Exp" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
