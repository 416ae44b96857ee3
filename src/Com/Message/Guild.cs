/*
 * Five protobuf message classes, each a set of int32 fields that convert to and from the protobuf
 * wire format. Parsing starts from a type's static Parser, which makes an empty instance and fills
 * it through MergeFrom(CodedInputStream), reading tags until the input ends. Writing goes through
 * CalculateSize and WriteTo, which must agree and which both leave out any field equal to 0.
 * Equals, GetHashCode, Clone and MergeFrom(other) all work field by field. Each type finds its
 * descriptor by a fixed position in GuildReflection's descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {
  /// <summary>
  /// Holds a repeated int32 Item list at field 1 and three int32 values, AwardID, State and Idx, at
  /// fields 2 to 4. It is the only type here with a list, so its copy, merge and equality handle a
  /// collection as well as plain values.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwGuildCarrySelectItemMsg : pb::IMessage<obretix_wwGuildCarrySelectItemMsg> {
    /// <summary>
    /// There is one shared parser per type. Its factory makes an empty instance that MergeFrom then
    /// fills, so ParseFrom always returns a new message and never changes an existing one.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwGuildCarrySelectItemMsg> _parser = new pb::MessageParser<obretix_wwGuildCarrySelectItemMsg>(() => new obretix_wwGuildCarrySelectItemMsg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwGuildCarrySelectItemMsg() {
    }

    /// <summary>
    /// Used by Clone. Item is cloned so that adding to the copy's list leaves this one unchanged,
    /// while the ints are copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwGuildCarrySelectItemMsg(obretix_wwGuildCarrySelectItemMsg other) : this() {
      item_ = other.item_.Clone();
      awardID_ = other.awardID_;
      state_ = other.state_;
      idx_ = other.idx_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwGuildCarrySelectItemMsg> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up this type at position 70 in GuildReflection's file descriptor. The index must match
    /// the order of message types there, and the next four types here use 71 to 74.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[70]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwGuildCarrySelectItemMsg Clone() {
      return new obretix_wwGuildCarrySelectItemMsg(this);
    }

    /// <summary>Field number for the "Item" field.</summary>
    public const int ItemFieldNumber = 1;
    /// <summary>
    /// The codec is built with tag 10, which is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). The
    /// list is therefore written packed: one tag, one byte length, then each value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_item_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> item_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// Item has only a getter and the backing list is readonly, so callers change its contents with
    /// Add or Clear and never swap the list itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> Item {
      get { return item_; }
    }

    /// <summary>Field number for the "AwardID" field.</summary>
    public const int AwardIDFieldNumber = 2;
    private int awardID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int AwardID {
      get { return awardID_; }
      set {
        awardID_ = value;
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 3;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "Idx" field.</summary>
    public const int IdxFieldNumber = 4;
    private int idx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Idx {
      get { return idx_; }
      set {
        idx_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, so comparing with a different message type
      // returns false.
      return Equals(other as obretix_wwGuildCarrySelectItemMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwGuildCarrySelectItemMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Item is compared element by element in order, so [1,2] and [2,1] are not equal.
      if(!item_.Equals(other.item_)) return false;
      if (AwardID != other.AwardID) return false;
      if (State != other.State) return false;
      if (Idx != other.Idx) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the list hash and each non-zero value, skipping zeros just as
      // WriteTo does. XOR ignores order, so AwardID 3 with State 5 hashes the same as AwardID 5
      // with State 3; Equals still tells them apart.
      int hash = 1;
      hash ^= item_.GetHashCode();
      if (AwardID != 0) hash ^= AwardID.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (Idx != 0) hash ^= Idx.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not as wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and an empty Item writes nothing at all.
      item_.WriteTo(output, _repeated_item_codec);
      if (AwardID != 0) {
        // Raw tag 16 is field 2 as a varint (2 << 3 | 0), and State and Idx use 24 and 32 the same
        // way. A zero value is skipped, and a reader then sees the default 0.
        output.WriteRawTag(16);
        output.WriteInt32(AwardID);
      }
      if (State != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(State);
      }
      if (Idx != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Idx);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, since callers size buffers from it. Each non-zero value
      // costs one tag byte plus its varint. AwardID 300 gives 1 + 2 = 3 bytes, and any negative
      // value gives 1 + 10 = 11, because int32 is sign-extended to 64 bits.
      int size = 0;
      size += item_.CalculateSize(_repeated_item_codec);
      if (AwardID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardID);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (Idx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idx);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwGuildCarrySelectItemMsg other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Entries from other are appended after the existing ones instead of replacing them: [1]
      // merged with [2,3] gives [1,2,3].
      item_.Add(other.item_);
      // A zero in other counts as unset and leaves this value alone. Merging therefore cannot
      // reset a field to 0; assign the property directly for that.
      if (other.AwardID != 0) {
        AwardID = other.AwardID;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.Idx != 0) {
        Idx = other.Idx;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A value field that appears
      // twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this type does not know are skipped and dropped, so they are not kept when the
          // message is written again.
          default:
            input.SkipLastField();
            break;
          // Tag 10 is the packed list that WriteTo produces, and tag 8 (field 1, wire type 0) is a
          // single unpacked value. AddEntriesFrom accepts both and appends to Item.
          case 10:
          case 8: {
            item_.AddEntriesFrom(input, _repeated_item_codec);
            break;
          }
          case 16: {
            AwardID = input.ReadInt32();
            break;
          }
          case 24: {
            State = input.ReadInt32();
            break;
          }
          case 32: {
            Idx = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #region Messages
  /// <summary>
  /// Holds a single int32 Idx at field 1. An instance with Idx 0 writes zero bytes and equals a
  /// fresh instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwC_GUILD_CARRY_WANT_HELP : pb::IMessage<obretix_wwC_GUILD_CARRY_WANT_HELP> {
    private static readonly pb::MessageParser<obretix_wwC_GUILD_CARRY_WANT_HELP> _parser = new pb::MessageParser<obretix_wwC_GUILD_CARRY_WANT_HELP>(() => new obretix_wwC_GUILD_CARRY_WANT_HELP());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_GUILD_CARRY_WANT_HELP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_GUILD_CARRY_WANT_HELP(obretix_wwC_GUILD_CARRY_WANT_HELP other) : this() {
      idx_ = other.idx_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwC_GUILD_CARRY_WANT_HELP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // This type is at position 71 in GuildReflection's descriptor, right after the type at 70.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[71]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_GUILD_CARRY_WANT_HELP Clone() {
      return new obretix_wwC_GUILD_CARRY_WANT_HELP(this);
    }

    /// <summary>Field number for the "Idx" field.</summary>
    public const int IdxFieldNumber = 1;
    private int idx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Idx {
      get { return idx_; }
      set {
        idx_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_GUILD_CARRY_WANT_HELP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwC_GUILD_CARRY_WANT_HELP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Idx != other.Idx) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash is 1 when Idx is 0 and 1 ^ Idx otherwise: Idx 6 gives 7.
      int hash = 1;
      if (Idx != 0) hash ^= Idx.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Idx != 0) {
        // Tag 8 is field 1 as a varint (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteInt32(Idx);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Size is 0 when Idx is 0, otherwise one tag byte plus the varint. Idx 127 gives 2 bytes and
      // Idx 128 gives 3, since a varint holds 7 bits per byte.
      if (Idx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idx);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwC_GUILD_CARRY_WANT_HELP other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset and does not overwrite Idx.
      if (other.Idx != 0) {
        Idx = other.Idx;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. If tag 8 appears more than once, the last value wins, and
      // any other tag is skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Idx = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two int32 fields, Idx at field 1 and State at field 2, with the same rule that 0 means
  /// absent as the previous type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwS_GUILD_CARRY_WANT_HELP : pb::IMessage<obretix_wwS_GUILD_CARRY_WANT_HELP> {
    private static readonly pb::MessageParser<obretix_wwS_GUILD_CARRY_WANT_HELP> _parser = new pb::MessageParser<obretix_wwS_GUILD_CARRY_WANT_HELP>(() => new obretix_wwS_GUILD_CARRY_WANT_HELP());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_GUILD_CARRY_WANT_HELP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_GUILD_CARRY_WANT_HELP(obretix_wwS_GUILD_CARRY_WANT_HELP other) : this() {
      idx_ = other.idx_;
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwS_GUILD_CARRY_WANT_HELP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // This type is at position 72 in GuildReflection's descriptor.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[72]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_GUILD_CARRY_WANT_HELP Clone() {
      return new obretix_wwS_GUILD_CARRY_WANT_HELP(this);
    }

    /// <summary>Field number for the "Idx" field.</summary>
    public const int IdxFieldNumber = 1;
    private int idx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Idx {
      get { return idx_; }
      set {
        idx_ = value;
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 2;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GUILD_CARRY_WANT_HELP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwS_GUILD_CARRY_WANT_HELP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Idx != other.Idx) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Idx 2 with State 3 gives 1 ^ 2 ^ 3 = 0, so a hash of 0 does not mean the message is empty.
      if (Idx != 0) hash ^= Idx.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Idx is written before State, with tags 8 and 16. A message with both set to 0 writes
      // nothing.
      if (Idx != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Idx);
      }
      if (State != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Idx 1 with State 1 gives (1 + 1) + (1 + 1) = 4 bytes.
      if (Idx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idx);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwS_GUILD_CARRY_WANT_HELP other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own, so a source with only State set changes State and keeps this
      // Idx.
      if (other.Idx != 0) {
        Idx = other.Idx;
      }
      if (other.State != 0) {
        State = other.State;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Fields may arrive in any order, and each case sets its property as it is read.
          case 8: {
            Idx = input.ReadInt32();
            break;
          }
          case 16: {
            State = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds three int32 fields: Idx at field 1, ToPlayerID at field 2 and CostBackpackID at field 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwC_GUILD_CARRY_SUBMIT_ONE : pb::IMessage<obretix_wwC_GUILD_CARRY_SUBMIT_ONE> {
    private static readonly pb::MessageParser<obretix_wwC_GUILD_CARRY_SUBMIT_ONE> _parser = new pb::MessageParser<obretix_wwC_GUILD_CARRY_SUBMIT_ONE>(() => new obretix_wwC_GUILD_CARRY_SUBMIT_ONE());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_GUILD_CARRY_SUBMIT_ONE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_GUILD_CARRY_SUBMIT_ONE(obretix_wwC_GUILD_CARRY_SUBMIT_ONE other) : this() {
      idx_ = other.idx_;
      toPlayerID_ = other.toPlayerID_;
      costBackpackID_ = other.costBackpackID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwC_GUILD_CARRY_SUBMIT_ONE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // This type is at position 73 in GuildReflection's descriptor.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[73]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_GUILD_CARRY_SUBMIT_ONE Clone() {
      return new obretix_wwC_GUILD_CARRY_SUBMIT_ONE(this);
    }

    /// <summary>Field number for the "Idx" field.</summary>
    public const int IdxFieldNumber = 1;
    private int idx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Idx {
      get { return idx_; }
      set {
        idx_ = value;
      }
    }

    /// <summary>Field number for the "ToPlayerID" field.</summary>
    public const int ToPlayerIDFieldNumber = 2;
    private int toPlayerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ToPlayerID {
      get { return toPlayerID_; }
      set {
        toPlayerID_ = value;
      }
    }

    /// <summary>Field number for the "CostBackpackID" field.</summary>
    public const int CostBackpackIDFieldNumber = 3;
    private int costBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CostBackpackID {
      get { return costBackpackID_; }
      set {
        costBackpackID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_GUILD_CARRY_SUBMIT_ONE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwC_GUILD_CARRY_SUBMIT_ONE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Idx != other.Idx) return false;
      if (ToPlayerID != other.ToPlayerID) return false;
      if (CostBackpackID != other.CostBackpackID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero fields are mixed in, so a message with just Idx 4 hashes to 1 ^ 4 = 5.
      if (Idx != 0) hash ^= Idx.GetHashCode();
      if (ToPlayerID != 0) hash ^= ToPlayerID.GetHashCode();
      if (CostBackpackID != 0) hash ^= CostBackpackID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1 to 3 as varints, written in ascending field order.
      if (Idx != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Idx);
      }
      if (ToPlayerID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ToPlayerID);
      }
      if (CostBackpackID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CostBackpackID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Idx 1, ToPlayerID 1000 and CostBackpackID 0 give (1 + 1) + (1 + 2) + 0 = 5 bytes, since
      // 1000 needs a two-byte varint.
      if (Idx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idx);
      }
      if (ToPlayerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToPlayerID);
      }
      if (CostBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostBackpackID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwC_GUILD_CARRY_SUBMIT_ONE other) {
      if (other == null) {
        return;
      }
      // Zeros in other are skipped, so only its non-zero fields replace values here.
      if (other.Idx != 0) {
        Idx = other.Idx;
      }
      if (other.ToPlayerID != 0) {
        ToPlayerID = other.ToPlayerID;
      }
      if (other.CostBackpackID != 0) {
        CostBackpackID = other.CostBackpackID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including a known field sent with a different wire type, are skipped and
          // lost.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Idx = input.ReadInt32();
            break;
          }
          case 16: {
            ToPlayerID = input.ReadInt32();
            break;
          }
          case 24: {
            CostBackpackID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds five int32 fields: Idx, State, CarryCount, CarryHelpCount and Help, at field numbers 1
  /// to 5.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwS_GUILD_CARRY_SUBMIT_ONE : pb::IMessage<obretix_wwS_GUILD_CARRY_SUBMIT_ONE> {
    private static readonly pb::MessageParser<obretix_wwS_GUILD_CARRY_SUBMIT_ONE> _parser = new pb::MessageParser<obretix_wwS_GUILD_CARRY_SUBMIT_ONE>(() => new obretix_wwS_GUILD_CARRY_SUBMIT_ONE());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_GUILD_CARRY_SUBMIT_ONE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_GUILD_CARRY_SUBMIT_ONE(obretix_wwS_GUILD_CARRY_SUBMIT_ONE other) : this() {
      // All five fields are plain ints, so copying them by value gives a fully separate copy.
      idx_ = other.idx_;
      state_ = other.state_;
      carryCount_ = other.carryCount_;
      carryHelpCount_ = other.carryHelpCount_;
      help_ = other.help_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwS_GUILD_CARRY_SUBMIT_ONE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // This type is at position 74 in GuildReflection's descriptor.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[74]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_GUILD_CARRY_SUBMIT_ONE Clone() {
      return new obretix_wwS_GUILD_CARRY_SUBMIT_ONE(this);
    }

    /// <summary>Field number for the "Idx" field.</summary>
    public const int IdxFieldNumber = 1;
    private int idx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Idx {
      get { return idx_; }
      set {
        idx_ = value;
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 2;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "CarryCount" field.</summary>
    public const int CarryCountFieldNumber = 3;
    private int carryCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CarryCount {
      get { return carryCount_; }
      set {
        carryCount_ = value;
      }
    }

    /// <summary>Field number for the "CarryHelpCount" field.</summary>
    public const int CarryHelpCountFieldNumber = 4;
    private int carryHelpCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CarryHelpCount {
      get { return carryHelpCount_; }
      set {
        carryHelpCount_ = value;
      }
    }

    /// <summary>Field number for the "Help" field.</summary>
    public const int HelpFieldNumber = 5;
    private int help_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Help {
      get { return help_; }
      set {
        help_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GUILD_CARRY_SUBMIT_ONE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwS_GUILD_CARRY_SUBMIT_ONE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Idx != other.Idx) return false;
      if (State != other.State) return false;
      if (CarryCount != other.CarryCount) return false;
      if (CarryHelpCount != other.CarryHelpCount) return false;
      if (Help != other.Help) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field. Because zeros are skipped, an empty instance
      // hashes to 1.
      int hash = 1;
      if (Idx != 0) hash ^= Idx.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (CarryCount != 0) hash ^= CarryCount.GetHashCode();
      if (CarryHelpCount != 0) hash ^= CarryHelpCount.GetHashCode();
      if (Help != 0) hash ^= Help.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field n is written with tag n << 3, from 8 for Idx to 40 for Help. Every tag fits in one
      // byte because all field numbers are below 16.
      if (Idx != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Idx);
      }
      if (State != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(State);
      }
      if (CarryCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CarryCount);
      }
      if (CarryHelpCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CarryHelpCount);
      }
      if (Help != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Help);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each present field adds one tag byte plus its varint. All five set to 1 gives 5 × 2 = 10
      // bytes, and all zero gives 0.
      int size = 0;
      if (Idx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idx);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (CarryCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CarryCount);
      }
      if (CarryHelpCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CarryHelpCount);
      }
      if (Help != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Help);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwS_GUILD_CARRY_SUBMIT_ONE other) {
      if (other == null) {
        return;
      }
      // Each non-zero field in other overwrites the matching field here, and zeros leave the
      // current values alone.
      if (other.Idx != 0) {
        Idx = other.Idx;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.CarryCount != 0) {
        CarryCount = other.CarryCount;
      }
      if (other.CarryHelpCount != 0) {
        CarryHelpCount = other.CarryHelpCount;
      }
      if (other.Help != 0) {
        Help = other.Help;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input, and a repeated field keeps the
      // last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Idx = input.ReadInt32();
            break;
          }
          case 16: {
            State = input.ReadInt32();
            break;
          }
          case 24: {
            CarryCount = input.ReadInt32();
            break;
          }
          case 32: {
            CarryHelpCount = input.ReadInt32();
            break;
          }
          // Tag 40 is Help sent as a varint. Help sent with another wire type, such as tag 42,
          // does not match and falls to the default skip.
          case 40: {
            Help = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}
