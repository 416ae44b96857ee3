/*
 * Builds, once per process, the protobuf file descriptor for the message types of this namespace
 * and exposes it for reflection. The static constructor decodes an embedded base64 blob into
 * serialized descriptor bytes. It then passes those bytes to the protobuf runtime along with a
 * table that pairs each generated message class with its parser and property names. The result is
 * stored in a private static field, which the Descriptor property returns as is. No setup call is
 * needed, because the CLR runs the static constructor before the first read of Descriptor.
 */
namespace Com.Message {
  /// <summary>Holder for reflection information generated from proto/checkers.proto</summary>
  public static class CheckersReflection {
    #region Descriptor
    /// <summary>File descriptor for proto/checkers.proto</summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      // Every read returns the same instance built by the static constructor. If that constructor
      // threw, reading this raises TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and kept private, so callers cannot replace the
    /// shared descriptor.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once and makes other threads wait until it finishes, so the parse
    /// below happens a single time even when several threads touch the class first at once.
    /// </summary>
    static CheckersReflection() {
      // The string pieces are joined and base64-decoded into the serialized descriptor bytes. A
      // malformed piece makes FromBase64String throw FormatException, which surfaces as a type
      // initialization failure. The pieces form one encoded value, so changing the message
      // definitions means replacing the whole blob rather than editing single pieces.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwcm90by9jaGVja2Vycy5wcm90bxILY29tLm1lc3NhZ2UiGQoXQ19TSE9X",
            "X0RSQUdPTl9IVU5UX0lORk8iqAEKF1NfU0hPV19EUkFHT05fSFVOVF9JTkZP",
            "EgsKA3BvcxgBIAEoBRIPCgdyZXNUaW1lGAIgASgFEg8KB2RpYW1vbmQYAyAB",
            "KAUSEgoKcGxheWVyTmFtZRgEIAMoCRISCgpnZXREaWFtb25kGAUgAygFEjYK",
            "DmRyYWdvbkl0ZW1MaXN0GAYgAygLMh4uY29tLm1lc3NhZ2UuZHJhZ29uSXRl",
            "bUluZm9Nc2ciFQoTQ19TVEFSVF9EUkFHT05fSFVOVCJGChNTX1NUQVJUX0RS",
            "QUdPTl9IVU5UEgsKA3BvcxgBIAEoBRIPCgdyZXNUaW1lGAIgASgFEhEKCXJh",
            "bmRvbU51bRgDIAEoBSIaChhDX1NIT1dfWElOR0hBSV9IVU5UX0lORk8iOwoY",
            "U19TSE9XX1hJTkdIQUlfSFVOVF9JTkZPEhAKCGh1bnRUaW1lGAEgASgFEg0K",
            "BWluZGV4GAIgASgFIhYKFENfU1RBUlRfWElOR0hBSV9IVU5UIkoKFFNfU1RB",
            "UlRfWElOR0hBSV9IVU5UEhAKCGh1bnRUaW1lGAEgASgFEg0KBWluZGV4GAIg",
            "ASgFEhEKCXJhbmRvbU51bRgDIAEoBSJBChFkcmFnb25JdGVtSW5mb01zZxIL",
            "CgNwb3MYASABKAUSDgoGaXRlbUlkGAIgASgFEg8KB2l0ZW1OdW0YAyABKAUi",
            "IgoTQ19HRVRfRFJBR09OX1JFV0FSRBILCgNwb3MYASABKAUiQwoTU19HRVRf",
            "RFJBR09OX1JFV0FSRBIOCgZpdGVtSUQYASABKAUSDwoHaXRlbU51bRgCIAEo",
            "BRILCgNwb3MYAyABKAUiFgoUQ19TSE9XX1hJTkdYSU5HX0lORk8iaQoUU19T",
            "SE9XX1hJTkdYSU5HX0lORk8SCwoDbnVtGAEgASgFEg0KBWluZGV4GAIgASgF",
            "Eg8KB3Jlc1RpbWUYAyABKAUSEwoLcmV3YXJkU3RhdGUYBCADKAUSDwoHYnV5",
            "VGltZRgFIAEoBSISChBDX1NUQVJUX1hJTkdYSU5HImIKEFNfU1RBUlRfWElO",
            "R1hJTkcSCwoDbnVtGAEgASgFEg0KBWluZGV4GAIgASgFEhEKCXJhbmRvbU51",
            "bRgDIAEoBRIOCgZjZFRpbWUYBCABKAUSDwoHYWRkU3RlcBgFIAEoBSI1ChJD",
            "X0JVWV9YSU5HWElOR19OVU0SDwoHYnV5VHlwZRgBIAEoBRIOCgZidXlOdW0Y",
            "AiABKAUiRgoSU19CVVlfWElOR1hJTkdfTlVNEg8KB2J1eVR5cGUYASABKAUS",
            "DwoHeGluZ051bRgCIAEoBRIOCgZyZXNOdW0YAyABKAUiFwoVQ19SRVNFVF9Y",
            "SU5HWElOR19USU1FIigKFVNfUkVTRVRfWElOR1hJTkdfVElNRRIPCgdyZXNU",
            "aW1lGAEgASgFYgZwcm90bzM="));
      // The empty array declares that this descriptor depends on no other files. The outer
      // GeneratedClrTypeInfo passes null for file-level enums and lists one entry per message, and
      // the runtime matches entries to the messages in the decoded bytes by position, so
      // reordering them would bind classes to the wrong messages. Each entry gives the class, its
      // static parser and its property names in field order, where null means no properties, as
      // for obretix_wwC_START_XINGXING. The trailing nulls mean no oneofs, nested enums or nested
      // messages.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SHOW_DRAGON_HUNT_INFO), global::Com.Message.obretix_wwC_SHOW_DRAGON_HUNT_INFO.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SHOW_DRAGON_HUNT_INFO), global::Com.Message.obretix_wwS_SHOW_DRAGON_HUNT_INFO.Parser, new[]{ "Pos", "ResTime", "Diamond", "PlayerName", "GetDiamond", "DragonItemList" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_START_DRAGON_HUNT), global::Com.Message.obretix_wwC_START_DRAGON_HUNT.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_START_DRAGON_HUNT), global::Com.Message.obretix_wwS_START_DRAGON_HUNT.Parser, new[]{ "Pos", "ResTime", "RandomNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SHOW_XINGHAI_HUNT_INFO), global::Com.Message.obretix_wwC_SHOW_XINGHAI_HUNT_INFO.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SHOW_XINGHAI_HUNT_INFO), global::Com.Message.obretix_wwS_SHOW_XINGHAI_HUNT_INFO.Parser, new[]{ "HuntTime", "Index" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_START_XINGHAI_HUNT), global::Com.Message.obretix_wwC_START_XINGHAI_HUNT.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_START_XINGHAI_HUNT), global::Com.Message.obretix_wwS_START_XINGHAI_HUNT.Parser, new[]{ "HuntTime", "Index", "RandomNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwdragonItemInfoMsg), global::Com.Message.obretix_wwdragonItemInfoMsg.Parser, new[]{ "Pos", "ItemId", "ItemNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_DRAGON_REWARD), global::Com.Message.obretix_wwC_GET_DRAGON_REWARD.Parser, new[]{ "Pos" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_DRAGON_REWARD), global::Com.Message.obretix_wwS_GET_DRAGON_REWARD.Parser, new[]{ "ItemID", "ItemNum", "Pos" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SHOW_XINGXING_INFO), global::Com.Message.obretix_wwC_SHOW_XINGXING_INFO.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SHOW_XINGXING_INFO), global::Com.Message.obretix_wwS_SHOW_XINGXING_INFO.Parser, new[]{ "Num", "Index", "ResTime", "RewardState", "BuyTime" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_START_XINGXING), global::Com.Message.obretix_wwC_START_XINGXING.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_START_XINGXING), global::Com.Message.obretix_wwS_START_XINGXING.Parser, new[]{ "Num", "Index", "RandomNum", "CdTime", "AddStep" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BUY_XINGXING_NUM), global::Com.Message.obretix_wwC_BUY_XINGXING_NUM.Parser, new[]{ "BuyType", "BuyNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BUY_XINGXING_NUM), global::Com.Message.obretix_wwS_BUY_XINGXING_NUM.Parser, new[]{ "BuyType", "XingNum", "ResNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RESET_XINGXING_TIME), global::Com.Message.obretix_wwC_RESET_XINGXING_TIME.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RESET_XINGXING_TIME), global::Com.Message.obretix_wwS_RESET_XINGXING_TIME.Parser, new[]{ "ResTime" }, null, null, null)
          }));
    }
    #endregion
  }
}
