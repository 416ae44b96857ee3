#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from TradeMarket.proto</summary>
  public static class TradeMarketReflection {

    #region Descriptor
    /// <summary>File descriptor for TradeMarket.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter can execute, so callers never
      // see the field unset. If construction threw, every access raises
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, at the end of the static constructor, and never changed afterwards,
    /// so all callers share one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain and blocks other threads until it
    /// finishes, so descriptor building needs no locking of its own. Any exception here, such as a
    /// FormatException from malformed base64 or an error from descriptor building, leaves the whole
    /// class unusable for the rest of the process.
    /// </summary>
    static TradeMarketReflection() {
      // The chunks are joined into a single base64 text before decoding, so where the text is
      // split has no effect on the bytes. An edit must keep the joined text valid base64. The
      // decoded bytes must also still describe the same messages, in the same order, as the type
      // table below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdwcm90by90cmFkZU1hcmtldC5wcm90bxILY29tLm1lc3NhZ2UaFHByb3Rv",
            "L2JhY2twYWNrLnByb3RvIpsBChNDX1RSQURFX01BUktFVF9MSVNUEhMKC2Jh",
            "c2VUcmFkZUlEGAEgASgFEg0KBWxldmVsGAIgASgJEg8KB3F1YWxpdHkYAyAB",
            "KAUSDAoEY2FtcBgEIAEoBRIQCghpc0ZpbHRlchgFIAEoBRIOCgZjYXJlZXIY",
            "BiABKAUSDgoGZ2VuZGVyGAcgASgFEg8KB3N1YlR5cGUYCCABKAUiWAoTU19U",
            "UkFERV9NQVJLRVRfTElTVBIzCg50cmFkZU1hcmtldE1zZxgBIAMoCzIbLmNv",
            "bS5tZXNzYWdlLlRyYWRlTWFya2V0TXNnEgwKBHNpemUYAiABKAUiHAoaQ19U",
            "UkFERV9NQVJLRVRfUExBWUVSX0xJU1QiaQoaU19UUkFERV9NQVJLRVRfUExB",
            "WUVSX0xJU1QSMwoOdHJhZGVNYXJrZXRNc2cYASADKAsyGy5jb20ubWVzc2Fn",
            "ZS5UcmFkZU1hcmtldE1zZxIWCg5sYXN0Tm90aWNlVGltZRgCIAEoAyJhChND",
            "X1RSQURFX01BUktFVF9TRUxMEg8KB2RpYW1vbmQYASABKAUSEgoKcmV3YXJk",
            "VHlwZRgCIAEoBRIYChBwbGF5ZXJCYWNrcGFja0lEGAMgASgFEgsKA251bRgE",
            "IAEoBSJKChNTX1RSQURFX01BUktFVF9TRUxMEjMKDnRyYWRlTWFya2V0TXNn",
            "GAEgASgLMhsuY29tLm1lc3NhZ2UuVHJhZGVNYXJrZXRNc2ciKgoXQ19UUkFE",
            "RV9NQVJLRVRfR0VUX0JBQ0sSDwoHdHJhZGVJRBgBIAEoBSIqChdTX1RSQURF",
            "X01BUktFVF9HRVRfQkFDSxIPCgd0cmFkZUlEGAEgASgFIi4KHENfVFJBREVf",
            "TUFSS0VUX0dFVF9JVEVNUFJJQ0USDgoGaXRlbUlEGAEgASgFIkEKHFNfVFJB",
            "REVfTUFSS0VUX0dFVF9JVEVNUFJJQ0USEQoJaXRlbVByaWNlGAEgASgFEg4K",
            "Bml0ZW1JRBgCIAEoBSIlChJDX1RSQURFX01BUktFVF9CVVkSDwoHdHJhZGVJ",
            "RBgBIAEoBSIlChJTX1RSQURFX01BUktFVF9CVVkSDwoHdHJhZGVJRBgBIAEo",
            "BSIgCh5DX1RSQURFX01BUktFVF9SRUNFSVZFX0RJQU1PTkQiLQoaU19TWU5f",
            "VFJBREVfTUFSS0VUX0RJQU1PTkQSDwoHZGlhbW9uZBgBIAEoBSIoChVDX1RS",
            "QURFX01BUktFVF9OT1RJQ0USDwoHdHJhZGVJRBgBIAEoBSIvChVTX1RSQURF",
            "X01BUktFVF9OT1RJQ0USFgoObGFzdE5vdGljZVRpbWUYAiABKAMiUQoZU19T",
            "WU5fVFJBREVfTUFSS0VUX1VQREFURRI0Cgl1cGRhdGVNc2cYASADKAsyIS5j",
            "b20ubWVzc2FnZS5UcmFkZU1hcmtldFVwZGF0ZU1zZyIUChJDX1RSQURFX01B",
            "UktFVF9MT0ciRQoSU19UUkFERV9NQVJLRVRfTE9HEi8KB2xvZ0xpc3QYASAD",
            "KAsyHi5jb20ubWVzc2FnZS5UcmFkZU1hcmtldExvZ01zZyIsChlDX1RSQURF",
            "X01BUktFVF9TRUxMX0FHQUlOEg8KB3RyYWRlSUQYASABKAUihQEKEVRyYWRl",
            "TWFya2V0TG9nTXNnEhIKCmNyZWF0ZVRpbWUYASABKAMSEgoKcmV3YXJkVHlw",
            "ZRgCIAEoBRIOCgZpdGVtSUQYAyABKAUSDwoHZGlhbW9uZBgEIAEoBRIUCgx0",
            "b3RhbERpYW1vbmQYBSABKAUSEQoJb3BlcmF0aW9uGAYgASgFIqcBCg5UcmFk",
            "ZU1hcmtldE1zZxIPCgd0cmFkZUlEGAEgASgFEhIKCnJld2FyZFR5cGUYAyAB",
            "KAUSFAoMdG90YWxEaWFtb25kGAQgASgFEg8KB2RpYW1vbmQYBSABKAUSLQoF",
            "cGJNc2cYBiABKAsyHi5jb20ubWVzc2FnZS5QbGF5ZXJCYWNrcGFja01zZxIL",
            "CgNudW0YByABKAUSDQoFc3RhdGUYCSABKAUiNgoUVHJhZGVNYXJrZXRVcGRh",
            "dGVNc2cSDwoHdHJhZGVJRBgBIAEoBRINCgVzdGF0ZRgDIAEoBSIjChNDX1RS",
            "QURFX01BUktFVF9PUEVOEgwKBG5hbWUYASABKAkiNAoTU19UUkFERV9NQVJL",
            "RVRfT1BFThIPCgdzdWNjZXNzGAEgASgFEgwKBG5hbWUYAiABKAkiGAoWQ19U",
            "UkFERV9NQVJLRVRfQlVZR1JJRCI2ChZTX1RSQURFX01BUktFVF9CVVlHUklE",
            "Eg8KB3N1Y2Nlc3MYASABKAUSCwoDbnVtGAIgASgFIicKFUNfVFJBREVfTUFS",
            "S0VUX1NFQVJDSBIOCgZpdGVtSUQYASABKAUiWgoVU19UUkFERV9NQVJLRVRf",
            "U0VBUkNIEjMKDnRyYWRlTWFya2V0TXNnGAEgAygLMhsuY29tLm1lc3NhZ2Uu",
            "VHJhZGVNYXJrZXRNc2cSDAoEc2l6ZRgCIAEoBWIGcHJvdG8z"));
      // The dependency array must contain every descriptor this file imports, and here that is
      // only BackpackReflection. Reading that property runs the Backpack setup first, so its types
      // can be resolved. The outer GeneratedClrTypeInfo gets null for top-level enums, and its
      // array is matched by position to the message types declared in the serialized bytes, so
      // reordering entries binds classes to the wrong messages. In each entry the four values
      // after the parser are property names, oneof names, nested enums and nested types. The
      // property names are matched in field order to C# properties by name. For example,
      // "Diamond", "RewardType", "PlayerBackpackID", "Num" must be real properties of
      // obretix_wwC_TRADE_MARKET_SELL, or building the descriptor fails. A null names array, as
      // for obretix_wwC_TRADE_MARKET_LOG, marks a message with no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.BackpackReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_LIST), global::Com.Message.obretix_wwC_TRADE_MARKET_LIST.Parser, new[]{ "BaseTradeID", "Level", "Quality", "Camp", "IsFilter", "Career", "Gender", "SubType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_MARKET_LIST), global::Com.Message.obretix_wwS_TRADE_MARKET_LIST.Parser, new[]{ "obretix_wwTradeMarketMsg", "Size" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_PLAYER_LIST), global::Com.Message.obretix_wwC_TRADE_MARKET_PLAYER_LIST.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_MARKET_PLAYER_LIST), global::Com.Message.obretix_wwS_TRADE_MARKET_PLAYER_LIST.Parser, new[]{ "obretix_wwTradeMarketMsg", "LastNoticeTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_SELL), global::Com.Message.obretix_wwC_TRADE_MARKET_SELL.Parser, new[]{ "Diamond", "RewardType", "PlayerBackpackID", "Num" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_MARKET_SELL), global::Com.Message.obretix_wwS_TRADE_MARKET_SELL.Parser, new[]{ "obretix_wwTradeMarketMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_GET_BACK), global::Com.Message.obretix_wwC_TRADE_MARKET_GET_BACK.Parser, new[]{ "TradeID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_MARKET_GET_BACK), global::Com.Message.obretix_wwS_TRADE_MARKET_GET_BACK.Parser, new[]{ "TradeID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.C_TRADE_MARKET_GET_ITEMPRICE), global::Com.Message.C_TRADE_MARKET_GET_ITEMPRICE.Parser, new[]{ "ItemID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.S_TRADE_MARKET_GET_ITEMPRICE), global::Com.Message.S_TRADE_MARKET_GET_ITEMPRICE.Parser, new[]{ "ItemPrice", "ItemID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_BUY), global::Com.Message.obretix_wwC_TRADE_MARKET_BUY.Parser, new[]{ "TradeID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_MARKET_BUY), global::Com.Message.obretix_wwS_TRADE_MARKET_BUY.Parser, new[]{ "TradeID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_RECEIVE_DIAMOND), global::Com.Message.obretix_wwC_TRADE_MARKET_RECEIVE_DIAMOND.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_TRADE_MARKET_DIAMOND), global::Com.Message.obretix_wwS_SYN_TRADE_MARKET_DIAMOND.Parser, new[]{ "Diamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_NOTICE), global::Com.Message.obretix_wwC_TRADE_MARKET_NOTICE.Parser, new[]{ "TradeID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_MARKET_NOTICE), global::Com.Message.obretix_wwS_TRADE_MARKET_NOTICE.Parser, new[]{ "LastNoticeTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_TRADE_MARKET_UPDATE), global::Com.Message.obretix_wwS_SYN_TRADE_MARKET_UPDATE.Parser, new[]{ "UpdateMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_LOG), global::Com.Message.obretix_wwC_TRADE_MARKET_LOG.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_MARKET_LOG), global::Com.Message.obretix_wwS_TRADE_MARKET_LOG.Parser, new[]{ "LogList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_SELL_AGAIN), global::Com.Message.obretix_wwC_TRADE_MARKET_SELL_AGAIN.Parser, new[]{ "TradeID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.TradeMarketLogMsg), global::Com.Message.TradeMarketLogMsg.Parser, new[]{ "CreateTime", "RewardType", "ItemID", "Diamond", "TotalDiamond", "Operation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwTradeMarketMsg), global::Com.Message.obretix_wwTradeMarketMsg.Parser, new[]{ "TradeID", "RewardType", "TotalDiamond", "Diamond", "PbMsg", "Num", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwTradeMarketUpdateMsg), global::Com.Message.obretix_wwTradeMarketUpdateMsg.Parser, new[]{ "TradeID", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_OPEN), global::Com.Message.obretix_wwC_TRADE_MARKET_OPEN.Parser, new[]{ "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_MARKET_OPEN), global::Com.Message.obretix_wwS_TRADE_MARKET_OPEN.Parser, new[]{ "Success", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_BUYGRID), global::Com.Message.obretix_wwC_TRADE_MARKET_BUYGRID.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_MARKET_BUYGRID), global::Com.Message.obretix_wwS_TRADE_MARKET_BUYGRID.Parser, new[]{ "Success", "Num" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_MARKET_SEARCH), global::Com.Message.obretix_wwC_TRADE_MARKET_SEARCH.Parser, new[]{ "ItemID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_MARKET_SEARCH), global::Com.Message.obretix_wwS_TRADE_MARKET_SEARCH.Parser, new[]{ "obretix_wwTradeMarketMsg", "Size" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
