/*
 * Builds the protobuf file descriptor for proto/openActivity.proto once per process and exposes it
 * through a read-only property. The static constructor decodes an embedded Base64 payload into
 * descriptor bytes. It passes them to FromGeneratedCode along with the descriptors of the two
 * files this one depends on, CommonReflection and PlayerMsgReflection. It also passes a table that
 * ties each message to its CLR type, parser and property names. Callers only read Descriptor,
 * because C# runs the static constructor before that first access and no other setup call is
 * needed.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/openActivity.proto</summary>
  public static class OpenActivityReflection {

    #region Descriptor
    /// <summary>File descriptor for proto/openActivity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set by the static constructor, so callers always see the finished
      // descriptor. If that constructor threw, every access raises TypeInitializationException
      // instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, by the static constructor; nothing else in this class assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once and blocks other threads touching the class until it
    /// finishes. Reading CommonReflection.Descriptor and PlayerMsgReflection.Descriptor inside it
    /// runs their own static initialisation first, so dependencies are built before this file's
    /// descriptor.
    /// </summary>
    static OpenActivityReflection() {
      // The string pieces are concatenated into one Base64 text before decoding, so a piece on its
      // own is not meaningful. If the joined text is not valid Base64, FromBase64String throws
      // FormatException, which surfaces to callers as a type-initialisation failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chhwcm90by9vcGVuQWN0aXZpdHkucHJvdG8SC2NvbS5tZXNzYWdlGhJwcm90",
            "by9jb21tb24ucHJvdG8aFXByb3RvL3BsYXllck1zZy5wcm90byIVChNDX0dF",
            "VF9PUEVOX0FDVF9EQVRBIsoBChNTX0dFVF9PUEVOX0FDVF9EQVRBEi4KC3ls",
            "UmV3YXJkTXNnGAEgAygLMhkuY29tLm1lc3NhZ2UuSW50SW50TWFwTXNnEi4K",
            "C2tsUmV3YXJkTXNnGAIgAygLMhkuY29tLm1lc3NhZ2UuSW50SW50TWFwTXNn",
            "EhAKCGxldmVsTXNnGAMgAygFEi0KCm1vbnNMb2dNc2cYBCADKAsyGS5jb20u",
            "bWVzc2FnZS5JbnRJbnRNYXBNc2cSEgoKb3BlbkFjdFBheRgFIAEoBSIoChJT",
            "X1NZTl9PUEVOX0FDVF9QQVkSEgoKb3BlbkFjdFBheRgBIAEoBSIbChlDX0dF",
            "VF9PUEVOX0FDVF9SRVdBUkRfTlVNIi4KGVNfR0VUX09QRU5fQUNUX1JFV0FS",
            "RF9OVU0SEQoJcmV3YXJkTnVtGAEgASgFIjsKGUNfUkVDRUlWRV9PUEVOX0FD",
            "VF9SRVdBUkQSDAoEdHlwZRgBIAEoBRIQCghyZXdhcmRJRBgCIAEoBSJFChlT",
            "X1JFQ0VJVkVfT1BFTl9BQ1RfUkVXQVJEEigKBXlsTXNnGAEgASgLMhkuY29t",
            "Lm1lc3NhZ2UuSW50SW50TWFwTXNnIigKGENfR0VUX09QRU5fQUNUX1JBTktf",
            "REFUQRIMCgR0eXBlGAEgASgFImYKGFNfR0VUX09QRU5fQUNUX1JBTktfREFU",
            "QRIMCgR0eXBlGAEgASgFEg4KBm15UmFuaxgCIAEoBRIsCghmaXJzdE1zZxgD",
            "IAEoCzIaLmNvbS5tZXNzYWdlLkJhc2VQbGF5ZXJNc2ciOAoTU19PUEVOX0FD",
            "VF9LSUxMX05VTRIQCghyZXdhcmRJRBgBIAEoBRIPCgdraWxsTnVtGAIgASgF",
            "IooBChFMZXZlbFJld2FyZExvZ01zZxIPCgdsZXZlbDQ1GAEgASgFEg8KB2xl",
            "dmVsNTAYAiABKAUSDwoHbGV2ZWw1NRgDIAEoBRIPCgdsZXZlbDYwGAQgASgF",
            "Eg8KB2xldmVsNzAYBSABKAUSDwoHbGV2ZWw4MBgGIAEoBRIPCgdsZXZlbDkw",
            "GAcgASgFIhkKF0NfR0VUX1NFVkVOREFZX0FJTV9EQVRBIkMKC3NldmVuQWlt",
            "TXNnEg0KBWFpbUlkGAEgASgFEhEKCXRyYWNrSW5mbxgCIAMoBRISCgphd2Fy",
            "ZFN0YXRlGAMgASgFImQKF1NfR0VUX1NFVkVOREFZX0FJTV9EQVRBEjEKD3Nl",
            "dmVuQWltTXNnTGlzdBgFIAMoCzIYLmNvbS5tZXNzYWdlLnNldmVuQWltTXNn",
            "EhYKDnJld2FyZEJveFN0YXRlGAYgASgFIi4KHUNfUkVDRUlWRV9TRVZFTkRB",
            "WV9BSU1fUkVXQVJEEg0KBWFpbUlEGAEgASgFIi0KHVNfUkVDRUlWRV9TRVZF",
            "TkRBWV9BSU1fUkVXQVJEEgwKBHN1Y2MYASABKAUiJwoYQ19HRVRfU0VWRU5E",
            "QVlfUkVXQVJEQk9YEgsKA2RheRgBIAEoBSInChhTX0dFVF9TRVZFTkRBWV9S",
            "RVdBUkRCT1gSCwoDbnVtGAEgASgFYgZwcm90bzM="));
      // The outer GeneratedClrTypeInfo has no CLR type because it stands for the file itself. Its
      // nested array has one entry per top-level message, matched by position to the messages in
      // the descriptor, so reordering entries would bind types to the wrong messages. Each names
      // array lists the generated property names in field order: obretix_wwS_GET_OPEN_ACT_DATA has
      // five and obretix_wwLevelRewardLogMsg has seven. Field-less requests such as
      // obretix_wwC_GET_OPEN_ACT_DATA and obretix_wwC_GET_SEVENDAY_AIM_DATA pass null instead. The
      // remaining nulls in each entry are for oneofs, nested enums and nested messages, which none
      // of these eighteen messages declares.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.CommonReflection.Descriptor, global::Com.Message.PlayerMsgReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_OPEN_ACT_DATA), global::Com.Message.obretix_wwC_GET_OPEN_ACT_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_OPEN_ACT_DATA), global::Com.Message.obretix_wwS_GET_OPEN_ACT_DATA.Parser, new[]{ "YlRewardMsg", "KlRewardMsg", "LevelMsg", "MonsLogMsg", "OpenActPay" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_OPEN_ACT_PAY), global::Com.Message.obretix_wwS_SYN_OPEN_ACT_PAY.Parser, new[]{ "OpenActPay" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_OPEN_ACT_REWARD_NUM), global::Com.Message.obretix_wwC_GET_OPEN_ACT_REWARD_NUM.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_OPEN_ACT_REWARD_NUM), global::Com.Message.obretix_wwS_GET_OPEN_ACT_REWARD_NUM.Parser, new[]{ "RewardNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RECEIVE_OPEN_ACT_REWARD), global::Com.Message.obretix_wwC_RECEIVE_OPEN_ACT_REWARD.Parser, new[]{ "Type", "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RECEIVE_OPEN_ACT_REWARD), global::Com.Message.obretix_wwS_RECEIVE_OPEN_ACT_REWARD.Parser, new[]{ "YlMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_OPEN_ACT_RANK_DATA), global::Com.Message.obretix_wwC_GET_OPEN_ACT_RANK_DATA.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_OPEN_ACT_RANK_DATA), global::Com.Message.obretix_wwS_GET_OPEN_ACT_RANK_DATA.Parser, new[]{ "Type", "MyRank", "FirstMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_OPEN_ACT_KILL_NUM), global::Com.Message.obretix_wwS_OPEN_ACT_KILL_NUM.Parser, new[]{ "RewardID", "KillNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwLevelRewardLogMsg), global::Com.Message.obretix_wwLevelRewardLogMsg.Parser, new[]{ "Level45", "Level50", "Level55", "Level60", "Level70", "Level80", "Level90" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_SEVENDAY_AIM_DATA), global::Com.Message.obretix_wwC_GET_SEVENDAY_AIM_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwsevenAimMsg), global::Com.Message.obretix_wwsevenAimMsg.Parser, new[]{ "AimId", "TrackInfo", "AwardState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_SEVENDAY_AIM_DATA), global::Com.Message.obretix_wwS_GET_SEVENDAY_AIM_DATA.Parser, new[]{ "SevenAimMsgList", "RewardBoxState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RECEIVE_SEVENDAY_AIM_REWARD), global::Com.Message.obretix_wwC_RECEIVE_SEVENDAY_AIM_REWARD.Parser, new[]{ "AimID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RECEIVE_SEVENDAY_AIM_REWARD), global::Com.Message.obretix_wwS_RECEIVE_SEVENDAY_AIM_REWARD.Parser, new[]{ "Succ" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_SEVENDAY_REWARDBOX), global::Com.Message.obretix_wwC_GET_SEVENDAY_REWARDBOX.Parser, new[]{ "Day" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_SEVENDAY_REWARDBOX), global::Com.Message.obretix_wwS_GET_SEVENDAY_REWARDBOX.Parser, new[]{ "Num" }, null, null, null)
          }));
    }
    #endregion
  }
}
