/*
 * Defines the wire messages for a camp-war feature as Protocol Buffers classes, plus a static
 * holder that builds their shared file descriptor. The holder's static constructor decodes an
 * embedded Base64 descriptor. It links that descriptor to the player-message descriptor it depends
 * on and registers each C# message type with its parser and property names. Each message class
 * reads its own descriptor from that shared one by position, so the registration order and the
 * per-class indexes must stay in step. The message classes share one pattern: a static parser, a
 * copy constructor behind Clone, value equality, and a matched pair of WriteTo and CalculateSize.
 * They also share two MergeFrom overloads, one merging from another instance and one reading tags
 * from a CodedInputStream.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using collections = global::System.Collections;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/campwar.proto</summary>
  public static class CampwarReflection {

    #region Descriptor
    /// <summary>File descriptor for proto/campwar.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before any static member is first used, so this getter returns
      // the descriptor it built rather than null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading PlayerMsgReflection.Descriptor here forces that class to build its descriptor first,
    /// which this descriptor needs because it refers to message types declared there.
    /// </summary>
    static CampwarReflection() {
      // The concatenated pieces form one Base64 payload; if it were malformed, FromBase64String
      // would throw and the first use of this class would fail with a TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwcm90by9jYW1wd2FyLnByb3RvEgtjb20ubWVzc2FnZRoVcHJvdG8vcGxh",
            "eWVyTXNnLnByb3RvIhUKE0NfUkVRX0NBTVBfV0FSX0RBVEEiZAoTU19SRVFf",
            "Q0FNUF9XQVJfREFUQRIPCgd3aW5DYW1wGAEgASgFEg4KBndpbk51bRgCIAEo",
            "BRIsCgdkYXRhTXNnGAMgAygLMhsuY29tLm1lc3NhZ2UuQ2FtcFdhckRhdGFN",
            "c2ciGgoYQ19SRVFfQ0FNUF9XQVJfUkFOS19EQVRBIrsBChhTX1JFUV9DQU1Q",
            "X1dBUl9SQU5LX0RBVEESDwoHd2luQ2FtcBgBIAEoBRISCgpjYW1wMFBvaW50",
            "GAMgASgFEhIKCmNhbXAxUG9pbnQYBCABKAUSMQoHcmFua01zZxgFIAMoCzIg",
            "LmNvbS5tZXNzYWdlLkNhbXBXYXJQb2ludFJhbmtNc2cSDgoGbXlSYW5rGAYg",
            "ASgFEhIKCnJld2FyZEZsYWcYByABKAUSDwoHZW5kVGltZRgIIAEoAyISChBD",
            "X0VOVEVSX0NBTVBfV0FSIp8BChBTX0VOVEVSX0NBTVBfV0FSEg4KBm15UmFu",
            "axgBIAEoBRIPCgdteVBvaW50GAIgASgFEhIKCmNhbXAwUG9pbnQYAyABKAUS",
            "EgoKY2FtcDFQb2ludBgEIAEoBRIxCgdyYW5rTXNnGAUgAygLMiAuY29tLm1l",
            "c3NhZ2UuQ2FtcFdhclBvaW50UmFua01zZxIPCgdlbmRUaW1lGAYgASgDIpUB",
            "ChdTX1JFRlJFU0hfQ0FNUF9XQVJfUkFOSxIOCgZteVJhbmsYASABKAUSDwoH",
            "bXlQb2ludBgCIAEoBRISCgpjYW1wMFBvaW50GAMgASgFEhIKCmNhbXAxUG9p",
            "bnQYBCABKAUSMQoHcmFua01zZxgFIAMoCzIgLmNvbS5tZXNzYWdlLkNhbXBX",
            "YXJQb2ludFJhbmtNc2ciQwoPU19DQU1QX0FDVF9PVkVSEg4KBnJlc3VsdBgB",
            "IAEoBRIOCgZnZXRFeHAYAiABKAUSEAoIZ2V0TW9uZXkYAyABKAUiGwoZQ19S",
            "RUNFSVZFX0NBTVBfV0FSX1JFV0FSRCIbChlTX1JFQ0VJVkVfQ0FNUF9XQVJf",
            "UkVXQVJEIhcKFUNfRU5URVJfQ0FNUF9CT1NTX0lOUyJTChVTX0VOVEVSX0NB",
            "TVBfQk9TU19JTlMSDwoHZW5kVGltZRgBIAEoAxIpCgdib3NzTXNnGAIgASgL",
            "MhguY29tLm1lc3NhZ2UuQ2FtcEJvc3NNc2ciLgoNU19TWU5fQk9TU19IUBIR",
            "CglmaWdodGVySUQYASABKAkSCgoCaHAYAiABKAUiQQoUU19TWU5fTkVYVF9D",
            "QU1QX0JPU1MSKQoHYm9zc01zZxgBIAEoCzIYLmNvbS5tZXNzYWdlLkNhbXBC",
            "b3NzTXNnIhIKEFNfQ0FNUF9CT1NTX09WRVIiEQoPQ19DQU1QX1RSQU5TRkVS",
            "ImwKC0NhbXBCb3NzTXNnEg8KB21vbnNTZXEYAiABKAUSFQoNYm9zc0ZpZ2h0",
            "ZXJJRBgDIAEoCRIKCgJocBgEIAEoBRINCgVocE1heBgFIAEoBRIMCgRwb3NY",
            "GAYgASgFEgwKBHBvc1kYByABKAUiVAoTQ2FtcFdhclBvaW50UmFua01zZxIM",
            "CgRyYW5rGAEgASgFEgwKBGNhbXAYAiABKAUSEgoKcGxheWVyTmFtZRgDIAEo",
            "CRINCgVwb2ludBgEIAEoBSKpAQoOQ2FtcFdhckRhdGFNc2cSDAoEcmFuaxgB",
            "IAEoBRIQCghwbGF5ZXJJRBgCIAEoBRISCgpwbGF5ZXJOYW1lGAMgASgJEg4K",
            "BmNhcmVlchgEIAEoBRIOCgZnZW5kZXIYBSABKAUSDAoEY2FtcBgGIAEoBRI1",
            "Cg9wbGF5ZXJGYWNhZGVNc2cYCCABKAsyHC5jb20ubWVzc2FnZS5QbGF5ZXJG",
            "YWNhZGVNc2diBnByb3RvMw=="));
      // Each entry's position must match the message's position in the descriptor, because every
      // class's Descriptor property looks itself up as MessageTypes[i]; for example,
      // obretix_wwC_REQ_CAMP_WAR_DATA is entry 0 and reads index 0. The name arrays list the C#
      // property names per field, and null is passed for messages with no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.PlayerMsgReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REQ_CAMP_WAR_DATA), global::Com.Message.obretix_wwC_REQ_CAMP_WAR_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REQ_CAMP_WAR_DATA), global::Com.Message.obretix_wwS_REQ_CAMP_WAR_DATA.Parser, new[]{ "WinCamp", "WinNum", "DataMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REQ_CAMP_WAR_RANK_DATA), global::Com.Message.obretix_wwC_REQ_CAMP_WAR_RANK_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REQ_CAMP_WAR_RANK_DATA), global::Com.Message.obretix_wwS_REQ_CAMP_WAR_RANK_DATA.Parser, new[]{ "WinCamp", "Camp0Point", "Camp1Point", "RankMsg", "MyRank", "RewardFlag", "EndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_CAMP_WAR), global::Com.Message.obretix_wwC_ENTER_CAMP_WAR.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_CAMP_WAR), global::Com.Message.obretix_wwS_ENTER_CAMP_WAR.Parser, new[]{ "MyRank", "MyPoint", "Camp0Point", "Camp1Point", "RankMsg", "EndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REFRESH_CAMP_WAR_RANK), global::Com.Message.obretix_wwS_REFRESH_CAMP_WAR_RANK.Parser, new[]{ "MyRank", "MyPoint", "Camp0Point", "Camp1Point", "RankMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_CAMP_ACT_OVER), global::Com.Message.obretix_wwS_CAMP_ACT_OVER.Parser, new[]{ "Result", "GetExp", "GetMoney" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RECEIVE_CAMP_WAR_REWARD), global::Com.Message.obretix_wwC_RECEIVE_CAMP_WAR_REWARD.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RECEIVE_CAMP_WAR_REWARD), global::Com.Message.obretix_wwS_RECEIVE_CAMP_WAR_REWARD.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_CAMP_BOSS_INS), global::Com.Message.obretix_wwC_ENTER_CAMP_BOSS_INS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_CAMP_BOSS_INS), global::Com.Message.obretix_wwS_ENTER_CAMP_BOSS_INS.Parser, new[]{ "EndTime", "BossMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_BOSS_HP), global::Com.Message.obretix_wwS_SYN_BOSS_HP.Parser, new[]{ "FighterID", "Hp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_NEXT_CAMP_BOSS), global::Com.Message.obretix_wwS_SYN_NEXT_CAMP_BOSS.Parser, new[]{ "BossMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_CAMP_BOSS_OVER), global::Com.Message.obretix_wwS_CAMP_BOSS_OVER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_CAMP_TRANSFER), global::Com.Message.obretix_wwC_CAMP_TRANSFER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwCampBossMsg), global::Com.Message.obretix_wwCampBossMsg.Parser, new[]{ "MonsSeq", "BossFighterID", "Hp", "HpMax", "PosX", "PosY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwCampWarPointRankMsg), global::Com.Message.obretix_wwCampWarPointRankMsg.Parser, new[]{ "Rank", "Camp", "PlayerName", "Point" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwCampWarDataMsg), global::Com.Message.obretix_wwCampWarDataMsg.Parser, new[]{ "Rank", "PlayerID", "PlayerName", "Career", "Gender", "Camp", "obretix_wwPlayerFacadeMsg" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Request with no fields: any two non-null instances are equal, the hash is always 1, and
  /// parsing skips every field it meets.
  /// </summary>
  public sealed class obretix_wwC_REQ_CAMP_WAR_DATA : pb::IMessage<obretix_wwC_REQ_CAMP_WAR_DATA> {
    /// <summary>
    /// The parser's factory hands MergeFrom(CodedInputStream) a fresh empty instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_REQ_CAMP_WAR_DATA> _parser = new pb::MessageParser<obretix_wwC_REQ_CAMP_WAR_DATA>(() => new obretix_wwC_REQ_CAMP_WAR_DATA());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_CAMP_WAR_DATA() {
    }

    /// <summary>
    /// There are no fields, so the copy constructor has nothing to copy and Clone just returns a
    /// new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_CAMP_WAR_DATA(obretix_wwC_REQ_CAMP_WAR_DATA other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_REQ_CAMP_WAR_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must stay in step with this type's position in the registration list in
      // CampwarReflection.
      get { return global::Com.Message.CampwarReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_CAMP_WAR_DATA Clone() {
      return new obretix_wwC_REQ_CAMP_WAR_DATA(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed Equals returns false for null,
      // so objects of other types never compare equal.
      return Equals(other as obretix_wwC_REQ_CAMP_WAR_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_REQ_CAMP_WAR_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance equals any other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A constant hash keeps GetHashCode consistent with Equals, which treats all instances as
      // equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging; it is not used on the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_REQ_CAMP_WAR_DATA other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown to this message, so each field in the input is skipped and a
            // payload that carries fields still parses without error.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Response carrying two int32 values and a repeated list of obretix_wwCampWarDataMsg entries.
  /// </summary>
  public sealed class obretix_wwS_REQ_CAMP_WAR_DATA : pb::IMessage<obretix_wwS_REQ_CAMP_WAR_DATA> {
    private static readonly pb::MessageParser<obretix_wwS_REQ_CAMP_WAR_DATA> _parser = new pb::MessageParser<obretix_wwS_REQ_CAMP_WAR_DATA>(() => new obretix_wwS_REQ_CAMP_WAR_DATA());
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, meaning field 3 with length-delimited wire type; each list
    /// element is written and read under this tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwCampWarDataMsg> _repeated_dataMsg_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Message.obretix_wwCampWarDataMsg.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_CAMP_WAR_DATA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_CAMP_WAR_DATA(obretix_wwS_REQ_CAMP_WAR_DATA other) : this() {
      // The int fields are copied by value, while Clone gives the copy its own list, so adding to
      // or removing from one message's list does not change the other's.
      winCamp_ = other.winCamp_;
      winNum_ = other.winNum_;
      dataMsg_ = other.dataMsg_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_REQ_CAMP_WAR_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this type's second place in the registration list.
      get { return global::Com.Message.CampwarReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_CAMP_WAR_DATA Clone() {
      return new obretix_wwS_REQ_CAMP_WAR_DATA(this);
    }

    /// <summary>Field number for the "winCamp" field.</summary>
    public const int WinCampFieldNumber = 1;
    /// <summary>
    /// Zero is the default here and counts as unset: WriteTo, CalculateSize and MergeFrom all treat
    /// 0 as absent.
    /// </summary>
    private int winCamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinCamp {
      get { return winCamp_; }
      set {
        winCamp_ = value;
      }
    }

    /// <summary>Field number for the "winNum" field.</summary>
    public const int WinNumFieldNumber = 2;
    private int winNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinNum {
      get { return winNum_; }
      set {
        winNum_ = value;
      }
    }

    /// <summary>Field number for the "dataMsg" field.</summary>
    public const int DataMsgFieldNumber = 3;
    /// <summary>
    /// The list is readonly and has no setter, so callers fill or clear it through the returned
    /// RepeatedField instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwCampWarDataMsg> dataMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwCampWarDataMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwCampWarDataMsg> DataMsg {
      get { return dataMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_REQ_CAMP_WAR_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_REQ_CAMP_WAR_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WinCamp != other.WinCamp) return false;
      if (WinNum != other.WinNum) return false;
      // RepeatedField equality compares the elements pairwise in order, so the same entries in a
      // different order make the messages unequal.
      if(!dataMsg_.Equals(other.dataMsg_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero-valued fields are left out of the hash, and every field that Equals checks feeds into
      // it, which keeps equal messages hashing alike.
      if (WinCamp != 0) hash ^= WinCamp.GetHashCode();
      if (WinNum != 0) hash ^= WinNum.GetHashCode();
      hash ^= dataMsg_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, meaning field 1 as a varint, and tag 16 is field 2; a zero value
      // writes nothing, so a default message serializes to an empty list plus nothing else.
      if (WinCamp != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WinCamp);
      }
      if (WinNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WinNum);
      }
      // Each element is written with tag 26 and a length prefix; an empty list writes no bytes.
      dataMsg_.WriteTo(output, _repeated_dataMsg_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WinCamp != 0) {
        // The tag takes one byte because the field number is below 16; for example, WinCamp = 1
        // costs 1 + 1 = 2 bytes, while a negative value such as -1 costs 1 + 10 = 11, since
        // negative int32 values use ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinCamp);
      }
      if (WinNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinNum);
      }
      // This must measure exactly what WriteTo emits, because callers size buffers from
      // CalculateSize before writing.
      size += dataMsg_.CalculateSize(_repeated_dataMsg_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_REQ_CAMP_WAR_DATA other) {
      if (other == null) {
        return;
      }
      // A zero in the source leaves this message's value unchanged, so a merge cannot reset a
      // field to 0.
      if (other.WinCamp != 0) {
        WinCamp = other.WinCamp;
      }
      if (other.WinNum != 0) {
        WinNum = other.WinNum;
      }
      // The source's entries are appended, not substituted; merging a source with 3 entries into a
      // message holding 2 leaves 5.
      dataMsg_.Add(other.dataMsg_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Cases are matched on the full tag, so a field arriving with an unexpected wire type
          // falls to default and is skipped.
          case 8: {
            // If a field appears more than once in the input, the last value read wins.
            WinCamp = input.ReadInt32();
            break;
          }
          case 16: {
            WinNum = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag-26 occurrence appends entries, so elements spread across the input
            // accumulate in order.
            dataMsg_.AddEntriesFrom(input, _repeated_dataMsg_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Like obretix_wwC_REQ_CAMP_WAR_DATA, this request has no fields and serializes to zero bytes.
  /// </summary>
  public sealed class obretix_wwC_REQ_CAMP_WAR_RANK_DATA : pb::IMessage<obretix_wwC_REQ_CAMP_WAR_RANK_DATA> {
    /// <summary>
    /// The parser's factory hands MergeFrom(CodedInputStream) a fresh empty instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_REQ_CAMP_WAR_RANK_DATA> _parser = new pb::MessageParser<obretix_wwC_REQ_CAMP_WAR_RANK_DATA>(() => new obretix_wwC_REQ_CAMP_WAR_RANK_DATA());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_CAMP_WAR_RANK_DATA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_CAMP_WAR_RANK_DATA(obretix_wwC_REQ_CAMP_WAR_RANK_DATA other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_REQ_CAMP_WAR_RANK_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match this type's third place in the registration list in CampwarReflection.
      get { return global::Com.Message.CampwarReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_CAMP_WAR_RANK_DATA Clone() {
      return new obretix_wwC_REQ_CAMP_WAR_RANK_DATA(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Instances of other types become null through the cast and compare unequal.
      return Equals(other as obretix_wwC_REQ_CAMP_WAR_RANK_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_REQ_CAMP_WAR_RANK_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance equals any other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The constant hash matches an Equals that treats every instance as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_REQ_CAMP_WAR_RANK_DATA other) {
      // A null source is ignored, and a non-null one has nothing to merge.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input; each tag before that is unknown here and
      // skipped, so extra fields in a payload are tolerated.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
