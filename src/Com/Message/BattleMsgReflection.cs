#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/battleMsg.proto</summary>
  public static class BattleMsgReflection {
    #region Descriptor
    /// <summary>File descriptor for proto/battleMsg.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property runs the static constructor, so callers never see the
      // descriptor unbuilt. If building fails, every later access throws
      // TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, at the end of the static constructor; nothing else assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first use of any static member. Backpack's descriptor
    /// is read inside it, so that class is initialized first.
    /// </summary>
    static BattleMsgReflection() {
      // The concatenated pieces form one base64 string and are split only to keep source lines
      // short. A malformed character makes FromBase64String throw FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwcm90by9iYXR0bGVNc2cucHJvdG8SC2NvbS5tZXNzYWdlGhRwcm90by9i",
            "YWNrcGFjay5wcm90byKZAQoOU2tpbGxSZXN1bHRNc2cSFAoMYXRrRmlnaHRl",
            "cklEGAEgASgJEg8KB3NraWxsSUQYAiABKAUSDwoHaXNDb21ibxgDIAEoBRIN",
            "CgV3b3JkcxgEIAMoBRIwCgtza2lsbEVmZmVjdBgGIAMoCzIbLmNvbS5tZXNz",
            "YWdlLlNraWxsRWZmZWN0TXNnEg4KBmxlZnRIcBgHIAEoBSKEAQoOU2tpbGxF",
            "ZmZlY3RNc2cSFwoPdGFyZ2V0RmlnaHRlcklEGAEgASgJEgsKA2RtZxgCIAEo",
            "BRIKCgJocBgDIAEoBRIOCgZocEZsYWcYBCABKAUSDwoHYXRrVHlwZRgFIAEo",
            "BRIQCghodWR1bmRtZxgGIAEoBRINCgVodWR1bhgHIAEoBSK1AQoMU2tpbGxC",
            "dWZmTXNnEhAKCHRhcmdldElEGAEgASgJEg4KBmJ1ZmZJRBgCIAEoBRINCgV2",
            "YWx1ZRgDIAEoBRINCgV0aW1lcxgEIAEoBRIKCgJocBgFIAEoBRIOCgZocEZs",
            "YWcYBiABKAUSEAoIZHVyYXRpb24YByABKAUSEQoJZmlnaHRlcklEGAggASgJ",
            "EhEKCXNraWxsUG9zWBgJIAEoBRIRCglza2lsbFBvc1kYCiABKAUi9QEKD0Jh",
            "dHRsZVJlc3VsdE1zZxIQCghjb3N0VGltZRgBIAEoBRIPCgdraWxsTnVtGAIg",
            "ASgFEhEKCXZhbHVhdGlvbhgEIAEoBRIOCgZnZXRFeHAYBSABKAUSEAoIZ2V0",
            "TW9uZXkYBiABKAUSDQoFaXNXaW4YCCABKAUSLgoKZGV0YWlsTGlzdBgKIAMo",
            "CzIaLmNvbS5tZXNzYWdlLkRyb3BEZXRhaWxNc2cSMAoIaXRlbUxpc3QYCyAD",
            "KAsyHi5jb20ubWVzc2FnZS5QbGF5ZXJCYWNrcGFja01zZxIZChFndWlsZENv",
            "bnRyaWJ1dGlvbhgMIAEoBSI2Cg1Ecm9wRGV0YWlsTXNnEgoKAmlkGAEgASgF",
            "EgwKBHR5cGUYAiABKAUSCwoDbnVtGAMgASgFIloKDk1vbnN0ZXJEcm9wTXNn",
            "Eg4KBmRyb3BJRBgBIAEoCRIKCgJpZBgCIAEoBRIMCgR0eXBlGAMgASgFEgsK",
            "A251bRgEIAEoBRIRCglmaWdodGVySUQYBSABKAkiWQoLSXRlbUJ1ZmZNc2cS",
            "DgoGaXRlbUlEGAEgASgFEg4KBmJ1ZmZJRBgCIAEoBRIPCgdlbmRUaW1lGAMg",
            "ASgDEhkKEXJlbWFpbkVmZmVjdFZhbHVlGAQgASgFIjsKD0Jvc3NEZWFkVGlt",
            "ZU1zZxIWCg5zY2VuZU1vbnN0ZXJJRBgBIAEoBRIQCghkZWFkVGltZRgCIAEo",
            "BWIGcHJvdG8z"));
      // FromGeneratedCode parses the bytes, links the Backpack descriptor as a dependency, and
      // binds each listed class to the message at the same index in order. Reflection looks up
      // each field's accessor by the name at the same position, so every name array must follow
      // field declaration order. The null arguments register no file-level enums, and no oneofs,
      // nested enums or nested types for any message.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.BackpackReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwSkillResultMsg), global::Com.Message.obretix_wwSkillResultMsg.Parser, new[]{ "AtkFighterID", "SkillID", "IsCombo", "Words", "SkillEffect", "LeftHp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwSkillEffectMsg), global::Com.Message.obretix_wwSkillEffectMsg.Parser, new[]{ "TargetFighterID", "Dmg", "Hp", "HpFlag", "AtkType", "Hudundmg", "Hudun" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwSkillBuffMsg), global::Com.Message.obretix_wwSkillBuffMsg.Parser, new[]{ "TargetID", "BuffID", "Value", "Times", "Hp", "HpFlag", "Duration", "FighterID", "SkillPosX", "SkillPosY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwBattleResultMsg), global::Com.Message.obretix_wwBattleResultMsg.Parser, new[]{ "CostTime", "KillNum", "Valuation", "GetExp", "GetMoney", "IsWin", "DetailList", "ItemList", "GuildContribution" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwDropDetailMsg), global::Com.Message.obretix_wwDropDetailMsg.Parser, new[]{ "Id", "Type", "Num" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwMonsterDropMsg), global::Com.Message.obretix_wwMonsterDropMsg.Parser, new[]{ "DropID", "Id", "Type", "Num", "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwItemBuffMsg), global::Com.Message.obretix_wwItemBuffMsg.Parser, new[]{ "ItemID", "BuffID", "EndTime", "RemainEffectValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwBossDeadTimeMsg), global::Com.Message.obretix_wwBossDeadTimeMsg.Parser, new[]{ "SceneMonsterID", "DeadTime" }, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
