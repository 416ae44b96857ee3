/*
 * Builds the protobuf file descriptor for proto/common.proto once and exposes it through a static
 * property. The static constructor decodes an embedded Base64 descriptor, then binds it to nine
 * message classes, each given with its parser and property names. Reflection over those messages
 * can then resolve fields through the descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/common.proto</summary>
  public static class CommonReflection {

    #region Descriptor
    /// <summary>File descriptor for proto/common.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Never null once the type is initialized, because the static constructor assigns the field
      // before any read of this getter can finish.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the class is first used. If it throws, the class stays
    /// unusable and later uses raise TypeInitializationException.
    /// </summary>
    static CommonReflection() {
      // The joined chunks decode to the serialized descriptor bytes. Convert.FromBase64String
      // throws FormatException on malformed text.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJwcm90by9jb21tb24ucHJvdG8SC2NvbS5tZXNzYWdlIioKDEludEludE1h",
            "cE1zZxILCgNrZXkYASABKAUSDQoFdmFsdWUYAiABKAUiLQoPU3RyaW5nSW50",
            "TWFwTXNnEgsKA2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoBSItCgxJbnRPYmpN",
            "YXBNc2cSCwoDa2V5GAEgASgFEhAKCGludFZhbHVlGAIgASgDIh8KDENfR01f",
            "Q09NTUFORBIPCgdjb21tYW5kGAEgASgJIiEKDFNfR01fQ09NTUFORBIRCglw",
            "cm9tcHRNc2cYASABKAkiFQoTU19SRUZSRVNIX0JBU0VfREFUQSITChFDX0hF",
            "QVJUQkVBVF9DSEVDSyInChFTX0hFQVJUQkVBVF9DSEVDSxISCgpzZXJ2ZXJU",
            "aW1lGAEgASgDIiIKElNfQ09NTU9OX1NZTl9FVkVOVBIMCgR0eXBlGAEgASgF",
            "YgZwcm90bzM="));
      // The empty array means no imported files, and the outer null means no file-level enums.
      // Type info entries match the descriptor's messages by position, so their order and
      // property-name arrays must follow the message and field order in the bytes. The trailing
      // nulls mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwIntIntMapMsg), global::Com.Message.obretix_wwIntIntMapMsg.Parser, new[]{ "Key", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwStringIntMapMsg), global::Com.Message.obretix_wwStringIntMapMsg.Parser, new[]{ "Key", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwIntObjMapMsg), global::Com.Message.obretix_wwIntObjMapMsg.Parser, new[]{ "Key", "IntValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GM_COMMAND), global::Com.Message.obretix_wwC_GM_COMMAND.Parser, new[]{ "Command" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GM_COMMAND), global::Com.Message.obretix_wwS_GM_COMMAND.Parser, new[]{ "PromptMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REFRESH_BASE_DATA), global::Com.Message.obretix_wwS_REFRESH_BASE_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_HEARTBEAT_CHECK), global::Com.Message.obretix_wwC_HEARTBEAT_CHECK.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_HEARTBEAT_CHECK), global::Com.Message.obretix_wwS_HEARTBEAT_CHECK.Parser, new[]{ "ServerTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_COMMON_SYN_EVENT), global::Com.Message.obretix_wwS_COMMON_SYN_EVENT.Parser, new[]{ "Type" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
