#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/rank.proto</summary>
  public static class RankReflection {

    #region Descriptor
    /// <summary>File descriptor for proto/rank.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The getter returns the field with no null check. Before this body can run, the runtime has
      // already run the static constructor, so callers do not see an unset field. If type
      // initialization failed, this access throws TypeInitializationException rather than
      // returning null. The descriptor's message list keeps the order of the type table in the
      // constructor. For example, position 0 is obretix_wwC_GET_BATTLE_VALUE_RANK, position 29 is
      // obretix_wwBaseRankMsg and position 32 is obretix_wwGuildCombatRankMsg.
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field that only the static constructor assigns. It is not marked readonly, but no
    /// code here writes it again. Because it is static, the cost of parsing and cross-linking the
    /// descriptor is paid a single time. After that, every ranking message type and every caller of
    /// Descriptor shares one descriptor object instead of each building its own.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Static constructor that the runtime runs once, before the first use of RankReflection. The
    /// runtime's type-initialization lock makes concurrent first accesses wait for it rather than
    /// build two descriptors. The steps depend on each other in order: decode the bytes, build the
    /// descriptor from them, then store it. An exception from decoding or building leaves as
    /// TypeInitializationException. The class then stays unusable for the rest of the application
    /// domain, and every later read of Descriptor throws as well.
    /// </summary>
    static RankReflection() {
      // The chunks are joined, in their exact order, into one Base64 text before decoding. Their
      // order and content both matter because the decoded bytes are a serialized descriptor. A
      // shifted, missing or changed character either makes FromBase64String throw FormatException
      // or gives bytes that the protobuf parser rejects or reads as a different schema. The array
      // lives only in this local and goes straight to FromGeneratedCode. Changing the message set
      // therefore means replacing this whole block and the type table below together, not editing
      // single chunks.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBwcm90by9yYW5rLnByb3RvEgtjb20ubWVzc2FnZSI3ChdDX0dFVF9CQVRU",
            "TEVfVkFMVUVfUkFOSxIMCgRwYWdlGAEgASgFEg4KBmNhcmVlchgCIAEoBSKi",
            "AQoXU19HRVRfQkFUVExFX1ZBTFVFX1JBTksSMQoIcmFua0xpc3QYASADKAsy",
            "Hy5jb20ubWVzc2FnZS5CYXR0bGVWYWx1ZVJhbmtNc2cSDwoHcmFua051bRgC",
            "IAEoBRISCgpwbGF5ZXJSYW5rGAMgASgFEgwKBHBhZ2UYBCABKAUSDgoGY2Fy",
            "ZWVyGAUgASgFEhEKCXJhbmtWYWx1ZRgGIAEoBSI3ChdDX0dFVF9QTEFZRVJf",
            "TEVWRUxfUkFOSxIMCgRwYWdlGAEgASgFEg4KBmNhcmVlchgCIAEoBSKiAQoX",
            "U19HRVRfUExBWUVSX0xFVkVMX1JBTksSMQoIcmFua0xpc3QYASADKAsyHy5j",
            "b20ubWVzc2FnZS5QbGF5ZXJMZXZhbFJhbmtNc2cSDwoHcmFua051bRgCIAEo",
            "BRISCgpwbGF5ZXJSYW5rGAMgASgFEgwKBHBhZ2UYBCABKAUSDgoGY2FyZWVy",
            "GAUgASgFEhEKCXJhbmtWYWx1ZRgGIAEoBSIuCg5DX0dFVF9KQ1RfUkFOSxIM",
            "CgRwYWdlGAEgASgFEg4KBmNhcmVlchgCIAEoBSJvCg5TX0dFVF9KQ1RfUkFO",
            "SxIpCghyYW5rTGlzdBgBIAMoCzIXLmNvbS5tZXNzYWdlLkpjdFJhbmtNc2cS",
            "DwoHcmFua051bRgCIAEoBRISCgpwbGF5ZXJSYW5rGAMgASgFEg0KBWpjdElE",
            "GAQgASgFIjAKEENfR0VUX1JFQUxNX1JBTksSDAoEcGFnZRgBIAEoBRIOCgZj",
            "YXJlZXIYAiABKAUiZAoQU19HRVRfUkVBTE1fUkFOSxIrCghyYW5rTGlzdBgB",
            "IAMoCzIZLmNvbS5tZXNzYWdlLlJlYWxtUmFua01zZxIPCgdyYW5rTnVtGAIg",
            "ASgFEhIKCnBsYXllclJhbmsYAyABKAUiMgoSQ19HRVRfRkFTSElPTl9SQU5L",
            "EgwKBHBhZ2UYASABKAUSDgoGY2FyZWVyGAIgASgFIpkBChJTX0dFVF9GQVNI",
            "SU9OX1JBTksSLQoIcmFua0xpc3QYASADKAsyGy5jb20ubWVzc2FnZS5GYXNo",
            "aW9uUmFua01zZxIPCgdyYW5rTnVtGAIgASgFEhIKCnBsYXllclJhbmsYAyAB",
            "KAUSDAoEcGFnZRgEIAEoBRIOCgZjYXJlZXIYBSABKAUSEQoJcmFua1ZhbHVl",
            "GAYgASgFIjAKEENfR0VUX01BUlJZX1JBTksSDAoEcGFnZRgBIAEoBRIOCgZj",
            "YXJlZXIYAiABKAUiZAoQU19HRVRfTUFSUllfUkFOSxIrCghyYW5rTGlzdBgB",
            "IAMoCzIZLmNvbS5tZXNzYWdlLk1hcnJ5UmFua01zZxIPCgdyYW5rTnVtGAIg",
            "ASgFEhIKCnBsYXllclJhbmsYAyABKAUiMAoQQ19HRVRfRVFVSVBfUkFOSxIM",
            "CgRwYWdlGAEgASgFEg4KBmNhcmVlchgCIAEoBSKXAQoQU19HRVRfRVFVSVBf",
            "UkFOSxItCghyYW5rTGlzdBgBIAMoCzIbLmNvbS5tZXNzYWdlLkZhc2hpb25S",
            "YW5rTXNnEg8KB3JhbmtOdW0YAiABKAUSEgoKcGxheWVyUmFuaxgDIAEoBRIM",
            "CgRwYWdlGAQgASgFEg4KBmNhcmVlchgFIAEoBRIRCglyYW5rVmFsdWUYBiAB",
            "KAUiIgoSQ19HRVRfUEFSVE5FUl9SQU5LEgwKBHBhZ2UYASABKAUiiQEKElNf",
            "R0VUX1BBUlRORVJfUkFOSxItCghyYW5rTGlzdBgBIAMoCzIbLmNvbS5tZXNz",
            "YWdlLlBhcnRuZXJSYW5rTXNnEg8KB3JhbmtOdW0YAiABKAUSEgoKcGxheWVy",
            "UmFuaxgDIAEoBRIMCgRwYWdlGAQgASgFEhEKCXJhbmtWYWx1ZRgFIAEoBSIo",
            "ChhDX0dFVF9HVUlMRFZJVEFMSVRZX1JBTksSDAoEcGFnZRgBIAEoBSJuChhT",
            "X0dFVF9HVUlMRFZJVEFMSVRZX1JBTksSMwoIcmFua0xpc3QYASADKAsyIS5j",
            "b20ubWVzc2FnZS5HdWlsZFZpdGFsaXR5UmFua01zZxIPCgdyYW5rTnVtGAIg",
            "ASgFEgwKBHBhZ2UYAyABKAUiIQoRQ19HRVRfSklOSklFX1JBTksSDAoEcGFn",
            "ZRgBIAEoBSKHAQoRU19HRVRfSklOSklFX1JBTksSLAoIcmFua0xpc3QYASAD",
            "KAsyGi5jb20ubWVzc2FnZS5KaW5qaWVSYW5rTXNnEg8KB3JhbmtOdW0YAiAB",
            "KAUSDAoEcGFnZRgDIAEoBRISCgpwbGF5ZXJSYW5rGAQgASgFEhEKCXJhbmtW",
            "YWx1ZRgFIAEoBSJHCgxNYXJyeVJhbmtNc2cSKQoHYmFzZU1zZxgBIAEoCzIY",
            "LmNvbS5tZXNzYWdlLkJhc2VSYW5rTXNnEgwKBHVwSUQYAiABKAUiUAoORmFz",
            "aGlvblJhbmtNc2cSKQoHYmFzZU1zZxgBIAEoCzIYLmNvbS5tZXNzYWdlLkJh",
            "c2VSYW5rTXNnEhMKC2JhdHRsZVZhbHVlGAIgASgFIkoKDFJlYWxtUmFua01z",
            "ZxIpCgdiYXNlTXNnGAEgASgLMhguY29tLm1lc3NhZ2UuQmFzZVJhbmtNc2cS",
            "DwoHcmVhbG1JRBgCIAEoBSJGCgpKY3RSYW5rTXNnEikKB2Jhc2VNc2cYASAB",
            "KAsyGC5jb20ubWVzc2FnZS5CYXNlUmFua01zZxINCgVqY3RJRBgCIAEoBSJU",
            "ChJQbGF5ZXJMZXZhbFJhbmtNc2cSKQoHYmFzZU1zZxgBIAEoCzIYLmNvbS5t",
            "ZXNzYWdlLkJhc2VSYW5rTXNnEhMKC3BsYXllckxldmVsGAIgASgFIlQKEkJh",
            "dHRsZVZhbHVlUmFua01zZxIpCgdiYXNlTXNnGAEgASgLMhguY29tLm1lc3Nh",
            "Z2UuQmFzZVJhbmtNc2cSEwoLYmF0dGxlVmFsdWUYAiABKAUikAEKFEd1aWxk",
            "Vml0YWxpdHlSYW5rTXNnEhEKCWd1aWxkTmFtZRgBIAEoCRISCgpndWlsZExl",
            "dmVsGAIgASgFEhIKCnBvcHVsYXRpb24YAyABKAUSEAoIdml0YWxpdHkYBCAB",
            "KAUSDAoEcmFuaxgFIAEoBRIPCgdndWlsZElEGAYgASgFEgwKBGNhbXAYByAB",
            "KAUiSQoNSmluamllUmFua01zZxIpCgdiYXNlTXNnGAEgASgLMhguY29tLm1l",
            "c3NhZ2UuQmFzZVJhbmtNc2cSDQoFbGV2ZWwYAiABKAUijQEKDlBhcnRuZXJS",
            "YW5rTXNnEikKB2Jhc2VNc2cYASABKAsyGC5jb20ubWVzc2FnZS5CYXNlUmFu",
            "a01zZxITCgtiYXR0bGVWYWx1ZRgCIAEoBRINCgVsZXZlbBgDIAEoBRIRCglw",
            "YXJ0bmVySUQYBCABKAUSGQoRcGFydG5lckJhY2twYWNrSUQYBSABKAUipAEK",
            "C0Jhc2VSYW5rTXNnEhAKCHBsYXllcklEGAEgASgFEhIKCnBsYXllck5hbWUY",
            "AiABKAkSEQoJZ3VpbGROYW1lGAggASgJEgwKBGNhbXAYAyABKAUSDgoGY2Fy",
            "ZWVyGAQgASgFEg8KB3p6TGV2ZWwYBSABKAUSDwoHc2V2ZXJObxgGIAEoBRIM",
            "CgRyYW5rGAcgASgFEg4KBmdlbmRlchgJIAEoBSImChZDX0dFVF9HVUlMRENP",
            "TUJBVF9SQU5LEgwKBHBhZ2UYASABKAUijQEKFlNfR0VUX0dVSUxEQ09NQkFU",
            "X1JBTksSMQoIcmFua0xpc3QYASADKAsyHy5jb20ubWVzc2FnZS5HdWlsZENv",
            "bWJhdFJhbmtNc2cSDwoHcmFua051bRgCIAEoBRIMCgRwYWdlGAMgASgFEg4K",
            "BmNvbWJhdBgEIAEoBRIRCglndWlsZFJhbmsYBSABKAUijAEKEkd1aWxkQ29t",
            "YmF0UmFua01zZxIRCglndWlsZE5hbWUYASABKAkSEgoKZ3VpbGRMZXZlbBgC",
            "IAEoBRISCgpwb3B1bGF0aW9uGAMgASgFEg4KBmNvbWJhdBgEIAEoBRIMCgRy",
            "YW5rGAUgASgFEg8KB2d1aWxkSUQYBiABKAUSDAoEY2FtcBgHIAEoBWIGcHJv",
            "dG8z"));
      // The empty array declares that the file has no dependencies, so every message type a field
      // refers to must be described in these same bytes, or building fails. The outer
      // GeneratedClrTypeInfo passes null for file-level enums and holds 33 entries, one per
      // message, matched to the described messages by position, not by name. Each name array is
      // matched to that message's fields in order. For example, the obretix_wwC_GET_PARTNER_RANK
      // entry lists only Page, while its reply lists five properties, RankList through RankValue.
      // The three trailing nulls in each entry mean no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_BATTLE_VALUE_RANK), global::Com.Message.obretix_wwC_GET_BATTLE_VALUE_RANK.Parser, new[]{ "Page", "Career" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_BATTLE_VALUE_RANK), global::Com.Message.obretix_wwS_GET_BATTLE_VALUE_RANK.Parser, new[]{ "RankList", "RankNum", "PlayerRank", "Page", "Career", "RankValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_PLAYER_LEVEL_RANK), global::Com.Message.obretix_wwC_GET_PLAYER_LEVEL_RANK.Parser, new[]{ "Page", "Career" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_PLAYER_LEVEL_RANK), global::Com.Message.obretix_wwS_GET_PLAYER_LEVEL_RANK.Parser, new[]{ "RankList", "RankNum", "PlayerRank", "Page", "Career", "RankValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_JCT_RANK), global::Com.Message.obretix_wwC_GET_JCT_RANK.Parser, new[]{ "Page", "Career" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_JCT_RANK), global::Com.Message.obretix_wwS_GET_JCT_RANK.Parser, new[]{ "RankList", "RankNum", "PlayerRank", "JctID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_REALM_RANK), global::Com.Message.obretix_wwC_GET_REALM_RANK.Parser, new[]{ "Page", "Career" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_REALM_RANK), global::Com.Message.obretix_wwS_GET_REALM_RANK.Parser, new[]{ "RankList", "RankNum", "PlayerRank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_FASHION_RANK), global::Com.Message.obretix_wwC_GET_FASHION_RANK.Parser, new[]{ "Page", "Career" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_FASHION_RANK), global::Com.Message.obretix_wwS_GET_FASHION_RANK.Parser, new[]{ "RankList", "RankNum", "PlayerRank", "Page", "Career", "RankValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_MARRY_RANK), global::Com.Message.obretix_wwC_GET_MARRY_RANK.Parser, new[]{ "Page", "Career" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_MARRY_RANK), global::Com.Message.obretix_wwS_GET_MARRY_RANK.Parser, new[]{ "RankList", "RankNum", "PlayerRank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_EQUIP_RANK), global::Com.Message.obretix_wwC_GET_EQUIP_RANK.Parser, new[]{ "Page", "Career" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_EQUIP_RANK), global::Com.Message.obretix_wwS_GET_EQUIP_RANK.Parser, new[]{ "RankList", "RankNum", "PlayerRank", "Page", "Career", "RankValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_PARTNER_RANK), global::Com.Message.obretix_wwC_GET_PARTNER_RANK.Parser, new[]{ "Page" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_PARTNER_RANK), global::Com.Message.obretix_wwS_GET_PARTNER_RANK.Parser, new[]{ "RankList", "RankNum", "PlayerRank", "Page", "RankValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_GUILDVITALITY_RANK), global::Com.Message.obretix_wwC_GET_GUILDVITALITY_RANK.Parser, new[]{ "Page" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_GUILDVITALITY_RANK), global::Com.Message.obretix_wwS_GET_GUILDVITALITY_RANK.Parser, new[]{ "RankList", "RankNum", "Page" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_JINJIE_RANK), global::Com.Message.obretix_wwC_GET_JINJIE_RANK.Parser, new[]{ "Page" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_JINJIE_RANK), global::Com.Message.obretix_wwS_GET_JINJIE_RANK.Parser, new[]{ "RankList", "RankNum", "Page", "PlayerRank", "RankValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwMarryRankMsg), global::Com.Message.obretix_wwMarryRankMsg.Parser, new[]{ "BaseMsg", "UpID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwFashionRankMsg), global::Com.Message.obretix_wwFashionRankMsg.Parser, new[]{ "BaseMsg", "BattleValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwRealmRankMsg), global::Com.Message.obretix_wwRealmRankMsg.Parser, new[]{ "BaseMsg", "RealmID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwJctRankMsg), global::Com.Message.obretix_wwJctRankMsg.Parser, new[]{ "BaseMsg", "JctID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerLevalRankMsg), global::Com.Message.obretix_wwPlayerLevalRankMsg.Parser, new[]{ "BaseMsg", "PlayerLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwBattleValueRankMsg), global::Com.Message.obretix_wwBattleValueRankMsg.Parser, new[]{ "BaseMsg", "BattleValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwGuildVitalityRankMsg), global::Com.Message.obretix_wwGuildVitalityRankMsg.Parser, new[]{ "GuildName", "GuildLevel", "Population", "Vitality", "Rank", "GuildID", "Camp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwJinjieRankMsg), global::Com.Message.obretix_wwJinjieRankMsg.Parser, new[]{ "BaseMsg", "Level" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPartnerRankMsg), global::Com.Message.obretix_wwPartnerRankMsg.Parser, new[]{ "BaseMsg", "BattleValue", "Level", "PartnerID", "PartnerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwBaseRankMsg), global::Com.Message.obretix_wwBaseRankMsg.Parser, new[]{ "PlayerID", "PlayerName", "GuildName", "Camp", "Career", "ZzLevel", "SeverNo", "Rank", "Gender" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_GUILDCOMBAT_RANK), global::Com.Message.obretix_wwC_GET_GUILDCOMBAT_RANK.Parser, new[]{ "Page" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_GUILDCOMBAT_RANK), global::Com.Message.obretix_wwS_GET_GUILDCOMBAT_RANK.Parser, new[]{ "RankList", "RankNum", "Page", "Combat", "GuildRank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwGuildCombatRankMsg), global::Com.Message.obretix_wwGuildCombatRankMsg.Parser, new[]{ "GuildName", "GuildLevel", "Population", "Combat", "Rank", "GuildID", "Camp" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
