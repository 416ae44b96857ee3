/*
 * Defines protobuf message types for guild battle exchanges, plus a static holder that builds the
 * file descriptor they share. The holder's static constructor decodes an embedded base64
 * descriptor and links it to PlayerMsgReflection's descriptor as a dependency. It then registers
 * each message class with its parser and property names. Each message's static Descriptor picks
 * its entry from MessageTypes by position, so the descriptor's message order, the type-info list
 * and the indices used by those properties must line up. Each message writes itself through
 * WriteTo and CalculateSize, reads through MergeFrom(CodedInputStream) driven by its static
 * Parser, and copies through a copy constructor that Clone calls.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {
  /// <summary>Holder for reflection information generated from proto/guildBattle.proto</summary>
  public static class GuildBattleReflection {
    #region Descriptor
    /// <summary>File descriptor for proto/guildBattle.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The C# runtime runs the static constructor before any static member is first accessed, so
      // callers of this getter see the descriptor already built.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and read by every message's Descriptor property
    /// through the public getter.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain. If decoding or descriptor building throws here, the
    /// runtime wraps it in TypeInitializationException, and every later use of this class or of any
    /// Descriptor property that reads it fails the same way.
    /// </summary>
    static GuildBattleReflection() {
      // The string pieces are joined into one base64 text before decoding;
      // Convert.FromBase64String throws FormatException if the joined text is malformed, so pieces
      // must be edited only as a whole.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdwcm90by9ndWlsZEJhdHRsZS5wcm90bxILY29tLm1lc3NhZ2UaFXByb3Rv",
            "L3BsYXllck1zZy5wcm90byIZChdDX1JFUV9HVUlMRF9CQVRUTEVfREFUQSKv",
            "AQoXU19SRVFfR1VJTERfQkFUVExFX0RBVEESEQoJZ3VpbGROYW1lGAEgASgJ",
            "Eg4KBndpbk51bRgCIAEoBRIwCgdkYXRhTXNnGAMgAygLMh8uY29tLm1lc3Nh",
            "Z2UuR3VpbGRCYXR0bGVEYXRhTXNnEhYKDnJld2FyZFBvc2l0aW9uGAQgASgF",
            "EhMKC3JlY2VpdmVGbGFnGAUgASgFEhIKCndpbkd1aWxkSUQYBiABKAUiFgoU",
            "Q19FTlRFUl9HVUlMRF9CQVRUTEUidAoUU19FTlRFUl9HVUlMRF9CQVRUTEUS",
            "DAoEc3RlcBgBIAEoBRIOCgZkb29ySHAYAiABKAUSDAoEcG9zWBgDIAEoBRIM",
            "CgRwb3NZGAQgASgFEhEKCWRvb3JNYXhIcBgFIAEoBRIPCgdlbmRUaW1lGAYg",
            "ASgDIigKGFNfR1VJTERfQkFUVExFX0RPT1JfT1BFThIMCgRzdGVwGAEgASgF",
            "Ih8KHUNfUkVDRUlWRV9HVUlMRF9CQVRUTEVfUkVXQVJEIh8KHVNfUkVDRUlW",
            "RV9HVUlMRF9CQVRUTEVfUkVXQVJEIhcKFUNfRU5URVJfR0JfSU5ORVJfQ0lU",
            "WSIXChVDX0VOVEVSX0dCX09VVEVSX0NJVFkiEwoRQ19HQl9BVEtfVFJBTlNG",
            "RVIiEwoRQ19HQl9ERUZfVFJBTlNGRVIisQEKEkd1aWxkQmF0dGxlRGF0YU1z",
            "ZxIQCghwb3NpdGlvbhgBIAEoBRIQCghwbGF5ZXJJRBgCIAEoBRISCgpwbGF5",
            "ZXJOYW1lGAMgASgJEg4KBmNhcmVlchgEIAEoBRIOCgZnZW5kZXIYBSABKAUS",
            "DAoEY2FtcBgGIAEoBRI1Cg9wbGF5ZXJGYWNhZGVNc2cYCCABKAsyHC5jb20u",
            "bWVzc2FnZS5QbGF5ZXJGYWNhZGVNc2diBnByb3RvMw=="));
      // The second argument lists imported descriptors, which FromGeneratedCode resolves against
      // the import names inside the bytes. In the outer GeneratedClrTypeInfo, the first null means
      // no top-level enums. In each inner one, the arguments are type, parser, property names,
      // oneof names, nested enums and nested types. A null property-name array marks a message
      // with no fields. The property names are matched to fields in declaration order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.PlayerMsgReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REQ_GUILD_BATTLE_DATA), global::Com.Message.obretix_wwC_REQ_GUILD_BATTLE_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REQ_GUILD_BATTLE_DATA), global::Com.Message.obretix_wwS_REQ_GUILD_BATTLE_DATA.Parser, new[]{ "GuildName", "WinNum", "DataMsg", "RewardPosition", "ReceiveFlag", "WinGuildID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_GUILD_BATTLE), global::Com.Message.obretix_wwC_ENTER_GUILD_BATTLE.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_GUILD_BATTLE), global::Com.Message.obretix_wwS_ENTER_GUILD_BATTLE.Parser, new[]{ "Step", "DoorHp", "PosX", "PosY", "DoorMaxHp", "EndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_BATTLE_DOOR_OPEN), global::Com.Message.obretix_wwS_GUILD_BATTLE_DOOR_OPEN.Parser, new[]{ "Step" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RECEIVE_GUILD_BATTLE_REWARD), global::Com.Message.obretix_wwC_RECEIVE_GUILD_BATTLE_REWARD.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RECEIVE_GUILD_BATTLE_REWARD), global::Com.Message.obretix_wwS_RECEIVE_GUILD_BATTLE_REWARD.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_GB_INNER_CITY), global::Com.Message.obretix_wwC_ENTER_GB_INNER_CITY.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_GB_OUTER_CITY), global::Com.Message.obretix_wwC_ENTER_GB_OUTER_CITY.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GB_ATK_TRANSFER), global::Com.Message.obretix_wwC_GB_ATK_TRANSFER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GB_DEF_TRANSFER), global::Com.Message.obretix_wwC_GB_DEF_TRANSFER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwGuildBattleDataMsg), global::Com.Message.obretix_wwGuildBattleDataMsg.Parser, new[]{ "Position", "PlayerID", "PlayerName", "Career", "Gender", "Camp", "obretix_wwPlayerFacadeMsg" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 联盟战场数据请求
  /// </summary>
  public sealed class obretix_wwC_REQ_GUILD_BATTLE_DATA : pb::IMessage<obretix_wwC_REQ_GUILD_BATTLE_DATA> {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance for every message it parses, so
    /// parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_REQ_GUILD_BATTLE_DATA> _parser = new pb::MessageParser<obretix_wwC_REQ_GUILD_BATTLE_DATA>(() => new obretix_wwC_REQ_GUILD_BATTLE_DATA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_REQ_GUILD_BATTLE_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the descriptor's message list, matching this type's place in the type-info
      // list above.
      get { return global::Com.Message.GuildBattleReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_GUILD_BATTLE_DATA() {
    }

    /// <summary>
    /// The type declares no fields, so the copy constructor has nothing to copy and a clone is just
    /// a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_GUILD_BATTLE_DATA(obretix_wwC_REQ_GUILD_BATTLE_DATA other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_GUILD_BATTLE_DATA Clone() {
      return new obretix_wwC_REQ_GUILD_BATTLE_DATA(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_REQ_GUILD_BATTLE_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_REQ_GUILD_BATTLE_DATA other) {
      // A null or mistyped argument (the object overload passes null through the as-cast) is never
      // equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any two non-null instances compare equal, which the constant hash below
      // keeps consistent.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Every instance hashes to 1; this is consistent with Equals treating all instances as
      // equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON text form of the message; for this field-less type that is an empty
      // object.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, so the encoded form is zero bytes long, which CalculateSize reports as
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_REQ_GUILD_BATTLE_DATA other) {
      // A null source is ignored rather than throwing, so merging null leaves this instance
      // unchanged.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any field this type does not declare is consumed and discarded, so extra data in the
            // stream does not stop parsing.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// 联盟战场数据请求返回
  /// </summary>
  public sealed class obretix_wwS_REQ_GUILD_BATTLE_DATA : pb::IMessage<obretix_wwS_REQ_GUILD_BATTLE_DATA> {
    private static readonly pb::MessageParser<obretix_wwS_REQ_GUILD_BATTLE_DATA> _parser = new pb::MessageParser<obretix_wwS_REQ_GUILD_BATTLE_DATA>(() => new obretix_wwS_REQ_GUILD_BATTLE_DATA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_REQ_GUILD_BATTLE_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the descriptor's message list.
      get { return global::Com.Message.GuildBattleReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_GUILD_BATTLE_DATA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_GUILD_BATTLE_DATA(obretix_wwS_REQ_GUILD_BATTLE_DATA other) : this() {
      // Strings are immutable, so sharing the reference is enough; the int fields are copied by
      // value.
      guildName_ = other.guildName_;
      winNum_ = other.winNum_;
      // The list is cloned so that adding to or removing from the copy's DataMsg does not change
      // the source's list.
      dataMsg_ = other.dataMsg_.Clone();
      rewardPosition_ = other.rewardPosition_;
      receiveFlag_ = other.receiveFlag_;
      winGuildID_ = other.winGuildID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_GUILD_BATTLE_DATA Clone() {
      return new obretix_wwS_REQ_GUILD_BATTLE_DATA(this);
    }

    /// <summary>Field number for the "guildName" field.</summary>
    public const int GuildNameFieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null, and the setter rejects null, so the Length checks in WriteTo,
    /// CalculateSize and GetHashCode cannot hit a null.
    /// </summary>
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GuildName {
      get { return guildName_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, so an absent name
        // must be set as "" instead.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "winNum" field.</summary>
    public const int WinNumFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is left off the wire by WriteTo, so a received 0 and an absent field
    /// look the same.
    /// </summary>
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
    /// Tag 26 is field 3 shifted left by 3 with wire type 2 (length-delimited): 3 × 8 + 2 = 26. It
    /// must equal the case 26 label in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwGuildBattleDataMsg> _repeated_dataMsg_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Message.obretix_wwGuildBattleDataMsg.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change its contents but cannot swap
    /// the list; the copy constructor and MergeFrom rely on this.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwGuildBattleDataMsg> dataMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwGuildBattleDataMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwGuildBattleDataMsg> DataMsg {
      get { return dataMsg_; }
    }

    /// <summary>Field number for the "rewardPosition" field.</summary>
    public const int RewardPositionFieldNumber = 4;
    private int rewardPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardPosition {
      get { return rewardPosition_; }
      set {
        rewardPosition_ = value;
      }
    }

    /// <summary>Field number for the "receiveFlag" field.</summary>
    public const int ReceiveFlagFieldNumber = 5;
    private int receiveFlag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReceiveFlag {
      get { return receiveFlag_; }
      set {
        receiveFlag_ = value;
      }
    }

    /// <summary>Field number for the "winGuildID" field.</summary>
    public const int WinGuildIDFieldNumber = 6;
    private int winGuildID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinGuildID {
      get { return winGuildID_; }
      set {
        winGuildID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_REQ_GUILD_BATTLE_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_REQ_GUILD_BATTLE_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one; the list comparison takes element count, order and each
      // element's own Equals into account.
      if (GuildName != other.GuildName) return false;
      if (WinNum != other.WinNum) return false;
      if(!dataMsg_.Equals(other.dataMsg_)) return false;
      if (RewardPosition != other.RewardPosition) return false;
      if (ReceiveFlag != other.ReceiveFlag) return false;
      if (WinGuildID != other.WinGuildID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default value are skipped, so they add nothing to the hash, and equal
      // instances still hash alike.
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (WinNum != 0) hash ^= WinNum.GetHashCode();
      hash ^= dataMsg_.GetHashCode();
      if (RewardPosition != 0) hash ^= RewardPosition.GetHashCode();
      if (ReceiveFlag != 0) hash ^= ReceiveFlag.GetHashCode();
      if (WinGuildID != 0) hash ^= WinGuildID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags pack field number and wire type: 10 = 1 × 8 + 2 (string), 16 = 2 × 8 + 0 (varint),
      // and 32, 40 and 48 are fields 4, 5 and 6 as varints. Default values are skipped, and fields
      // are written in field-number order.
      if (GuildName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GuildName);
      }
      if (WinNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WinNum);
      }
      // Writes each element as its own tag-26 record with a length prefix; an empty list writes
      // nothing.
      dataMsg_.WriteTo(output, _repeated_dataMsg_codec);
      if (RewardPosition != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RewardPosition);
      }
      if (ReceiveFlag != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ReceiveFlag);
      }
      if (WinGuildID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(WinGuildID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every size step must match the matching branch in WriteTo: the same default checks and the
      // same byte counts.
      int size = 0;
      if (GuildName.Length != 0) {
        // The leading 1 is the tag byte; every tag here is below 128, so it fits in one varint
        // byte. ComputeStringSize includes the length prefix, so "ab" gives 1 + (1 + 2) = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (WinNum != 0) {
        // A varint int32 takes 1 to 5 bytes for non-negative values and 10 for negative ones:
        // WinNum 5 gives 1 + 1 = 2 bytes, while WinNum -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinNum);
      }
      // Counts the tag, length prefix and body of every element, matching what the list writes in
      // WriteTo.
      size += dataMsg_.CalculateSize(_repeated_dataMsg_codec);
      if (RewardPosition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardPosition);
      }
      if (ReceiveFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReceiveFlag);
      }
      if (WinGuildID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinGuildID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_REQ_GUILD_BATTLE_DATA other) {
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when the source holds a non-default value, so merging a 0 or
      // "" cannot clear a value already set here.
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.WinNum != 0) {
        WinNum = other.WinNum;
      }
      // The list is appended to, not replaced: merging the same source twice leaves its elements
      // in the list twice.
      dataMsg_.Add(other.dataMsg_);
      if (other.RewardPosition != 0) {
        RewardPosition = other.RewardPosition;
      }
      if (other.ReceiveFlag != 0) {
        ReceiveFlag = other.ReceiveFlag;
      }
      if (other.WinGuildID != 0) {
        WinGuildID = other.WinGuildID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each case label equals the tag that WriteTo emits for that field. If a scalar tag repeats,
      // the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            GuildName = input.ReadString();
            break;
          }
          case 16: {
            WinNum = input.ReadInt32();
            break;
          }
          case 26: {
            // Called once for each tag-26 record; each call reads one length-delimited element
            // with the codec's parser and appends it.
            dataMsg_.AddEntriesFrom(input, _repeated_dataMsg_codec);
            break;
          }
          case 32: {
            RewardPosition = input.ReadInt32();
            break;
          }
          case 40: {
            ReceiveFlag = input.ReadInt32();
            break;
          }
          case 48: {
            WinGuildID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 进入联盟战场场景请求
  /// </summary>
  public sealed class obretix_wwC_ENTER_GUILD_BATTLE : pb::IMessage<obretix_wwC_ENTER_GUILD_BATTLE> {
    private static readonly pb::MessageParser<obretix_wwC_ENTER_GUILD_BATTLE> _parser = new pb::MessageParser<obretix_wwC_ENTER_GUILD_BATTLE>(() => new obretix_wwC_ENTER_GUILD_BATTLE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_ENTER_GUILD_BATTLE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 2 in the descriptor's message list.
      get { return global::Com.Message.GuildBattleReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ENTER_GUILD_BATTLE() {
    }

    /// <summary>
    /// No fields to copy, so the clone is an empty instance equal to the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ENTER_GUILD_BATTLE(obretix_wwC_ENTER_GUILD_BATTLE other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ENTER_GUILD_BATTLE Clone() {
      return new obretix_wwC_ENTER_GUILD_BATTLE(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_ENTER_GUILD_BATTLE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_ENTER_GUILD_BATTLE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // As with the first request type, all non-null instances are equal because there are no
      // fields to differ.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A constant hash, consistent with Equals treating every instance as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Empty body: the message encodes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_ENTER_GUILD_BATTLE other) {
      // A null source is ignored; with no fields, a non-null source changes nothing either.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag falls to the default branch and is skipped, so any well-formed input leaves this
      // instance empty.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

}

#endregion
