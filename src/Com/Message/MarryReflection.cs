/*
 * Builds the protobuf reflection descriptor for a group of marriage-related messages and exposes
 * it through a read-only static property. The static constructor decodes an embedded base64
 * descriptor and passes it to Google.Protobuf's FileDescriptor.FromGeneratedCode. Along with it go
 * the descriptor of the one file it depends on and a table that binds each message in the
 * descriptor to its CLR class, parser and property names. Code that needs message metadata reads
 * Descriptor. The only state is the single descriptor field, set once during type initialization.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

#region Messages
/// <summary>
/// A static holder with no instances; its only state is the descriptor field below, and every
/// access goes through the Descriptor property.
/// </summary>
public static class MarryReflection {
  #region Descriptor
  /// <summary>
  /// The first read of this property runs the static constructor, so callers get a fully built
  /// descriptor. If that constructor throws, the CLR raises TypeInitializationException on this
  /// access and on every later one.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned once, in the static constructor. It is not marked readonly, but no other shown code
  /// writes to it.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The CLR runs this once per application domain, before the first access to any static member,
  /// and blocks other threads until it finishes. Concurrent first reads of Descriptor therefore all
  /// see the same object.
  /// </summary>
  static MarryReflection() {
    // The string pieces are joined back into one base64 text and decoded into the serialized
    // descriptor bytes. If the text were malformed, FromBase64String would throw FormatException
    // here, and that would surface as the type-initialization failure described above.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChFwcm90by9tYXJyeS5wcm90bxILY29tLm1lc3NhZ2UaFXByb3RvL3BsYXll",
          "ck1zZy5wcm90byISChBDX01BUlJZX0dFVF9JTkZPIkEKEFNfTUFSUllfR0VU",
          "X0lORk8SLQoIbWFycnlNc2cYASABKAsyGy5jb20ubWVzc2FnZS5QbGF5ZXJN",
          "YXJyeU1zZyIjCg9DX01BUlJZX1JFUVVFU1QSEAoIcGxheWVySUQYASABKAUi",
          "VAoPU19NQVJSWV9SRVFVRVNUEjEKDWJhc2VQbGF5ZXJNc2cYASABKAsyGi5j",
          "b20ubWVzc2FnZS5CYXNlUGxheWVyTXNnEg4KBml0ZW1JRBgCIAEoBSIwCg5D",
          "X01BUlJZX0FDQ0VQVBIQCghwbGF5ZXJJRBgBIAEoBRIMCgR0eXBlGAIgASgF",
          "IiYKFlNfTUFSUllfSEFORExFX1JFUVVFU1QSDAoEdHlwZRgBIAEoBSJICg5T",
          "X01BUlJZX1VQREFURRIoCgNtc2cYASABKAsyGy5jb20ubWVzc2FnZS5QbGF5",
          "ZXJNYXJyeU1zZxIMCgR0eXBlGAIgASgFIiYKFENfTUFSUllfVE9LRU5fQ0hB",
          "TkdFEg4KBnNob3BJRBgBIAEoBSIcCgxDX01BUlJZX0xPVkUSDAoEdHlwZRgB",
          "IAEoBSIcCgxTX01BUlJZX0xPVkUSDAoEZmxhZxgBIAEoBSIMCgpDX01BUlJZ",
          "X1VQIiAKEENfTUFSUllfRElWT1JDRVISDAoEdHlwZRgBIAEoBSISChBDX01B",
          "UlJZX0xPVkVfTE9HIkQKEFNfTUFSUllfTE9WRV9MT0cSMAoKbG9nTXNnTGlz",
          "dBgBIAMoCzIcLmNvbS5tZXNzYWdlLk1hcnJ5TG92ZUxvZ01zZyIaChhTX01B",
          "UlJZX0RJVk9SQ0VSX1JFUVVFU1QiJwoXQ19NQVJSWV9ESVZPUkNFUl9IQU5E",
          "TEUSDAoEZmxhZxgBIAEoBSInChdTX01BUlJZX0RJVk9SQ0VSX0hBTkRMRRIM",
          "CgR0eXBlGAEgASgFIhIKEENfTUFSUllfSU5TX0lORk8iIwoQU19NQVJSWV9J",
          "TlNfSU5GTxIPCgdlbmRUaW1lGAEgASgDIi4KFVNfTUFSUllfU1lOX0lOU19U",
          "SU1FUxIVCg1tYXJyeUluc1RpbWVzGAEgASgFIhMKEUNfTUFSUllfRU5URVJf",
          "SU5TIkYKEVNfTUFSUllfRU5URVJfSU5TEhIKCm1hcnJ5SW5zSUQYASABKAUS",
          "DAoEc3RlcBgCIAEoBRIPCgdlbmRUaW1lGAMgASgDIh8KD1NfTUFSUllfSU5T",
          "X1NFURIMCgRzdGVwGAEgASgFIkgKE1NfTUFSUllfU1lOX0JPU1NfSFASFgoO",
          "bWFycnlNb25zdGVySUQYASABKAUSCgoCaHAYAiABKAUSDQoFbWF4SHAYAyAB",
          "KAUilAEKDlBsYXllck1hcnJ5TXNnEg4KBm1hdGVJRBgBIAEoBRIMCgR0eXBl",
          "GAIgASgFEgwKBGxvdmUYAyABKAUSDAoEdXBJRBgEIAEoBRIXCg9sYXN0UmVx",
          "dWVzdFRpbWUYBSABKAMSDgoGaXRlbUlEGAcgASgFEg0KBXN0YXRlGAggASgF",
          "EhAKCG1hdGVVcElEGAkgASgFIlsKD01hcnJ5TG92ZUxvZ01zZxIMCgR0eXBl",
          "GAEgASgFEhQKDG9wZXJhdG9yTG92ZRgCIAEoBRIQCghtYXRlTG92ZRgDIAEo",
          "BRISCgpjcmVhdGVUaW1lGAQgASgDYgZwcm90bzM="));
    // The dependency array must list every file whose types this descriptor references, or
    // building it fails. Reading PlayerMsgReflection.Descriptor here also forces that class's own
    // static initialization first. In the outer GeneratedClrTypeInfo, the leading null means this
    // file declares no top-level enums. The inner entries are matched by position to the messages
    // in the descriptor. Each property-name array is matched by position to that message's fields,
    // and null stands for a message with no fields. The trailing nulls leave oneofs, nested enums
    // and nested messages empty. For example, obretix_wwS_MARRY_ENTER_INS lists "MarryInsID",
    // "Step", "EndTime", so its first, second and third fields bind to those properties in that
    // order. Changing the order here without the same change in the descriptor bytes would bind
    // fields to the wrong properties.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Com.Message.PlayerMsgReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_GET_INFO), global::Com.Message.obretix_wwC_MARRY_GET_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_GET_INFO), global::Com.Message.obretix_wwS_MARRY_GET_INFO.Parser, new[]{ "MarryMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_REQUEST), global::Com.Message.obretix_wwC_MARRY_REQUEST.Parser, new[]{ "PlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_REQUEST), global::Com.Message.obretix_wwS_MARRY_REQUEST.Parser, new[]{ "obretix_wwBasePlayerMsg", "ItemID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_ACCEPT), global::Com.Message.obretix_wwC_MARRY_ACCEPT.Parser, new[]{ "PlayerID", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_HANDLE_REQUEST), global::Com.Message.obretix_wwS_MARRY_HANDLE_REQUEST.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_UPDATE), global::Com.Message.obretix_wwS_MARRY_UPDATE.Parser, new[]{ "Msg", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_TOKEN_CHANGE), global::Com.Message.obretix_wwC_MARRY_TOKEN_CHANGE.Parser, new[]{ "ShopID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_LOVE), global::Com.Message.obretix_wwC_MARRY_LOVE.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_LOVE), global::Com.Message.obretix_wwS_MARRY_LOVE.Parser, new[]{ "Flag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_UP), global::Com.Message.obretix_wwC_MARRY_UP.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_DIVORCER), global::Com.Message.obretix_wwC_MARRY_DIVORCER.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_LOVE_LOG), global::Com.Message.obretix_wwC_MARRY_LOVE_LOG.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_LOVE_LOG), global::Com.Message.obretix_wwS_MARRY_LOVE_LOG.Parser, new[]{ "LogMsgList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_DIVORCER_REQUEST), global::Com.Message.obretix_wwS_MARRY_DIVORCER_REQUEST.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_DIVORCER_HANDLE), global::Com.Message.obretix_wwC_MARRY_DIVORCER_HANDLE.Parser, new[]{ "Flag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_DIVORCER_HANDLE), global::Com.Message.obretix_wwS_MARRY_DIVORCER_HANDLE.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_INS_INFO), global::Com.Message.obretix_wwC_MARRY_INS_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_INS_INFO), global::Com.Message.obretix_wwS_MARRY_INS_INFO.Parser, new[]{ "EndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_SYN_INS_TIMES), global::Com.Message.obretix_wwS_MARRY_SYN_INS_TIMES.Parser, new[]{ "MarryInsTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MARRY_ENTER_INS), global::Com.Message.obretix_wwC_MARRY_ENTER_INS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_ENTER_INS), global::Com.Message.obretix_wwS_MARRY_ENTER_INS.Parser, new[]{ "MarryInsID", "Step", "EndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_INS_SEQ), global::Com.Message.obretix_wwS_MARRY_INS_SEQ.Parser, new[]{ "Step" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MARRY_SYN_BOSS_HP), global::Com.Message.obretix_wwS_MARRY_SYN_BOSS_HP.Parser, new[]{ "MarryMonsterID", "Hp", "MaxHp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerMarryMsg), global::Com.Message.obretix_wwPlayerMarryMsg.Parser, new[]{ "MateID", "Type", "Love", "UpID", "LastRequestTime", "ItemID", "State", "MateUpID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwMarryLoveLogMsg), global::Com.Message.obretix_wwMarryLoveLogMsg.Parser, new[]{ "Type", "OperatorLove", "MateLove", "CreateTime" }, null, null, null)
          }));
  }
  #endregion
}
#endregion Designer generated code

}
