/*
 * Defines protobuf message classes for proto/trade.proto, plus a static holder that builds the
 * file descriptor they all share. TradeReflection decodes an embedded Base64 descriptor once and
 * links it to three imported descriptors. It then binds each message's CLR type and parser to its
 * position in the descriptor's message list, and each message's static Descriptor reads that list
 * back by index. Each message encodes with WriteTo, reports its encoded length with CalculateSize,
 * and parses with MergeFrom(CodedInputStream), which loops over tags, handles known ones and skips
 * the rest. Zero scalars and null nested messages are left off the wire, and Equals, GetHashCode
 * and merging treat them as not set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/trade.proto</summary>
  public static class TradeReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor. If that constructor throws, every later use of
    /// TradeReflection throws TypeInitializationException instead of seeing this as null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Every message class below reaches its MessageDescriptor through this property, so the first
    /// read of any message's Descriptor runs the static constructor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs once, before the first access to Descriptor; all message descriptors depend on this one
    /// build.
    /// </summary>
    static TradeReflection() {
      // The Base64 text is the serialized descriptor for proto/trade.proto. Invalid Base64 in any
      // chunk makes FromBase64String throw FormatException, and a payload that is valid Base64 but
      // inconsistent fails later inside FromGeneratedCode.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwcm90by90cmFkZS5wcm90bxILY29tLm1lc3NhZ2UaFHByb3RvL2JhY2tw",
            "YWNrLnByb3RvGhJwcm90by9jb21tb24ucHJvdG8aFXByb3RvL3BsYXllck1z",
            "Zy5wcm90byISChBDX1RSQURFX0lURU1fTE9HIkMKEFNfVFJBREVfSVRFTV9M",
            "T0cSLwoMaXRlbUluZm9MaXN0GAEgAygLMhkuY29tLm1lc3NhZ2UuSW50SW50",
            "TWFwTXNnIikKD0NfVFJBREVfUkVRVUVTVBIWCg50YXJnZXRQbGF5ZXJJRBgB",
            "IAEoBSJECg9TX1RSQURFX1JFUVVFU1QSMQoNYmFzZVBsYXllck1zZxgBIAEo",
            "CzIaLmNvbS5tZXNzYWdlLkJhc2VQbGF5ZXJNc2ciIgoOQ19UUkFERV9BQ0NF",
            "UFQSEAoIcGxheWVySUQYASABKAUiQAoOU19UUkFERV9DUkVBVEUSLgoKcGxh",
            "eWVyTGlzdBgBIAMoCzIaLmNvbS5tZXNzYWdlLkJhc2VQbGF5ZXJNc2ciDgoM",
            "Q19UUkFERV9MT0NLIhYKFENfVFJBREVfU1VCTUlUX1RSQURFIhAKDkNfVFJB",
            "REVfQ0FOQ0xFIiIKEUNfVFJBREVfUFVUX01PTkVZEg0KBW1vbmV5GAEgASgF",
            "IjQKEVNfVFJBREVfUFVUX01PTkVZEhAKCHBsYXllcklEGAEgASgFEg0KBW1v",
            "bmV5GAIgASgFIiwKEENfVFJBREVfUFVUX0lURU0SGAoQcGxheWVyQmFja3Bh",
            "Y2tJRBgBIAEoBSJTChBTX1RSQURFX1BVVF9JVEVNEhAKCHBsYXllcklEGAEg",
            "ASgFEi0KBXBiTXNnGAIgASgLMh4uY29tLm1lc3NhZ2UuUGxheWVyQmFja3Bh",
            "Y2tNc2ciIgoRQ19UUkFERV9HRVRfTU9ORVkSDQoFbW9uZXkYASABKAUiNAoR",
            "U19UUkFERV9HRVRfTU9ORVkSEAoIcGxheWVySUQYASABKAUSDQoFbW9uZXkY",
            "AiABKAUiLAoQQ19UUkFERV9HRVRfSVRFTRIYChBwbGF5ZXJCYWNrcGFja0lE",
            "GAEgASgFIj4KEFNfVFJBREVfR0VUX0lURU0SEAoIcGxheWVySUQYASABKAUS",
            "GAoQcGxheWVyQmFja3BhY2tJRBgCIAEoBSIdCg5TX1RSQURFX0ZJTklTSBIL",
            "CgNybHQYASABKAUiNAoRU19UUkFERV9TWU5fU1RBVEUSEAoIcGxheWVySUQY",
            "ASABKAUSDQoFc3RhdGUYAiABKAUiSAoVU19UUkFERV9TWU5fSVRFTV9JTkZP",
            "Ei8KDGl0ZW1JbmZvTGlzdBgBIAMoCzIZLmNvbS5tZXNzYWdlLkludEludE1h",
            "cE1zZ2IGcHJvdG8z"));
      // Reading the three imported Descriptor properties runs their static constructors first, so
      // imported types resolve. The GeneratedClrTypeInfo entries must follow the order of message
      // types in the descriptor, because MessageTypes[i] is matched by position. Each string array
      // names the C# properties for that message's fields in field order, and null marks a message
      // with no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.BackpackReflection.Descriptor, global::Com.Message.CommonReflection.Descriptor, global::Com.Message.PlayerMsgReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_ITEM_LOG), global::Com.Message.obretix_wwC_TRADE_ITEM_LOG.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_ITEM_LOG), global::Com.Message.obretix_wwS_TRADE_ITEM_LOG.Parser, new[]{ "ItemInfoList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_REQUEST), global::Com.Message.obretix_wwC_TRADE_REQUEST.Parser, new[]{ "TargetPlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_REQUEST), global::Com.Message.obretix_wwS_TRADE_REQUEST.Parser, new[]{ "obretix_wwBasePlayerMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_ACCEPT), global::Com.Message.obretix_wwC_TRADE_ACCEPT.Parser, new[]{ "PlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_CREATE), global::Com.Message.obretix_wwS_TRADE_CREATE.Parser, new[]{ "PlayerList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_LOCK), global::Com.Message.obretix_wwC_TRADE_LOCK.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_SUBMIT_TRADE), global::Com.Message.obretix_wwC_TRADE_SUBMIT_TRADE.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_CANCLE), global::Com.Message.obretix_wwC_TRADE_CANCLE.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_PUT_MONEY), global::Com.Message.obretix_wwC_TRADE_PUT_MONEY.Parser, new[]{ "Money" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_PUT_MONEY), global::Com.Message.obretix_wwS_TRADE_PUT_MONEY.Parser, new[]{ "PlayerID", "Money" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_PUT_ITEM), global::Com.Message.obretix_wwC_TRADE_PUT_ITEM.Parser, new[]{ "PlayerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_PUT_ITEM), global::Com.Message.obretix_wwS_TRADE_PUT_ITEM.Parser, new[]{ "PlayerID", "PbMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_GET_MONEY), global::Com.Message.obretix_wwC_TRADE_GET_MONEY.Parser, new[]{ "Money" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_GET_MONEY), global::Com.Message.obretix_wwS_TRADE_GET_MONEY.Parser, new[]{ "PlayerID", "Money" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRADE_GET_ITEM), global::Com.Message.obretix_wwC_TRADE_GET_ITEM.Parser, new[]{ "PlayerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_GET_ITEM), global::Com.Message.obretix_wwS_TRADE_GET_ITEM.Parser, new[]{ "PlayerID", "PlayerBackpackID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_FINISH), global::Com.Message.obretix_wwS_TRADE_FINISH.Parser, new[]{ "Rlt" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_SYN_STATE), global::Com.Message.obretix_wwS_TRADE_SYN_STATE.Parser, new[]{ "PlayerID", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRADE_SYN_ITEM_INFO), global::Com.Message.obretix_wwS_TRADE_SYN_ITEM_INFO.Parser, new[]{ "ItemInfoList" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Message with no fields: nothing to copy, compare or write, so every instance encodes to zero
  /// bytes and any two non-null instances compare equal.
  /// </summary>
  public sealed class obretix_wwC_TRADE_ITEM_LOG : pb::IMessage<obretix_wwC_TRADE_ITEM_LOG> {
    /// <summary>
    /// One parser is shared per type; its factory lambda hands each parse a fresh empty instance to
    /// merge into.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_TRADE_ITEM_LOG> _parser = new pb::MessageParser<obretix_wwC_TRADE_ITEM_LOG>(() => new obretix_wwC_TRADE_ITEM_LOG());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TRADE_ITEM_LOG() {
    }

    /// <summary>
    /// Has nothing to copy because the type holds no fields; Clone still goes through it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TRADE_ITEM_LOG(obretix_wwC_TRADE_ITEM_LOG other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_TRADE_ITEM_LOG> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the descriptor; it has to stay in
      // step with the order of the GeneratedClrTypeInfo list above.
      get { return global::Com.Message.TradeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TRADE_ITEM_LOG Clone() {
      return new obretix_wwC_TRADE_ITEM_LOG(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_TRADE_ITEM_LOG);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_TRADE_ITEM_LOG other) {
      // Null is never equal; with no fields to compare, any other non-null instance falls through
      // to true.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A constant hash of 1 agrees with Equals treating all instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not as wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Matches WriteTo writing nothing, so the reported length is always 0.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_TRADE_ITEM_LOG other) {
      // A null source is a no-op here, not an exception.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. No case matches, so every field
      // read here is skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // SkipLastField uses the wire type in the tag just read to move past that field's
            // value.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Carries a repeated list of obretix_wwIntIntMapMsg in field 1. An empty list writes nothing at
  /// all.
  /// </summary>
  public sealed class obretix_wwS_TRADE_ITEM_LOG : pb::IMessage<obretix_wwS_TRADE_ITEM_LOG> {
    private static readonly pb::MessageParser<obretix_wwS_TRADE_ITEM_LOG> _parser = new pb::MessageParser<obretix_wwS_TRADE_ITEM_LOG>(() => new obretix_wwS_TRADE_ITEM_LOG());
    /// <summary>
    /// Readonly and created with the instance, so ItemInfoList is never null; callers change its
    /// contents rather than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> itemInfoList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_ITEM_LOG() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_ITEM_LOG(obretix_wwS_TRADE_ITEM_LOG other) : this() {
      // RepeatedField.Clone copies the list and deep-clones its message elements, so editing the
      // copy's entries leaves the source untouched.
      itemInfoList_ = other.itemInfoList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_TRADE_ITEM_LOG> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type in the descriptor and must match the order registered
      // in TradeReflection.
      get { return global::Com.Message.TradeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_ITEM_LOG Clone() {
      return new obretix_wwS_TRADE_ITEM_LOG(this);
    }

    /// <summary>Field number for the "itemInfoList" field.</summary>
    public const int ItemInfoListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10. The codec
    /// writes this tag before each element, followed by that element's length and bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_itemInfoList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> ItemInfoList {
      // There is no setter, so parsing and MergeFrom append into this same list.
      get { return itemInfoList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_TRADE_ITEM_LOG);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_TRADE_ITEM_LOG other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality checks the count and then the elements in order, so the same
      // entries in a different order are unequal.
      if(!itemInfoList_.Equals(other.itemInfoList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR with the list's hash keeps the hash consistent with the element-by-element Equals
      // above.
      hash ^= itemInfoList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits one tag-and-length-prefixed record per element, in list order.
      itemInfoList_.WriteTo(output, _repeated_itemInfoList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must equal what WriteTo emits, because buffer sizes are taken from it. For example, two
      // elements of 4 encoded bytes each give 2 × (1 tag + 1 length + 4) = 12.
      size += itemInfoList_.CalculateSize(_repeated_itemInfoList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_TRADE_ITEM_LOG other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the existing ones instead of replacing them.
      itemInfoList_.Add(other.itemInfoList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each occurrence of tag 10 adds one element, so entries spread across the stream pile
          // up in the order they are read.
          case 10: {
            itemInfoList_.AddEntriesFrom(input, _repeated_itemInfoList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one int32 in field 1. Under proto3 rules, 0 cannot be told apart from unset.
  /// </summary>
  public sealed class obretix_wwC_TRADE_REQUEST : pb::IMessage<obretix_wwC_TRADE_REQUEST> {
    private static readonly pb::MessageParser<obretix_wwC_TRADE_REQUEST> _parser = new pb::MessageParser<obretix_wwC_TRADE_REQUEST>(() => new obretix_wwC_TRADE_REQUEST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TRADE_REQUEST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TRADE_REQUEST(obretix_wwC_TRADE_REQUEST other) : this() {
      // A plain value copy is enough for an int field.
      targetPlayerID_ = other.targetPlayerID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_TRADE_REQUEST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.TradeReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TRADE_REQUEST Clone() {
      return new obretix_wwC_TRADE_REQUEST(this);
    }

    /// <summary>Field number for the "targetPlayerID" field.</summary>
    public const int TargetPlayerIDFieldNumber = 1;
    private int targetPlayerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetPlayerID {
      get { return targetPlayerID_; }
      set {
        // Any int is accepted, including 0 and negatives; a 0 is simply not written.
        targetPlayerID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_TRADE_REQUEST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_TRADE_REQUEST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The one field decides equality; two default instances are equal.
      if (TargetPlayerID != other.TargetPlayerID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping the XOR for 0 keeps a default instance at hash 1, the same as an instance parsed
      // from empty input.
      if (TargetPlayerID != 0) hash ^= TargetPlayerID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A 0 is left off the wire, and a reader that sees no field 1 reads 0 anyway, so the round
      // trip still holds.
      if (TargetPlayerID != 0) {
        // Raw tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(TargetPlayerID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetPlayerID != 0) {
        // One byte for the tag plus the varint length. For example, 5 takes 1 byte (total 2) and
        // 300 takes 2 (total 3). A negative value takes 10 (total 11), because a negative int32 is
        // sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetPlayerID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_TRADE_REQUEST other) {
      if (other == null) {
        return;
      }
      // A 0 in the source cannot clear a non-zero value here, since 0 counts as not set.
      if (other.TargetPlayerID != 0) {
        TargetPlayerID = other.TargetPlayerID;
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
          // If field 1 appears more than once in the stream, the last value read wins.
          case 8: {
            TargetPlayerID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an optional nested obretix_wwBasePlayerMsg in field 1. Null means the field is absent.
  /// </summary>
  public sealed class obretix_wwS_TRADE_REQUEST : pb::IMessage<obretix_wwS_TRADE_REQUEST> {
    private static readonly pb::MessageParser<obretix_wwS_TRADE_REQUEST> _parser = new pb::MessageParser<obretix_wwS_TRADE_REQUEST>(() => new obretix_wwS_TRADE_REQUEST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_REQUEST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_REQUEST(obretix_wwS_TRADE_REQUEST other) : this() {
      // Cloning the nested message means the copy shares no object with the source; a null stays
      // null.
      basePlayerMsg_ = other.basePlayerMsg_ != null ? other.basePlayerMsg_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_TRADE_REQUEST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.TradeReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_REQUEST Clone() {
      return new obretix_wwS_TRADE_REQUEST(this);
    }

    /// <summary>Field number for the "basePlayerMsg" field.</summary>
    public const int obretix_wwBasePlayerMsgFieldNumber = 1;
    private global::Com.Message.obretix_wwBasePlayerMsg basePlayerMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwBasePlayerMsg obretix_wwBasePlayerMsg {
      get { return basePlayerMsg_; }
      set {
        // The reference is stored as given, not copied, so the caller and this message share the
        // object; assigning null clears the field.
        basePlayerMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_TRADE_REQUEST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_TRADE_REQUEST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats both-null as equal and one-null as unequal, then defers to the nested
      // message's own Equals.
      if (!object.Equals(obretix_wwBasePlayerMsg, other.obretix_wwBasePlayerMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The null check keeps an absent nested message from changing the starting hash of 1.
      if (basePlayerMsg_ != null) hash ^= obretix_wwBasePlayerMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (basePlayerMsg_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's encoded size as a varint and then its bytes.
        output.WriteMessage(obretix_wwBasePlayerMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (basePlayerMsg_ != null) {
        // One tag byte plus ComputeMessageSize, which counts the length prefix and the nested
        // bytes. A present but empty nested message still costs 2 bytes: the tag and a length of
        // 0.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(obretix_wwBasePlayerMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_TRADE_REQUEST other) {
      if (other == null) {
        return;
      }
      // A nested message present in the source is merged into this one field by field, not swapped
      // in. An empty target is created first when this side has none.
      if (other.basePlayerMsg_ != null) {
        if (basePlayerMsg_ == null) {
          basePlayerMsg_ = new global::Com.Message.obretix_wwBasePlayerMsg();
        }
        obretix_wwBasePlayerMsg.MergeFrom(other.obretix_wwBasePlayerMsg);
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
            // Reusing an existing nested instance means repeated occurrences of field 1 merge into
            // one message instead of the last one replacing the earlier ones.
            if (basePlayerMsg_ == null) {
              basePlayerMsg_ = new global::Com.Message.obretix_wwBasePlayerMsg();
            }
            input.ReadMessage(basePlayerMsg_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
