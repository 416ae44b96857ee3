/*
 * Builds the protobuf file descriptor for a set of message classes and exposes it through one
 * read-only property. The static constructor first decodes an embedded base64 block into the
 * serialized descriptor bytes. It then hands those bytes to FileDescriptor.FromGeneratedCode,
 * together with the descriptors of InstanceReflection and PlayerMsgReflection and a table binding
 * each message class to its parser and property names. Reading those two dependency descriptors
 * runs their own static initialization first, so they are complete before this file's descriptor
 * is linked against them. After that, the descriptor is shared unchanged by every caller.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/dailyActivity.proto</summary>
  public static partial class DailyActivityReflection {
    #region Descriptor
    /// <summary>File descriptor for proto/dailyActivity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first access to this getter, or to any other static member, makes the runtime run the
      // static constructor exactly once. The field is therefore already assigned when it is
      // returned. If that constructor throws, every access here raises TypeInitializationException
      // instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor assigns this field, and being static it holds a single descriptor
    /// instance for the whole application domain. Being private, it can only be changed from within
    /// this class, so the getter above is the only way other code reaches it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// This runs before any static member is first used and never runs again. Any failure in this
    /// constructor leaves the class unusable for the rest of the process. That includes malformed
    /// base64, bytes the protobuf library cannot parse, or a class list that does not match the
    /// messages in the bytes.
    /// </summary>
    static DailyActivityReflection() {
      // The chunks are joined in the order written and decoded as a single base64 string, so
      // together they must form exactly one valid base64 stream. Reordering, dropping or editing
      // any chunk changes the decoded bytes, and then decoding or descriptor parsing throws inside
      // this constructor. The split into many short string literals affects only source layout,
      // not the resulting bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chlwcm90by9kYWlseUFjdGl2aXR5LnByb3RvEgtjb20ubWVzc2FnZRoUcHJv",
            "dG8vaW5zdGFuY2UucHJvdG8aFXByb3RvL3BsYXllck1zZy5wcm90byIOCgxD",
            "X0VOVEVSX1FaQkcioAEKDFNfRU5URVJfUVpCRxInCgZib3hNc2cYASADKAsy",
            "Fy5jb20ubWVzc2FnZS5RemJnQm94TXNnEhIKCnF6YmdCb3hOdW0YAiABKAUS",
            "EAoIZ2V0TW9uZXkYAyABKAUSDgoGZ2V0RXhwGAQgASgFEhAKCGdldFd1eHVu",
            "GAUgASgFEg8KB2VuZFRpbWUYBiABKAMSDgoGcm9vbUlEGAcgASgFIiQKD0Nf",
            "T1BFTl9RWkJHX0JPWBIRCglmaWdodGVySUQYASABKAkiMQoPU19PUEVOX1Fa",
            "QkdfQk9YEgwKBHR5cGUYASABKAUSEAoIYWRkVmFsdWUYAiABKAUibgoRU19R",
            "WkJHX0JPWF9PUEVORUQSEQoJZmlnaHRlcklEGAEgASgJEhIKCnJldmlhbFRp",
            "bWUYAiABKAMSFgoOc2NlbmVNb25zdGVySUQYAyABKAUSDAoEcG9zWBgEIAEo",
            "BRIMCgRwb3NZGAUgASgFIicKElNfUVpCR19CT1hfUkVGUkVTSBIRCglmaWdo",
            "dGVySUQYASABKAkiEQoPU19RWkJHX0FDVF9PVkVSIioKFUNfU1RBUlRfT1BF",
            "Tl9RWkJHX0JPWBIRCglmaWdodGVySUQYASABKAkiOgoVU19TVEFSVF9PUEVO",
            "X1FaQkdfQk9YEhEKCWZpZ2h0ZXJJRBgBIAEoCRIOCgZyZXN1bHQYAiABKAUi",
            "KQoUQ19TVE9QX09QRU5fUVpCR19CT1gSEQoJZmlnaHRlcklEGAEgASgJIg4K",
            "DENfRU5URVJfSkhQRCKXAQoMU19FTlRFUl9KSFBEEhEKCWZpZ2h0ZXJJRBgB",
            "IAEoCRIMCgRuYW1lGAIgASgJEgwKBHBvc1gYAyABKAUSDAoEcG9zWRgEIAEo",
            "BRIKCgJocBgFIAEoBRINCgVocE1heBgGIAEoBRIOCgZnZXRFeHAYByABKAUS",
            "DwoHZW5kVGltZRgIIAEoAxIOCgZyb29tSUQYCSABKAUiMwoSU19TWU5fSkhQ",
            "RF9CT1NTX0hQEhEKCWZpZ2h0ZXJJRBgBIAEoCRIKCgJocBgCIAEoBSIkChJT",
            "X1NZTl9KSFBEX0dFVF9FWFASDgoGYWRkRXhwGAEgASgFIhEKD1NfSkhQRF9B",
            "Q1RfT1ZFUiIOCgxDX0VOVEVSX0hMRFoiWQoMU19FTlRFUl9ITERaEikKB2Jv",
            "c3NNc2cYASADKAsyGC5jb20ubWVzc2FnZS5abGR0Qm9zc01zZxIPCgdlbmRU",
            "aW1lGAIgASgDEg0KBWZsb29yGAMgASgFIiEKEUNfRU5URVJfTkVYVF9ITERa",
            "EgwKBHR5cGUYASABKAUiEQoPU19ITERaX0FDVF9PVkVSIg4KDENfRU5URVJf",
            "WExaRCJVCgxTX0VOVEVSX1hMWkQSEwoLa2lsbE1vbnNOdW0YASABKAUSDgoG",
            "Z2V0RXhwGAIgASgFEg8KB21vbnNTZXEYAyABKAUSDwoHZW5kVGltZRgEIAEo",
            "AyI7ChRTX1NZTl9YTFpEX0tJTExfTU9OUxITCgtraWxsTW9uc051bRgBIAEo",
            "BRIOCgZnZXRFeHAYAiABKAUiQAobU19SRUZfTkVYVF9YTFpEX01PTlNfTk9U",
            "SUNFEg8KB21vbnNTZXEYASABKAUSEAoIbmV4dFRpbWUYAiABKAMiEQoPU19Y",
            "TFpEX0FDVF9PVkVSIg4KDENfRU5URVJfV0xYWiJSCgxTX0VOVEVSX1dMWFoS",
            "DwoHZW5kVGltZRgBIAEoAxIMCgRzdGVwGAIgASgFEhAKCG5leHRUaW1lGAMg",
            "ASgDEhEKCXBsYXllck51bRgEIAEoBSIxCg9TX1NZTl9XTFhaX1NURVASDAoE",
            "c3RlcBgCIAEoBRIQCghuZXh0VGltZRgDIAEoAyIRCg9DX1JFUV9XTFhaX0RB",
            "VEEinAEKD1NfUkVRX1dMWFpfREFUQRIQCghwbGF5ZXJJRBgBIAEoBRISCgpw",
            "bGF5ZXJOYW1lGAIgASgJEg4KBmNhcmVlchgEIAEoBRIOCgZnZW5kZXIYBSAB",
            "KAUSDAoEY2FtcBgGIAEoBRI1Cg9wbGF5ZXJGYWNhZGVNc2cYCCABKAsyHC5j",
            "b20ubWVzc2FnZS5QbGF5ZXJGYWNhZGVNc2ciHQoLU19XTFhaX09WRVISDgoG",
            "cmVzdWx0GAEgASgFInUKClF6YmdCb3hNc2cSDAoEdHlwZRgBIAEoBRIMCgRw",
            "b3NYGAIgASgFEgwKBHBvc1kYAyABKAUSEQoJZmlnaHRlcklEGAQgASgJEhIK",
            "CnJldmlhbFRpbWUYBSABKAMSFgoOc2NlbmVNb25zdGVySUQYBiABKAUiFQoT",
            "Q19KSUFPRkVJX05QQ19TVEFURSJCChNTX0pJQU9GRUlfTlBDX1NUQVRFEisK",
            "DG5wY1N0YXRlTGlzdBgBIAMoCzIVLmNvbS5tZXNzYWdlLk5QQ1N0YXRlYgZw",
            "cm90bzM="));
      // The dependency array supplies the already-built descriptors that the serialized bytes
      // refer to. The outer GeneratedClrTypeInfo passes null for top-level enums and lists one
      // entry per top-level message. Entries are matched to the message definitions in the bytes
      // by position, so their order must follow the order of those definitions. In each entry, the
      // property-name array is matched by index to that message's fields. For example,
      // obretix_wwS_ENTER_QZBG lists seven names starting with "BoxMsg", and each name binds, in
      // order, to one of its fields. A null property array, as for obretix_wwC_ENTER_QZBG, marks a
      // message with no fields. The three trailing nulls in each entry declare no oneofs, nested
      // enums or nested messages. The name "obretix_wwPlayerFacadeMsg" must stay exactly as
      // written, because reflection uses it to find the generated property on
      // obretix_wwS_REQ_WLXZ_DATA.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.InstanceReflection.Descriptor, global::Com.Message.PlayerMsgReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_QZBG), global::Com.Message.obretix_wwC_ENTER_QZBG.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_QZBG), global::Com.Message.obretix_wwS_ENTER_QZBG.Parser, new[]{ "BoxMsg", "QzbgBoxNum", "GetMoney", "GetExp", "GetWuxun", "EndTime", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_OPEN_QZBG_BOX), global::Com.Message.obretix_wwC_OPEN_QZBG_BOX.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_OPEN_QZBG_BOX), global::Com.Message.obretix_wwS_OPEN_QZBG_BOX.Parser, new[]{ "Type", "AddValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_QZBG_BOX_OPENED), global::Com.Message.obretix_wwS_QZBG_BOX_OPENED.Parser, new[]{ "FighterID", "RevialTime", "SceneMonsterID", "PosX", "PosY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_QZBG_BOX_REFRESH), global::Com.Message.obretix_wwS_QZBG_BOX_REFRESH.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_QZBG_ACT_OVER), global::Com.Message.obretix_wwS_QZBG_ACT_OVER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_START_OPEN_QZBG_BOX), global::Com.Message.obretix_wwC_START_OPEN_QZBG_BOX.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_START_OPEN_QZBG_BOX), global::Com.Message.obretix_wwS_START_OPEN_QZBG_BOX.Parser, new[]{ "FighterID", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_STOP_OPEN_QZBG_BOX), global::Com.Message.obretix_wwC_STOP_OPEN_QZBG_BOX.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_JHPD), global::Com.Message.obretix_wwC_ENTER_JHPD.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_JHPD), global::Com.Message.obretix_wwS_ENTER_JHPD.Parser, new[]{ "FighterID", "Name", "PosX", "PosY", "Hp", "HpMax", "GetExp", "EndTime", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_JHPD_BOSS_HP), global::Com.Message.obretix_wwS_SYN_JHPD_BOSS_HP.Parser, new[]{ "FighterID", "Hp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_JHPD_GET_EXP), global::Com.Message.obretix_wwS_SYN_JHPD_GET_EXP.Parser, new[]{ "AddExp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JHPD_ACT_OVER), global::Com.Message.obretix_wwS_JHPD_ACT_OVER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_HLDZ), global::Com.Message.obretix_wwC_ENTER_HLDZ.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_HLDZ), global::Com.Message.obretix_wwS_ENTER_HLDZ.Parser, new[]{ "BossMsg", "EndTime", "Floor" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_NEXT_HLDZ), global::Com.Message.obretix_wwC_ENTER_NEXT_HLDZ.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_HLDZ_ACT_OVER), global::Com.Message.obretix_wwS_HLDZ_ACT_OVER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_XLZD), global::Com.Message.obretix_wwC_ENTER_XLZD.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_XLZD), global::Com.Message.obretix_wwS_ENTER_XLZD.Parser, new[]{ "KillMonsNum", "GetExp", "MonsSeq", "EndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_XLZD_KILL_MONS), global::Com.Message.obretix_wwS_SYN_XLZD_KILL_MONS.Parser, new[]{ "KillMonsNum", "GetExp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REF_NEXT_XLZD_MONS_NOTICE), global::Com.Message.obretix_wwS_REF_NEXT_XLZD_MONS_NOTICE.Parser, new[]{ "MonsSeq", "NextTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_XLZD_ACT_OVER), global::Com.Message.obretix_wwS_XLZD_ACT_OVER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_WLXZ), global::Com.Message.obretix_wwC_ENTER_WLXZ.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_WLXZ), global::Com.Message.obretix_wwS_ENTER_WLXZ.Parser, new[]{ "EndTime", "Step", "NextTime", "PlayerNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_WLXZ_STEP), global::Com.Message.obretix_wwS_SYN_WLXZ_STEP.Parser, new[]{ "Step", "NextTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REQ_WLXZ_DATA), global::Com.Message.obretix_wwC_REQ_WLXZ_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REQ_WLXZ_DATA), global::Com.Message.obretix_wwS_REQ_WLXZ_DATA.Parser, new[]{ "PlayerID", "PlayerName", "Career", "Gender", "Camp", "obretix_wwPlayerFacadeMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WLXZ_OVER), global::Com.Message.obretix_wwS_WLXZ_OVER.Parser, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwQzbgBoxMsg), global::Com.Message.obretix_wwQzbgBoxMsg.Parser, new[]{ "Type", "PosX", "PosY", "FighterID", "RevialTime", "SceneMonsterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_JIAOFEI_NPC_STATE), global::Com.Message.obretix_wwC_JIAOFEI_NPC_STATE.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JIAOFEI_NPC_STATE), global::Com.Message.obretix_wwS_JIAOFEI_NPC_STATE.Parser, new[]{ "NpcStateList" }, null, null, null)
          }));
    }
    #endregion
  }
}
