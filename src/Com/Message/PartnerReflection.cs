/*
 * Builds the reflection descriptor for proto/partner.proto once per process and exposes it through
 * a static property. The static constructor decodes an embedded Base64 blob into serialized
 * descriptor bytes. It passes them to FileDescriptor.FromGeneratedCode with one
 * GeneratedClrTypeInfo per message class, which binds each described message to its C# type,
 * parser and property names. Each message class's static Descriptor property indexes into
 * MessageTypes of this descriptor, so reading any of them first runs this static constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/partner.proto</summary>
  public static class PartnerReflection {

    #region Descriptor
    /// <summary>File descriptor for proto/partner.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the value set by the static constructor, which the runtime runs before this getter
      // is first reached; if that constructor throws, access fails with
      // TypeInitializationException rather than returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor; nothing else in this file writes it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The C# runtime runs this once and makes type initialization thread-safe, so concurrent first
    /// reads of Descriptor wait for a single build instead of racing.
    /// </summary>
    static PartnerReflection() {
      // The concatenated pieces form one Base64 string; FromBase64String throws FormatException on
      // any invalid piece, which surfaces as a type initialization failure, so changes belong in
      // proto/partner.proto rather than in these bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwcm90by9wYXJ0bmVyLnByb3RvEgtjb20ubWVzc2FnZSItChFDX1BBUlRO",
            "RVJfVVBaSVpISRIYChBwbGF5ZXJCYWtjcGFja0lEGAEgASgFIkEKEVNfUEFS",
            "VE5FUl9VUFpJWkhJEhgKEHBsYXllckJha2NwYWNrSUQYASABKAUSEgoKeml6",
            "aGlMZXZlbBgCIAEoBSJLChFDX1BBUlRORVJfVVBMRVZFTBIYChBwbGF5ZXJC",
            "YWtjcGFja0lEGAEgASgFEhwKFGNvc3RQbGF5ZXJCYWtjcGFja0lEGAIgASgF",
            "IlcKEVNfUEFSVE5FUl9VUExFVkVMEhgKEHBsYXllckJha2NwYWNrSUQYASAB",
            "KAUSFAoMcGFydG5lckxldmVsGAIgASgFEhIKCnBhcnRuZXJFeHAYAyABKAUi",
            "NwoOQ19QQVJUTkVSX0ZVVEkSGAoQcGxheWVyQmFja3BhY2tJRBgBIAEoBRIL",
            "CgNwb3MYAiABKAUiNwoOU19QQVJUTkVSX0ZVVEkSGAoQcGxheWVyQmFja3Bh",
            "Y2tJRBgBIAEoBRILCgNwb3MYAiABKAUiOwoSQ19QQVJUTkVSX0ZVVElfRElT",
            "EhgKEHBsYXllckJhY2twYWNrSUQYASABKAUSCwoDcG9zGAIgASgFIjsKElNf",
            "UEFSVE5FUl9GVVRJX0RJUxIYChBwbGF5ZXJCYWNrcGFja0lEGAEgASgFEgsK",
            "A3BvcxgCIAEoBSI6Cg5DX1BBUlRORVJfQ0FMTBIYChBwbGF5ZXJCYWNrcGFj",
            "a0lEGAEgASgFEg4KBnN0YXR1cxgCIAEoBSJiCg5TX1BBUlRORVJfQ0FMTBIY",
            "ChBwbGF5ZXJCYWNrcGFja0lEGAEgASgFEhoKEnBhcnRuZXJGaWdodFN0YXR1",
            "cxgCIAEoBRIaChJwYXJ0bmVyUmVsaWV2ZVRpbWUYAyABKAUiRgoVQ19QQVJU",
            "TkVSX05BTUVfQ0hBTkdFEhgKEHBsYXllckJhY2twYWNrSUQYASABKAUSEwoL",
            "cGFydG5lck5hbWUYAiABKAkiRgoVU19QQVJUTkVSX05BTUVfQ0hBTkdFEhgK",
            "EHBsYXllckJhY2twYWNrSUQYASABKAUSEwoLcGFydG5lck5hbWUYAiABKAki",
            "XAoSQ19QQVJUTkVSX0dFVF9JTkZPEhAKCHBsYXllcklEGAEgASgFEhgKEHBs",
            "YXllckJhY2twYWNrSUQYAiABKAUSGgoScGFydG5lckJhdHRsZVZhbHVlGAMg",
            "ASgFIsEBChJTX1BBUlRORVJfR0VUX0lORk8SEwoLcGFydG5lck5hbWUYASAB",
            "KAkSEgoKcGxheWVyTmFtZRgCIAEoCRIRCglwYXJ0bmVySUQYAyABKAUSEwoL",
            "cGFydG5lclN0YXIYBCABKAUSFAoMcGFydG5lckxldmVsGAUgASgFEhoKEnBh",
            "cnRuZXJCYXR0bGVWYWx1ZRgGIAEoBRIUCgxwYXJ0bmVyU2tpbGwYByADKAUS",
            "EgoKeml6aGlMZXZlbBgIIAEoBWIGcHJvdG8z"));
      // The empty array means no other descriptors are imported. Entries are matched to the
      // descriptor's message types by position: entry 0 is obretix_wwC_PARTNER_UPZIZHI, 1 is
      // obretix_wwS_PARTNER_UPZIZHI and 2 is obretix_wwC_PARTNER_UPLEVEL, which is why those
      // classes read MessageTypes[0], [1] and [2]. Each string array names the C# properties in
      // field-number order, and the three trailing nulls mean no oneofs, nested enums or nested
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PARTNER_UPZIZHI), global::Com.Message.obretix_wwC_PARTNER_UPZIZHI.Parser, new[]{ "PlayerBakcpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PARTNER_UPZIZHI), global::Com.Message.obretix_wwS_PARTNER_UPZIZHI.Parser, new[]{ "PlayerBakcpackID", "ZizhiLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PARTNER_UPLEVEL), global::Com.Message.obretix_wwC_PARTNER_UPLEVEL.Parser, new[]{ "PlayerBakcpackID", "CostPlayerBakcpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PARTNER_UPLEVEL), global::Com.Message.obretix_wwS_PARTNER_UPLEVEL.Parser, new[]{ "PlayerBakcpackID", "PartnerLevel", "PartnerExp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PARTNER_FUTI), global::Com.Message.obretix_wwC_PARTNER_FUTI.Parser, new[]{ "PlayerBackpackID", "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PARTNER_FUTI), global::Com.Message.obretix_wwS_PARTNER_FUTI.Parser, new[]{ "PlayerBackpackID", "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PARTNER_FUTI_DIS), global::Com.Message.obretix_wwC_PARTNER_FUTI_DIS.Parser, new[]{ "PlayerBackpackID", "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PARTNER_FUTI_DIS), global::Com.Message.obretix_wwS_PARTNER_FUTI_DIS.Parser, new[]{ "PlayerBackpackID", "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PARTNER_CALL), global::Com.Message.obretix_wwC_PARTNER_CALL.Parser, new[]{ "PlayerBackpackID", "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PARTNER_CALL), global::Com.Message.obretix_wwS_PARTNER_CALL.Parser, new[]{ "PlayerBackpackID", "PartnerFightStatus", "PartnerRelieveTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PARTNER_NAME_CHANGE), global::Com.Message.obretix_wwC_PARTNER_NAME_CHANGE.Parser, new[]{ "PlayerBackpackID", "PartnerName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PARTNER_NAME_CHANGE), global::Com.Message.obretix_wwS_PARTNER_NAME_CHANGE.Parser, new[]{ "PlayerBackpackID", "PartnerName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PARTNER_GET_INFO), global::Com.Message.obretix_wwC_PARTNER_GET_INFO.Parser, new[]{ "PlayerID", "PlayerBackpackID", "PartnerBattleValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PARTNER_GET_INFO), global::Com.Message.obretix_wwS_PARTNER_GET_INFO.Parser, new[]{ "PartnerName", "PlayerName", "PartnerID", "PartnerStar", "PartnerLevel", "PartnerBattleValue", "PartnerSkill", "ZizhiLevel" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
