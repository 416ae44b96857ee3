#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/jct.proto</summary>
  public static class JctReflection {

    #region Descriptor
    /// <summary>File descriptor for proto/jct.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field filled by the static constructor. If that constructor threw, every
      // access raises TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, thread-safely, before the class is first used. Reading the three
    /// imported Descriptor properties below runs those classes' static constructors first, so the
    /// dependencies exist before this descriptor is linked.
    /// </summary>
    static JctReflection() {
      // The decoded bytes are a serialized descriptor of the proto file. A malformed string would
      // throw FormatException here, which surfaces as TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9wcm90by9qY3QucHJvdG8SC2NvbS5tZXNzYWdlGhVwcm90by9iYXR0bGVN",
            "c2cucHJvdG8aFHByb3RvL2JhY2twYWNrLnByb3RvGhJwcm90by9jb21tb24u",
            "cHJvdG8iEAoOQ19SRVFfSkNUX0RBVEEixAEKDlNfUkVRX0pDVF9EQVRBEhMK",
            "C2ZpbmlzaEpjdElEGAEgASgFEg0KBWpjdElEGAIgASgFEhEKCWZpcnN0TmFt",
            "ZRgDIAMoCRIPCgd1c2VUaW1lGAQgAygFEg0KBXNkTnVtGAUgASgFEhQKDGlz",
            "SG9sZFJld2FyZBgGIAEoBRI0ChFob2xkTW9uc3RlclJld2FyZBgHIAMoCzIZ",
            "LmNvbS5tZXNzYWdlLkludEludE1hcE1zZxIPCgdzZFN0YXRlGAggASgFIg0K",
            "C0NfRU5URVJfSkNUIi0KC1NfRU5URVJfSkNUEg0KBWpjdElEGAEgASgFEg8K",
            "B2VuZFRpbWUYAiABKAUiEgoQQ19FTlRFUl9ORVhUX0pDVCInCghDX1NEX0pD",
            "VBINCgVqY3RJRBgBIAEoBRIMCgRmbGFnGAIgASgFInsKCFNfU0RfSkNUEjAK",
            "CGl0ZW1MaXN0GAEgAygLMh4uY29tLm1lc3NhZ2UuUGxheWVyQmFja3BhY2tN",
            "c2cSLgoKZGV0YWlsTGlzdBgCIAMoCzIaLmNvbS5tZXNzYWdlLkRyb3BEZXRh",
            "aWxNc2cSDQoFamN0SUQYAyABKAUiIgoNQ19PUEVOX0pDVF9TVBIRCglmaWdo",
            "dGVySUQYASABKAkiMAoRQ19HRVRfSE9MRF9SRVdBUkQSDAoEdHlwZRgBIAEo",
            "BRINCgVqY3RJRBgCIAEoBSJAChFTX0dFVF9IT0xEX1JFV0FSRBIMCgR0eXBl",
            "GAEgASgFEg0KBWpjdElEGAIgASgFEg4KBmlzU3VjYxgDIAEoBSISChBDX0dP",
            "T05fQ0hBTExFTkdFIg8KDUNfU1RPUF9KQ1RfU0QiIAoNU19TVE9QX0pDVF9T",
            "RBIPCgdzZFN0YXRlGAggASgFYgZwcm90bzM="));
      // Entries must follow the order in which the messages are declared in the descriptor data,
      // and each name array must follow the field order of its message. For example,
      // obretix_wwS_ENTER_JCT maps JctID and EndTime to its first and second fields. A null name
      // array marks a message with no fields. The outer null means the file declares no top-level
      // enums, and the trailing nulls mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.BattleMsgReflection.Descriptor, global::Com.Message.BackpackReflection.Descriptor, global::Com.Message.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REQ_JCT_DATA), global::Com.Message.obretix_wwC_REQ_JCT_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REQ_JCT_DATA), global::Com.Message.obretix_wwS_REQ_JCT_DATA.Parser, new[]{ "FinishJctID", "JctID", "FirstName", "UseTime", "SdNum", "IsHoldReward", "HoldMonsterReward", "SdState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_JCT), global::Com.Message.obretix_wwC_ENTER_JCT.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_JCT), global::Com.Message.obretix_wwS_ENTER_JCT.Parser, new[]{ "JctID", "EndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_NEXT_JCT), global::Com.Message.obretix_wwC_ENTER_NEXT_JCT.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SD_JCT), global::Com.Message.obretix_wwC_SD_JCT.Parser, new[]{ "JctID", "Flag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SD_JCT), global::Com.Message.obretix_wwS_SD_JCT.Parser, new[]{ "ItemList", "DetailList", "JctID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_OPEN_JCT_ST), global::Com.Message.obretix_wwC_OPEN_JCT_ST.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_HOLD_REWARD), global::Com.Message.obretix_wwC_GET_HOLD_REWARD.Parser, new[]{ "Type", "JctID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_HOLD_REWARD), global::Com.Message.obretix_wwS_GET_HOLD_REWARD.Parser, new[]{ "Type", "JctID", "IsSucc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GOON_CHALLENGE), global::Com.Message.obretix_wwC_GOON_CHALLENGE.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_STOP_JCT_SD), global::Com.Message.obretix_wwC_STOP_JCT_SD.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_STOP_JCT_SD), global::Com.Message.obretix_wwS_STOP_JCT_SD.Parser, new[]{ "SdState" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
