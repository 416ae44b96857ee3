/*
 * Builds, once per process, the protobuf file descriptor for the Com.Message message set and
 * publishes it through a read-only static property. The static constructor turns an embedded
 * Base64 text into the serialized descriptor bytes. It then passes those bytes to
 * FileDescriptor.FromGeneratedCode together with a table that pairs each message type in the
 * descriptor with a CLR class, that class's Parser and its property names. Protobuf reflection
 * (field lookup by name, JSON formatting, generic parsing) for these message classes reads from
 * this one shared descriptor. No call order is needed, because the C# runtime runs the static
 * constructor before the first read of Descriptor.
 */
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/instance.proto</summary>
  public static class InstanceReflection {
    #region Descriptor
    /// <summary>File descriptor for proto/instance.proto</summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      // Returns the value set by the static constructor. Reading this property first triggers that
      // constructor, so a caller never sees the field still unset. If construction threw, the read
      // throws TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor and never written afterwards, so every caller
    /// shares one descriptor instance. The field has no lock because the runtime runs a static
    /// constructor once and blocks other threads until it finishes.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;

    /// <summary>
    /// Runs two steps in a fixed order: decode the embedded descriptor bytes, then build the
    /// descriptor from those bytes. The type table in the second step only makes sense against that
    /// exact byte content. Changing the message definitions therefore means replacing the string
    /// and the table together. Any exception thrown here leaves the whole class unusable for the
    /// rest of the process, and each later access throws TypeInitializationException.
    /// </summary>
    static InstanceReflection() {
      // The concatenated pieces form a single Base64 text, and Convert.FromBase64String turns it
      // into the bytes of a serialized FileDescriptorProto. The text is split only to keep source
      // lines short. Concatenation adds no separators, so the pieces must stay in this order and
      // unedited. A stray character or a wrong padding length makes FromBase64String throw
      // FormatException, which fails the static constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwcm90by9pbnN0YW5jZS5wcm90bxILY29tLm1lc3NhZ2UiFQoTQ19SRVFf",
            "SU5TVEFOQ0VfREFUQSJ7ChNTX1JFUV9JTlNUQU5DRV9EQVRBEjQKCWluc0xv",
            "Z01zZxgBIAMoCzIhLmNvbS5tZXNzYWdlLlBsYXllckluc3RhbmNlTG9nTXNn",
            "Ei4KBnBpdE1zZxgCIAMoCzIeLmNvbS5tZXNzYWdlLlBsYXllckluc1RpbWVz",
            "TXNnIjUKEENfRU5URVJfSU5TVEFOQ0USEgoKaW5zdGFuY2VJRBgBIAEoBRIN",
            "CgVucGNJRBgCIAEoBSJaChBTX0VOVEVSX0lOU1RBTkNFEhIKCmluc3RhbmNl",
            "SUQYASABKAUSEQoJc3RhcnRUaW1lGAIgASgFEg4KBm1heFNlcRgDIAEoBRIP",
            "Cgdtb25zU2VxGAQgASgFIiUKElNfU1lOX0lOU19NT05TX1NFURIPCgdtb25z",
            "U2VxGAEgASgFIkEKD1NfU1lOX0lOU19USU1FUxIuCgZwaXRNc2cYASABKAsy",
            "Hi5jb20ubWVzc2FnZS5QbGF5ZXJJbnNUaW1lc01zZyIfCg9DX1JFUV9aTERU",
            "X0RBVEESDAoEdHlwZRgBIAEoBSJ6Cg9TX1JFUV9aTERUX0RBVEESDAoEdHlw",
            "ZRgBIAEoBRIpCgdib3NzTXNnGAIgAygLMhguY29tLm1lc3NhZ2UuWmxkdEJv",
            "c3NNc2cSLgoGcGl0TXNnGAMgASgLMh4uY29tLm1lc3NhZ2UuUGxheWVySW5z",
            "VGltZXNNc2ciHgoMQ19FTlRFUl9aTERUEg4KBnpsZHRJRBgBIAEoBSJrCgxT",
            "X0VOVEVSX1pMRFQSDgoGemxkdElEGAEgASgFEikKB2Jvc3NNc2cYAiADKAsy",
            "GC5jb20ubWVzc2FnZS5abGR0Qm9zc01zZxIPCgdlbmRUaW1lGAMgASgFEg8K",
            "B2tpbGxOdW0YBCABKAUiKAoRQ19FTlRFUl9ORVhUX1pMRFQSEwoLZGlhbW9u",
            "ZEZsYWcYASABKAUiEQoPQ19aTERUX0JVWV9USU1FIjIKD1NfWkxEVF9CVVlf",
            "VElNRRIOCgZ6bGR0SUQYASABKAUSDwoHZW5kVGltZRgDIAEoBSIfCg9DX0JV",
            "WV9JTlNfVElNRVMSDAoEdHlwZRgBIAEoBSJBCg9TX0JVWV9JTlNfVElNRVMS",
            "LgoGcGl0TXNnGAEgASgLMh4uY29tLm1lc3NhZ2UuUGxheWVySW5zVGltZXNN",
            "c2ciNQoQQ19JTlNUQU5DRV9TV0VFUBISCgppbnN0YW5jZUlEGAEgASgFEg0K",
            "BXRpbWVzGAIgASgFIm8KEFNfSU5TVEFOQ0VfU1dFRVASEgoKaW5zdGFuY2VJ",
            "RBgBIAEoBRIOCgZnZXRFeHAYAiABKAUSEAoIZ2V0TW9uZXkYAyABKAUSEQoJ",
            "Z2V0SXRlbUlEGAQgASgFEhIKCmdldEl0ZW1OdW0YBSABKAUiJgoTU19TWU5f",
            "WkxEVF9LSUxMX05VTRIPCgdraWxsTnVtGAEgASgFIhcKFUNfUkVRX1dPUkxE",
            "X0JPU1NfREFUQSJDChVTX1JFUV9XT1JMRF9CT1NTX0RBVEESKgoHYm9zc01z",
            "ZxgBIAMoCzIZLmNvbS5tZXNzYWdlLldvcmxkQm9zc01zZyI4Cg9TX1NZTl9C",
            "T1NTX0RFQUQSEQoJZmlnaHRlcklEGAEgASgJEhIKCnJldmlhbFRpbWUYAiAB",
            "KAMieQoXU19SRUZSRVNIX0JPU1NfRE1HX1JBTksSLAoHcmFua01zZxgBIAMo",
            "CzIbLmNvbS5tZXNzYWdlLkJvc3NEbWdSYW5rTXNnEg4KBm15UmFuaxgCIAEo",
            "BRINCgVteURtZxgDIAEoBRIRCgltb25zdGVySUQYBCABKAUiQgoRUGxheWVy",
            "SW5zVGltZXNNc2cSDAoEdHlwZRgBIAEoBRINCgV0aW1lcxgCIAEoBRIQCghi",
            "dXlUaW1lcxgDIAEoBSJLChRQbGF5ZXJJbnN0YW5jZUxvZ01zZxISCgppbnN0",
            "YW5jZUlEGAEgASgFEgwKBHR5cGUYAiABKAUSEQoJdmFsdWF0aW9uGAQgASgF",
            "Im8KC1psZHRCb3NzTXNnEgsKA3NlcRgBIAEoBRIQCghib3NzTmFtZRgCIAEo",
            "CRISCgpyZXZpYWxUaW1lGAMgASgDEgwKBHBvc1gYBCABKAUSDAoEcG9zWRgF",
            "IAEoBRIRCglmaWdodGVySUQYBiABKAkieQoMV29ybGRCb3NzTXNnEhQKDG1h",
            "cE1vbnN0ZXJJRBgCIAEoBRISCgpyZXZpYWxUaW1lGAMgASgDEgwKBHBvc1gY",
            "BCABKAUSDAoEcG9zWRgFIAEoBRIRCglib3NzTGV2ZWwYBiABKAUSEAoIa2ls",
            "bE5hbWUYByABKAkiPwoOQm9zc0RtZ1JhbmtNc2cSDAoEcmFuaxgBIAEoBRIL",
            "CgNkbWcYAiABKAUSEgoKcGxheWVyTmFtZRgDIAEoCSJaChZDX0lOU1RBTkNF",
            "X0NBTExNT05TVEVSEhIKCmluc3RhbmNlSUQYASABKAUSFgoOc2NlbmVtb25z",
            "dGVySUQYAiABKAUSCQoBeBgDIAEoBRIJCgF5GAQgASgFIioKGUNfQ0xJQ0tf",
            "RVhQX1RFQU1fSU5TVEFOQ0USDQoFbWFwSUQYASABKAUiJAoSQ19HRVRfRVhQ",
            "X0lOU1RBTkNFEg4KBnRhc2tJRBgBIAEoBSIyChJTX0dFVF9FWFBfSU5TVEFO",
            "Q0USDgoGdGFza0lEGAEgASgFEgwKBHN1Y2MYAiABKAUiQwoUU19JTlNUQU5D",
            "RV9OUENfU1RBVEUSKwoMbnBjU3RhdGVMaXN0GAEgAygLMhUuY29tLm1lc3Nh",
            "Z2UuTlBDU3RhdGUiKAoITlBDU3RhdGUSDQoFbnBjSUQYASABKAUSDQoFc3Rh",
            "dGUYAiABKAUiJgoVQ19BR1JFRV9KT0lOX0lOU1RBTkNFEg0KBXN0YXRlGAEg",
            "ASgFIkUKFVNfQUdSRUVfSk9JTl9JTlNUQU5DRRILCgNudW0YASABKAUSDQoF",
            "c3RhdGUYAiABKAUSEAoIcGxheWVySUQYAyABKAUiJQoPQ19PUEVOX0lOU1RB",
            "TkNFEhIKCmluc3RhbmNlSWQYASABKAUiUgoPU19PUEVOX0lOU1RBTkNFEgsK",
            "A251bRgBIAEoBRIQCghwbGF5ZXJJRBgCIAMoBRIMCgR0aW1lGAMgASgFEhIK",
            "Cmluc3RhbmNlSWQYBCABKAViBnByb3RvMw=="));
      // The empty dependency array means this descriptor imports no other file, so every message
      // type named in its fields must be declared in these same bytes. The outer
      // GeneratedClrTypeInfo has a null CLR type because it stands for the file, not a message.
      // Its 37 children are matched to the descriptor's message types by position, so inserting or
      // reordering one entry shifts every later pairing. In each child, the property-name array is
      // matched to the message's fields by position. For example, obretix_wwS_ENTER_INSTANCE lists
      // InstanceID, StartTime, MaxSeq, MonsSeq for its four fields. Three entries pass null,
      // meaning those messages carry no fields. The names must match the CLR property names
      // exactly, so InstanceId on the open-instance pair differs from InstanceID elsewhere. The
      // trailing null arguments mean no oneofs, nested enums or nested messages.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REQ_INSTANCE_DATA), global::Com.Message.obretix_wwC_REQ_INSTANCE_DATA.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REQ_INSTANCE_DATA), global::Com.Message.obretix_wwS_REQ_INSTANCE_DATA.Parser, new[]{ "InsLogMsg", "PitMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_INSTANCE), global::Com.Message.obretix_wwC_ENTER_INSTANCE.Parser, new[]{ "InstanceID", "NpcID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_INSTANCE), global::Com.Message.obretix_wwS_ENTER_INSTANCE.Parser, new[]{ "InstanceID", "StartTime", "MaxSeq", "MonsSeq" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_INS_MONS_SEQ), global::Com.Message.obretix_wwS_SYN_INS_MONS_SEQ.Parser, new[]{ "MonsSeq" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_INS_TIMES), global::Com.Message.obretix_wwS_SYN_INS_TIMES.Parser, new[]{ "PitMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REQ_ZLDT_DATA), global::Com.Message.obretix_wwC_REQ_ZLDT_DATA.Parser, new[]{ "Type" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REQ_ZLDT_DATA), global::Com.Message.obretix_wwS_REQ_ZLDT_DATA.Parser, new[]{ "Type", "BossMsg", "PitMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_ZLDT), global::Com.Message.obretix_wwC_ENTER_ZLDT.Parser, new[]{ "ZldtID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_ZLDT), global::Com.Message.obretix_wwS_ENTER_ZLDT.Parser, new[]{ "ZldtID", "BossMsg", "EndTime", "KillNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_NEXT_ZLDT), global::Com.Message.obretix_wwC_ENTER_NEXT_ZLDT.Parser, new[]{ "DiamondFlag" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ZLDT_BUY_TIME), global::Com.Message.obretix_wwC_ZLDT_BUY_TIME.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ZLDT_BUY_TIME), global::Com.Message.obretix_wwS_ZLDT_BUY_TIME.Parser, new[]{ "ZldtID", "EndTime" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BUY_INS_TIMES), global::Com.Message.obretix_wwC_BUY_INS_TIMES.Parser, new[]{ "Type" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BUY_INS_TIMES), global::Com.Message.obretix_wwS_BUY_INS_TIMES.Parser, new[]{ "PitMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_INSTANCE_SWEEP), global::Com.Message.obretix_wwC_INSTANCE_SWEEP.Parser, new[]{ "InstanceID", "Times" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_INSTANCE_SWEEP), global::Com.Message.obretix_wwS_INSTANCE_SWEEP.Parser, new[]{ "InstanceID", "GetExp", "GetMoney", "GetItemID", "GetItemNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_ZLDT_KILL_NUM), global::Com.Message.obretix_wwS_SYN_ZLDT_KILL_NUM.Parser, new[]{ "KillNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REQ_WORLD_BOSS_DATA), global::Com.Message.obretix_wwC_REQ_WORLD_BOSS_DATA.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REQ_WORLD_BOSS_DATA), global::Com.Message.obretix_wwS_REQ_WORLD_BOSS_DATA.Parser, new[]{ "BossMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_BOSS_DEAD), global::Com.Message.obretix_wwS_SYN_BOSS_DEAD.Parser, new[]{ "FighterID", "RevialTime" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REFRESH_BOSS_DMG_RANK), global::Com.Message.obretix_wwS_REFRESH_BOSS_DMG_RANK.Parser, new[]{ "RankMsg", "MyRank", "MyDmg", "MonsterID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerInsTimesMsg), global::Com.Message.obretix_wwPlayerInsTimesMsg.Parser, new[]{ "Type", "Times", "BuyTimes" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerInstanceLogMsg), global::Com.Message.obretix_wwPlayerInstanceLogMsg.Parser, new[]{ "InstanceID", "Type", "Valuation" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwZldtBossMsg), global::Com.Message.obretix_wwZldtBossMsg.Parser, new[]{ "Seq", "BossName", "RevialTime", "PosX", "PosY", "FighterID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwWorldBossMsg), global::Com.Message.obretix_wwWorldBossMsg.Parser, new[]{ "MapMonsterID", "RevialTime", "PosX", "PosY", "BossLevel", "KillName" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwBossDmgRankMsg), global::Com.Message.obretix_wwBossDmgRankMsg.Parser, new[]{ "Rank", "Dmg", "PlayerName" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_INSTANCE_CALLMONSTER), global::Com.Message.obretix_wwC_INSTANCE_CALLMONSTER.Parser, new[]{ "InstanceID", "ScenemonsterID", "X", "Y" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_CLICK_EXP_TEAM_INSTANCE), global::Com.Message.obretix_wwC_CLICK_EXP_TEAM_INSTANCE.Parser, new[]{ "MapID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_EXP_INSTANCE), global::Com.Message.obretix_wwC_GET_EXP_INSTANCE.Parser, new[]{ "TaskID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_EXP_INSTANCE), global::Com.Message.obretix_wwS_GET_EXP_INSTANCE.Parser, new[]{ "TaskID", "Succ" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_INSTANCE_NPC_STATE), global::Com.Message.obretix_wwS_INSTANCE_NPC_STATE.Parser, new[]{ "NpcStateList" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.NPCState), global::Com.Message.NPCState.Parser, new[]{ "NpcID", "State" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_AGREE_JOIN_INSTANCE), global::Com.Message.obretix_wwC_AGREE_JOIN_INSTANCE.Parser, new[]{ "State" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_AGREE_JOIN_INSTANCE), global::Com.Message.obretix_wwS_AGREE_JOIN_INSTANCE.Parser, new[]{ "Num", "State", "PlayerID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_OPEN_INSTANCE), global::Com.Message.obretix_wwC_OPEN_INSTANCE.Parser, new[]{ "InstanceId" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_OPEN_INSTANCE), global::Com.Message.obretix_wwS_OPEN_INSTANCE.Parser, new[]{ "Num", "PlayerID", "Time", "InstanceId" }, null, null, null)}));
    }
    #endregion
  }

}
