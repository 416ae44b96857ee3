// Messages of proto/map.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in MapReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Holds three lists of different message types and an int MapID. Each field is handled in the
  /// copy constructor, equality, hashing, writing, sizing and both merges, always in field-number
  /// order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SYN_AROUND_DATA : pb::IMessage<obretix_wwS_SYN_AROUND_DATA> {
    /// <summary>
    /// The factory yields an empty instance for parsing to fill, with all lists empty and MapID at
    /// 0.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SYN_AROUND_DATA> _parser = new pb::MessageParser<obretix_wwS_SYN_AROUND_DATA>(() => new obretix_wwS_SYN_AROUND_DATA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SYN_AROUND_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 of MapReflection's message list; it must stay in step with that descriptor's
      // message order, or Descriptor describes a different message.
      get { return global::Com.Message.MapReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_AROUND_DATA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_AROUND_DATA(obretix_wwS_SYN_AROUND_DATA other) : this() {
      // Each list is cloned element by element; MapID is a plain int copy.
      monsterList_ = other.monsterList_.Clone();
      playerList_ = other.playerList_.Clone();
      partnerList_ = other.partnerList_.Clone();
      mapID_ = other.mapID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_AROUND_DATA Clone() {
      return new obretix_wwS_SYN_AROUND_DATA(this);
    }

    /// <summary>Field number for the "monsterList" field.</summary>
    public const int MonsterListFieldNumber = 1;
    /// <summary>
    /// 10 = (1 &lt;&lt; 3) | 2: field 1, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwMonsterDataMsg> _repeated_monsterList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwMonsterDataMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwMonsterDataMsg> monsterList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwMonsterDataMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwMonsterDataMsg> MonsterList {
      get { return monsterList_; }
    }

    /// <summary>Field number for the "playerList" field.</summary>
    public const int PlayerListFieldNumber = 2;
    /// <summary>
    /// 18 = (2 &lt;&lt; 3) | 2: field 2, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerDataMsg> _repeated_playerList_codec
      = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwPlayerDataMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerDataMsg> playerList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerDataMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerDataMsg> PlayerList {
      get { return playerList_; }
    }

    /// <summary>Field number for the "partnerList" field.</summary>
    public const int PartnerListFieldNumber = 3;
    /// <summary>
    /// 26 = (3 &lt;&lt; 3) | 2: field 3, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPartnerDataMsg> _repeated_partnerList_codec
      = pb::FieldCodec.ForMessage(26, global::Com.Message.obretix_wwPartnerDataMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPartnerDataMsg> partnerList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPartnerDataMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPartnerDataMsg> PartnerList {
      get { return partnerList_; }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 6;
    /// <summary>
    /// MapID uses field number 6, so its varint tag is 6 &lt;&lt; 3 = 48. Records with field number
    /// 4 or 5 reach the default branch when parsing and are skipped.
    /// </summary>
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_AROUND_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_AROUND_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The three lists are compared element by element and in order before MapID. Any difference
      // in count, order or content makes the messages unequal.
      if(!monsterList_.Equals(other.monsterList_)) return false;
      if(!playerList_.Equals(other.playerList_)) return false;
      if(!partnerList_.Equals(other.partnerList_)) return false;
      if (MapID != other.MapID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash XORs each list's hash into a seed of 1. MapID is left out when 0, so an unset id
      // and a zero id hash alike.
      int hash = 1;
      hash ^= monsterList_.GetHashCode();
      hash ^= playerList_.GetHashCode();
      hash ^= partnerList_.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes all monster entries, then player entries, then partner entries, then MapID; an
      // empty list adds no bytes.
      monsterList_.WriteTo(output, _repeated_monsterList_codec);
      playerList_.WriteTo(output, _repeated_playerList_codec);
      partnerList_.WriteTo(output, _repeated_partnerList_codec);
      if (MapID != 0) {
        // 48 is the tag for field 6 as a varint.
        output.WriteRawTag(48);
        output.WriteInt32(MapID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += monsterList_.CalculateSize(_repeated_monsterList_codec);
      size += playerList_.CalculateSize(_repeated_playerList_codec);
      size += partnerList_.CalculateSize(_repeated_partnerList_codec);
      if (MapID != 0) {
        // One tag byte plus the varint: MapID 7 costs 2 bytes, 1000 costs 3, and a negative id
        // costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_AROUND_DATA other) {
      if (other == null) {
        return;
      }
      // Other's entries are appended to each list. MapID is taken only when nonzero, so a merge
      // never clears it.
      monsterList_.Add(other.monsterList_);
      playerList_.Add(other.playerList_);
      partnerList_.Add(other.partnerList_);
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including field 4 or 5, are skipped, so that data does not survive a
          // parse and rewrite.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record appends one obretix_wwMonsterDataMsg. The three lists may be
            // interleaved in the input and still land in the right list by tag.
            monsterList_.AddEntriesFrom(input, _repeated_monsterList_codec);
            break;
          }
          case 18: {
            playerList_.AddEntriesFrom(input, _repeated_playerList_codec);
            break;
          }
          case 26: {
            partnerList_.AddEntriesFrom(input, _repeated_partnerList_codec);
            break;
          }
          case 48: {
            // If tag 48 repeats, the last MapID in the input wins.
            MapID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds one embedded obretix_wwPlayerDataMsg. Null means the field is absent, and nothing is
  /// written for it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SOME_BODY_ENTER_VIEW : pb::IMessage<obretix_wwS_SOME_BODY_ENTER_VIEW> {
    private static readonly pb::MessageParser<obretix_wwS_SOME_BODY_ENTER_VIEW> _parser = new pb::MessageParser<obretix_wwS_SOME_BODY_ENTER_VIEW>(() => new obretix_wwS_SOME_BODY_ENTER_VIEW());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SOME_BODY_ENTER_VIEW> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 of MapReflection's message list has to be this message.
      get { return global::Com.Message.MapReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SOME_BODY_ENTER_VIEW() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SOME_BODY_ENTER_VIEW(obretix_wwS_SOME_BODY_ENTER_VIEW other) : this() {
      // A null submessage stays null in the copy. Otherwise the copy gets its own clone, so
      // changes to one do not reach the other.
      PlayerMsg = other.playerMsg_ != null ? other.PlayerMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SOME_BODY_ENTER_VIEW Clone() {
      return new obretix_wwS_SOME_BODY_ENTER_VIEW(this);
    }

    /// <summary>Field number for the "playerMsg" field.</summary>
    public const int PlayerMsgFieldNumber = 1;
    /// <summary>
    /// Null is the unset state. The setter accepts null and stores the given object as is, so
    /// assigning shares the caller's instance.
    /// </summary>
    private global::Com.Message.obretix_wwPlayerDataMsg playerMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerDataMsg PlayerMsg {
      get { return playerMsg_; }
      set {
        playerMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SOME_BODY_ENTER_VIEW);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SOME_BODY_ENTER_VIEW other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null versus non-null as unequal; otherwise the
      // submessage's own Equals decides.
      if (!object.Equals(PlayerMsg, other.PlayerMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent submessage leaves the hash at its seed of 1.
      if (playerMsg_ != null) hash ^= PlayerMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (playerMsg_ != null) {
        // Writes tag 10, then the submessage's length and body. A non-null but empty submessage is
        // still written, as tag 10 with length 0.
        output.WriteRawTag(10);
        output.WriteMessage(PlayerMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (playerMsg_ != null) {
        // The cost is a tag byte, a length prefix and the body: a 20-byte submessage costs 1 + 1 +
        // 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SOME_BODY_ENTER_VIEW other) {
      if (other == null) {
        return;
      }
      if (other.playerMsg_ != null) {
        // An empty target is created if needed and then merged into field by field, so fields set
        // here that other leaves unset are kept.
        if (playerMsg_ == null) {
          playerMsg_ = new global::Com.Message.obretix_wwPlayerDataMsg();
        }
        PlayerMsg.MergeFrom(other.PlayerMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated tag-10 records merge into the same submessage instead of replacing it; the
            // object is created the first time the tag is seen.
            if (playerMsg_ == null) {
              playerMsg_ = new global::Com.Message.obretix_wwPlayerDataMsg();
            }
            input.ReadMessage(playerMsg_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
