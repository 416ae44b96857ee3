/*
 * Builds and exposes the protobuf file descriptor for nine message types in the Com.Message
 * namespace. The static constructor decodes an embedded base64 descriptor into bytes and passes it
 * to FromGeneratedCode with a table that pairs each message class with its parser and property
 * names. The result is cached in a private static field and returned by the Descriptor property.
 * The runtime initializes the class before its first use, so callers need no setup call.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/jhqy.proto</summary>
  public static class JhqyReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property first runs the static constructor if needed, so the field is already
    /// assigned when it is returned.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and not changed anywhere else in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static JhqyReflection() {
      // If the text is malformed, FromBase64String throws FormatException. Because this runs in a
      // static constructor, the error reaches callers as a TypeInitializationException on first
      // use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBwcm90by9qaHF5LnByb3RvEgtjb20ubWVzc2FnZSINCgtDX0pIUVlfSU5G",
            "TyJjCgtTX0pIUVlfSU5GTxIQCghidXlUaW1lcxgBIAEoBRIQCgh1c2VUaW1l",
            "cxgCIAEoBRISCgpyZXdhcmRRWUlEGAMgAygFEgwKBHF5SUQYBCABKAUSDgoG",
            "Y2RUaW1lGAUgASgFIg0KC0NfSkhRWV9ST0xMIl8KC1NfSkhRWV9ST0xMEhAK",
            "CHVzZVRpbWVzGAEgASgFEhIKCnJld2FyZFFZSUQYAiADKAUSDAoEcXlJRBgD",
            "IAEoBRIOCgZjZFRpbWUYBCABKAUSDAoEc3RlcBgFIAEoBSIxChRDX0pIUVlf",
            "QlVZX1VTRV9USU1FUxILCgNudW0YASABKAUSDAoEdHlwZRgCIAEoBSI6ChRT",
            "X0pIUVlfQlVZX1VTRV9USU1FUxIQCghidXlUaW1lcxgBIAEoBRIQCgh1c2VU",
            "aW1lcxgCIAEoBSIUChJDX0pIUVlfQlVZX0NEX1RJTUUiFAoSU19KSFFZX0JV",
            "WV9DRF9USU1FIg4KDFNfSkhRWV9SRVNFVGIGcHJvdG8z"));
      // The empty array means no imported files, and the leading null means no top-level enums.
      // Type-info entries match the descriptor's messages by position, so their order must follow
      // declaration order. A null property-name array marks a message with no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_JHQY_INFO), global::Com.Message.obretix_wwC_JHQY_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JHQY_INFO), global::Com.Message.obretix_wwS_JHQY_INFO.Parser, new[]{ "BuyTimes", "UseTimes", "RewardQYID", "QyID", "CdTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_JHQY_ROLL), global::Com.Message.obretix_wwC_JHQY_ROLL.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JHQY_ROLL), global::Com.Message.obretix_wwS_JHQY_ROLL.Parser, new[]{ "UseTimes", "RewardQYID", "QyID", "CdTime", "Step" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_JHQY_BUY_USE_TIMES), global::Com.Message.obretix_wwC_JHQY_BUY_USE_TIMES.Parser, new[]{ "Num", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JHQY_BUY_USE_TIMES), global::Com.Message.obretix_wwS_JHQY_BUY_USE_TIMES.Parser, new[]{ "BuyTimes", "UseTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_JHQY_BUY_CD_TIME), global::Com.Message.obretix_wwC_JHQY_BUY_CD_TIME.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JHQY_BUY_CD_TIME), global::Com.Message.obretix_wwS_JHQY_BUY_CD_TIME.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JHQY_RESET), global::Com.Message.obretix_wwS_JHQY_RESET.Parser, null, null, null, null)
          }));
    }
    #endregion

  }
}
