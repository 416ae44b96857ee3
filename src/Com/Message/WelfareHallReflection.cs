#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from welfareHall.proto</summary>
  public static class WelfareHallReflection {

    #region Descriptor
    /// <summary>File descriptor for welfareHall.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first triggers the static constructor if it has not yet run, so
      // callers always receive the fully built descriptor and need no setup call. Every read
      // returns the same instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below and never afterwards in this class, so it acts
    /// as a write-once cache even though it is not marked readonly.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor exactly once, before the first access to any static member
    /// of the class, and serialises concurrent first accesses. If it throws, for example on
    /// malformed Base64 or a table that does not match the descriptor, the class stays unusable.
    /// Every later access then raises TypeInitializationException instead of retrying.
    /// </summary>
    static WelfareHallReflection() {
      // The fragments are joined with string.Concat before decoding, so where the text is split
      // carries no meaning. Only the joined whole must be valid Base64, including its trailing
      // padding, or FromBase64String throws FormatException. The decoded bytes are the serialized
      // descriptor that FromGeneratedCode parses. Any change to them must be matched by the type
      // table passed below, because the two are read side by side.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdwcm90by93ZWxmYXJlSGFsbC5wcm90bxILY29tLm1lc3NhZ2UaEnByb3Rv",
            "L2NvbW1vbi5wcm90byIZChdDX0RJU0NPVU5UX1BBQ0tBR0VfSU5GTyIrChdT",
            "X0RJU0NPVU5UX1BBQ0tBR0VfSU5GTxIQCghyZXdhcmRJRBgBIAMoBSIqChZD",
            "X0RJU0NPVU5UX1BBQ0tBR0VfQlVZEhAKCHJld2FyZElEGAEgASgFIioKFlNf",
            "RElTQ09VTlRfUEFDS0FHRV9CVVkSEAoIcmV3YXJkSUQYASABKAUiGgoYQ19X",
            "RUxGQVJFX0hBTExfU0lHTl9JTkZPIjgKGFNfV0VMRkFSRV9IQUxMX1NJR05f",
            "SU5GTxIMCgRzaWduGAEgASgFEg4KBnJld2FyZBgCIAEoBSIVChNDX1dFTEZB",
            "UkVfSEFMTF9TSUdOIiMKE1NfV0VMRkFSRV9IQUxMX1NJR04SDAoEc2lnbhgB",
            "IAEoBSIsCh1DX1dFTEZBUkVfSEFMTF9TSUdOX1JFUExFTklTSBILCgNkYXkY",
            "ASABKAUiLQodU19XRUxGQVJFX0hBTExfU0lHTl9SRVBMRU5JU0gSDAoEc2ln",
            "bhgBIAEoBSIqChtDX1dFTEZBUkVfSEFMTF9TSUdOX1JFQ0VJVkUSCwoDZGF5",
            "GAEgASgFIi0KG1NfV0VMRkFSRV9IQUxMX1NJR05fUkVDRUlWRRIOCgZyZXdh",
            "cmQYASABKAUiGwoZU19XRUxGQVJFX0hBTExfU0lOR19SRVNFVCIeChxDX1dF",
            "TEZBUkVfSEFMTF9SRVNPVVJDRV9JTkZPIjoKHFNfV0VMRkFSRV9IQUxMX1JF",
            "U09VUkNFX0lORk8SGgoSZGFpbHlBY3Rpdml0eVRpbWVzGAEgASgFIkUKH0Nf",
            "V0VMRkFSRV9IQUxMX1JFU09VUkNFX0dFVEJBQ0sSDAoEdHlwZRgBIAEoBRIU",
            "CgxhY3Rpdml0eVR5cGUYAiABKAUiPQofU19XRUxGQVJFX0hBTExfUkVTT1VS",
            "Q0VfR0VUQkFDSxIaChJkYWlseUFjdGl2aXR5VGltZXMYASABKAUiLgoeQ19X",
            "RUxGQVJFX0hBTExfUkVTT1VSQ0VfT05FS0VZEgwKBHR5cGUYASABKAUiPAoe",
            "U19XRUxGQVJFX0hBTExfUkVTT1VSQ0VfT05FS0VZEhoKEmRhaWx5QWN0aXZp",
            "dHlUaW1lcxgBIAEoBSIvCh5DX1dFTEZBUkVfSEFMTF9PRkZMSU5FX0dFVEJB",
            "Q0sSDQoFbXVsdGkYASABKAUiUAoeU19XRUxGQVJFX0hBTExfT0ZGTElORV9H",
            "RVRCQUNLEi4KBWl0ZW1zGAEgAygLMh8uY29tLm1lc3NhZ2UuT2ZmbGluZURy",
            "b3BJdGVtTXNnIj8KEk9mZmxpbmVEcm9wSXRlbU1zZxIOCgZpdGVtSUQYASAB",
            "KAUSCwoDbnVtGAIgASgFEgwKBHR5cGUYAyABKAUiDwoNQ19BQ1RJVkVfSU5G",
            "TyLqAQoNU19BQ1RJVkVfSU5GTxIuCgtwcm9jZXNzTGlzdBgBIAMoCzIZLmNv",
            "bS5tZXNzYWdlLkludEludE1hcE1zZxIOCgZhY3RpdmUYAiABKAUSDwoHbnVt",
            "TGlzdBgDIAMoBRIuCgtyZXdhcmRTdGF0ZRgEIAMoCzIZLmNvbS5tZXNzYWdl",
            "LkludEludE1hcE1zZxIwCg13ZWVrcHJvc3NMaXN0GAUgAygLMhkuY29tLm1l",
            "c3NhZ2UuSW50SW50TWFwTXNnEhIKCndlZWtBY3RpdmUYBiABKAUSEgoKZGF5",
            "TnVtTGlzdBgHIAMoBSIxChBDX0FDVElWRV9SRUNFSVZFEgsKA251bRgBIAEo",
            "BRIQCghob2xkVHlwZRgCIAEoBSItChBTX0FDVElWRV9SRUNFSVZFEgsKA251",
            "bRgBIAEoBRIMCgR0eXBlGAIgASgFIhkKF0NfR0VUX1JFQ0VJVkVEX0ZDX0xF",
            "VkVMIisKF1NfR0VUX1JFQ0VJVkVEX0ZDX0xFVkVMEhAKCHJld2FyZElEGAEg",
            "AygFIhgKFkNfR0VUX1JFQ0VJVkVEX0RPV05BUFAiKgoWU19HRVRfUkVDRUlW",
            "RURfRE9XTkFQUBIQCghyZXdhcmRJRBgBIAMoBSIaChhDX1JFQ0VJVkVfRE9X",
            "TkFQUF9SRVdBUkQiLAoYU19SRUNFSVZFX0RPV05BUFBfUkVXQVJEEhAKCHJl",
            "d2FyZElEGAEgASgFIi0KGUNfUkVDRUlWRV9GQ19MRVZFTF9SRVdBUkQSEAoI",
            "cmV3YXJkSUQYASABKAUiLQoZU19SRUNFSVZFX0ZDX0xFVkVMX1JFV0FSRBIQ",
            "CghyZXdhcmRJRBgBIAEoBSIcChpDX0dFVF9SRUNFSVZFRF9PTkxJTkVfVElN",
            "RSI8ChpTX0dFVF9SRUNFSVZFRF9PTkxJTkVfVElNRRIQCghyZXdhcmRJRBgB",
            "IAMoBRIMCgR0aW1lGAIgASgFIjAKHENfUkVDRUlWRV9PTkxJTkVfVElNRV9S",
            "RVdBUkQSEAoIcmV3YXJkSUQYASABKAUiMAocU19SRUNFSVZFX09OTElORV9U",
            "SU1FX1JFV0FSRBIQCghyZXdhcmRJRBgBIAEoBSIeCg5DX0FDVF9DT0RFX1VT",
            "RRIMCgRjb2RlGAEgASgJIiAKDlNfQUNUX0NPREVfVVNFEg4KBnJlc3VsdBgB",
            "IAEoBSImChJDX0FDVElWRV9SRVdBUkRCT1gSEAoIYWN0aXZlSUQYASABKAUi",
            "RAoSU19BQ1RJVkVfUkVXQVJEQk9YEi4KC3Jld2FyZFN0YXRlGAEgASgLMhku",
            "Y29tLm1lc3NhZ2UuSW50SW50TWFwTXNnIjsKFlNfR0VUX0FDVElWRV9JVEVN",
            "X0lORk8SDwoHaXRlbV9pZBgBIAMoBRIQCghpdGVtX251bRgCIAMoBSIRCg9T",
            "X0dFVF9SRURfUE9JTlRiBnByb3RvMw=="));
      // The dependency array supplies the already built CommonReflection descriptor, which reading
      // it builds first, so references from these messages into that file can be resolved. In the
      // outer GeneratedClrTypeInfo, the leading null registers no top-level enum types. The
      // runtime pairs each inner entry with the descriptor's messages by position, so entries must
      // follow the descriptor's declaration order. Within an entry, the arguments are the CLR
      // type, its static Parser, its field property names in declared field order, and then nulls
      // for oneof names, nested enums and nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_DISCOUNT_PACKAGE_INFO), global::Com.Message.obretix_wwC_DISCOUNT_PACKAGE_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_DISCOUNT_PACKAGE_INFO), global::Com.Message.obretix_wwS_DISCOUNT_PACKAGE_INFO.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_DISCOUNT_PACKAGE_BUY), global::Com.Message.obretix_wwC_DISCOUNT_PACKAGE_BUY.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_DISCOUNT_PACKAGE_BUY), global::Com.Message.obretix_wwS_DISCOUNT_PACKAGE_BUY.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_WELFARE_HALL_SIGN_INFO), global::Com.Message.obretix_wwC_WELFARE_HALL_SIGN_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WELFARE_HALL_SIGN_INFO), global::Com.Message.obretix_wwS_WELFARE_HALL_SIGN_INFO.Parser, new[]{ "Sign", "Reward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_WELFARE_HALL_SIGN), global::Com.Message.obretix_wwC_WELFARE_HALL_SIGN.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WELFARE_HALL_SIGN), global::Com.Message.obretix_wwS_WELFARE_HALL_SIGN.Parser, new[]{ "Sign" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_WELFARE_HALL_SIGN_REPLENISH), global::Com.Message.obretix_wwC_WELFARE_HALL_SIGN_REPLENISH.Parser, new[]{ "Day" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WELFARE_HALL_SIGN_REPLENISH), global::Com.Message.obretix_wwS_WELFARE_HALL_SIGN_REPLENISH.Parser, new[]{ "Sign" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_WELFARE_HALL_SIGN_RECEIVE), global::Com.Message.obretix_wwC_WELFARE_HALL_SIGN_RECEIVE.Parser, new[]{ "Day" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WELFARE_HALL_SIGN_RECEIVE), global::Com.Message.obretix_wwS_WELFARE_HALL_SIGN_RECEIVE.Parser, new[]{ "Reward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WELFARE_HALL_SING_RESET), global::Com.Message.obretix_wwS_WELFARE_HALL_SING_RESET.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_WELFARE_HALL_RESOURCE_INFO), global::Com.Message.obretix_wwC_WELFARE_HALL_RESOURCE_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WELFARE_HALL_RESOURCE_INFO), global::Com.Message.obretix_wwS_WELFARE_HALL_RESOURCE_INFO.Parser, new[]{ "DailyActivityTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_WELFARE_HALL_RESOURCE_GETBACK), global::Com.Message.obretix_wwC_WELFARE_HALL_RESOURCE_GETBACK.Parser, new[]{ "Type", "ActivityType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WELFARE_HALL_RESOURCE_GETBACK), global::Com.Message.obretix_wwS_WELFARE_HALL_RESOURCE_GETBACK.Parser, new[]{ "DailyActivityTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_WELFARE_HALL_RESOURCE_ONEKEY), global::Com.Message.obretix_wwC_WELFARE_HALL_RESOURCE_ONEKEY.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WELFARE_HALL_RESOURCE_ONEKEY), global::Com.Message.obretix_wwS_WELFARE_HALL_RESOURCE_ONEKEY.Parser, new[]{ "DailyActivityTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK), global::Com.Message.obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK.Parser, new[]{ "Multi" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK), global::Com.Message.obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwOfflineDropItemMsg), global::Com.Message.obretix_wwOfflineDropItemMsg.Parser, new[]{ "ItemID", "Num", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ACTIVE_INFO), global::Com.Message.obretix_wwC_ACTIVE_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ACTIVE_INFO), global::Com.Message.obretix_wwS_ACTIVE_INFO.Parser, new[]{ "ProcessList", "Active", "NumList", "RewardState", "WeekprossList", "WeekActive", "DayNumList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ACTIVE_RECEIVE), global::Com.Message.obretix_wwC_ACTIVE_RECEIVE.Parser, new[]{ "Num", "HoldType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ACTIVE_RECEIVE), global::Com.Message.obretix_wwS_ACTIVE_RECEIVE.Parser, new[]{ "Num", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_RECEIVED_FC_LEVEL), global::Com.Message.obretix_wwC_GET_RECEIVED_FC_LEVEL.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_RECEIVED_FC_LEVEL), global::Com.Message.obretix_wwS_GET_RECEIVED_FC_LEVEL.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_RECEIVED_DOWNAPP), global::Com.Message.obretix_wwC_GET_RECEIVED_DOWNAPP.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_RECEIVED_DOWNAPP), global::Com.Message.obretix_wwS_GET_RECEIVED_DOWNAPP.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RECEIVE_DOWNAPP_REWARD), global::Com.Message.obretix_wwC_RECEIVE_DOWNAPP_REWARD.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RECEIVE_DOWNAPP_REWARD), global::Com.Message.obretix_wwS_RECEIVE_DOWNAPP_REWARD.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RECEIVE_FC_LEVEL_REWARD), global::Com.Message.obretix_wwC_RECEIVE_FC_LEVEL_REWARD.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RECEIVE_FC_LEVEL_REWARD), global::Com.Message.obretix_wwS_RECEIVE_FC_LEVEL_REWARD.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_RECEIVED_ONLINE_TIME), global::Com.Message.obretix_wwC_GET_RECEIVED_ONLINE_TIME.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_RECEIVED_ONLINE_TIME), global::Com.Message.obretix_wwS_GET_RECEIVED_ONLINE_TIME.Parser, new[]{ "RewardID", "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RECEIVE_ONLINE_TIME_REWARD), global::Com.Message.obretix_wwC_RECEIVE_ONLINE_TIME_REWARD.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RECEIVE_ONLINE_TIME_REWARD), global::Com.Message.obretix_wwS_RECEIVE_ONLINE_TIME_REWARD.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ACT_CODE_USE), global::Com.Message.obretix_wwC_ACT_CODE_USE.Parser, new[]{ "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ACT_CODE_USE), global::Com.Message.obretix_wwS_ACT_CODE_USE.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ACTIVE_REWARDBOX), global::Com.Message.obretix_wwC_ACTIVE_REWARDBOX.Parser, new[]{ "ActiveID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ACTIVE_REWARDBOX), global::Com.Message.obretix_wwS_ACTIVE_REWARDBOX.Parser, new[]{ "RewardState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_ACTIVE_ITEM_INFO), global::Com.Message.obretix_wwS_GET_ACTIVE_ITEM_INFO.Parser, new[]{ "ItemId", "ItemNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_RED_POINT), global::Com.Message.obretix_wwS_GET_RED_POINT.Parser, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
