/*
 * Defines four Protocol Buffers message types for blacksmith item operations. Each holds plain
 * int32 fields, and one also holds a repeated list of obretix_wwIntIntMapMsg entries. Every class
 * follows one pattern: a static parser and descriptor tie the type to BlacksmithReflection's
 * schema, properties expose the fields, and WriteTo, CalculateSize and the two MergeFrom overloads
 * turn instances into wire bytes and back. Serialization writes only non-zero scalars, tagged by
 * field number and wire type, and parsing reads tags until the input ends, skipping any it does
 * not recognise. CalculateSize must stay in step with WriteTo, and each Descriptor index must
 * match the message's position in the schema.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbd = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  #region Messages
  /// <summary>
  /// 给物品开孔
  /// </summary>
  public sealed class obretix_wwC_BLACKSMITH_OPEN_HOLE : pb::IMessage<obretix_wwC_BLACKSMITH_OPEN_HOLE> {
    /// <summary>
    /// Shared parser whose factory lambda creates an empty instance; parsing through Parser fills
    /// that fresh instance by calling MergeFrom(CodedInputStream), so parsed objects start from
    /// all-zero defaults.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_BLACKSMITH_OPEN_HOLE> _parser = new pb::MessageParser<obretix_wwC_BLACKSMITH_OPEN_HOLE>(() => new obretix_wwC_BLACKSMITH_OPEN_HOLE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACKSMITH_OPEN_HOLE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Index 4 is this message's position among the top-level message types of the Blacksmith
      // schema. The four classes here use 4, 5, 6 and 7 in order, so reordering messages in the
      // schema means updating these indexes.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_OPEN_HOLE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_OPEN_HOLE(obretix_wwC_BLACKSMITH_OPEN_HOLE other) : this() {
      // Copies all three int fields directly; as value types they leave the copy independent of
      // the source. A null other throws, because it is dereferenced without a check.
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      pos_ = other.pos_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_OPEN_HOLE Clone() {
      return new obretix_wwC_BLACKSMITH_OPEN_HOLE(this);
    }

    /// <summary>Field number for the "PlayerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    /// <summary>
    /// Backing field for field 1. Its default of 0 is also the proto3 default, so a 0 here is never
    /// written and cannot be told apart from "not sent".
    /// </summary>
    private int playerBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    /// <summary>Field number for the "Location" field.</summary>
    public const int LocationFieldNumber = 2;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "Pos" field.</summary>
    public const int PosFieldNumber = 3;
    private int pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BLACKSMITH_OPEN_HOLE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACKSMITH_OPEN_HOLE other) {
      // Null never compares equal, and comparing an instance with itself returns true before any
      // field is read.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value one at a time, so two instances decoded from different byte
      // sequences that produce the same numbers are equal.
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      if (Pos != other.Pos) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field, so default fields leave the hash unchanged.
      // Example: PlayerBackpackID 3, Location 5, Pos 0 gives 1 ^ 3 ^ 5 = 7.
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      if (Pos != 0) hash ^= Pos.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero values are skipped, which is the proto3 rule for scalars, so an all-zero message
      // serializes to no bytes at all.
      if (PlayerBackpackID != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, meaning field 1 encoded as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        // 16 = (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
      if (Pos != 0) {
        // 24 = (3 << 3) | 0: field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(Pos);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo branch for branch: each present field costs one tag byte plus its
      // varint length. For example, Pos 300 adds 1 + 2 = 3 bytes. A negative value adds 1 + 10,
      // because negative int32 values are sign-extended to 64 bits on the wire.
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      if (Pos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACKSMITH_OPEN_HOLE other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Only non-zero source fields overwrite, so a merge can never reset a field back to 0. To
      // clear a field, assign 0 directly.
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      if (other.Pos != 0) {
        Pos = other.Pos;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
      // than once is read again, and the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped, so input carrying extra fields still parses. This
            // includes a known field number arriving with another wire type, because that yields a
            // different tag value.
            input.SkipLastField();
            break;
          case 8: {
            // ReadInt32 reads a varint and keeps its low 32 bits.
            PlayerBackpackID = input.ReadInt32();
            break;
          }
          case 16: {
            Location = input.ReadInt32();
            break;
          }
          case 24: {
            Pos = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 给物品开孔
  /// </summary>
  public sealed class obretix_wwS_BLACKSMITH_OPEN_HOLE : pb::IMessage<obretix_wwS_BLACKSMITH_OPEN_HOLE> {
    /// <summary>
    /// Same parser pattern as the other messages, here for the message that carries the BesetMsg
    /// list alongside two int fields.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_BLACKSMITH_OPEN_HOLE> _parser = new pb::MessageParser<obretix_wwS_BLACKSMITH_OPEN_HOLE>(() => new obretix_wwS_BLACKSMITH_OPEN_HOLE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BLACKSMITH_OPEN_HOLE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Index 5, the message that follows index 4 in the schema's order.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_OPEN_HOLE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_OPEN_HOLE(obretix_wwS_BLACKSMITH_OPEN_HOLE other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      // The list is cloned so that the new instance owns its own RepeatedField. A later Add or
      // Clear on either message leaves the other message's list untouched.
      besetMsg_ = other.besetMsg_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_OPEN_HOLE Clone() {
      return new obretix_wwS_BLACKSMITH_OPEN_HOLE(this);
    }

    /// <summary>Field number for the "PlayerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    /// <summary>Field number for the "Location" field.</summary>
    public const int LocationFieldNumber = 2;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "BesetMsg" field.</summary>
    public const int BesetMsgFieldNumber = 3;
    /// <summary>
    /// Codec for field 3. Tag 26 is (3 &lt;&lt; 3) | 2, where wire type 2 means length-delimited,
    /// so each element is written as its own tagged, length-prefixed entry and read back with
    /// obretix_wwIntIntMapMsg.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_besetMsg_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    /// <summary>
    /// Readonly with no setter, so callers change the contents through BesetMsg but cannot replace
    /// the list. It starts empty, never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> besetMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> BesetMsg {
      get { return besetMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BLACKSMITH_OPEN_HOLE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BLACKSMITH_OPEN_HOLE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      // RepeatedField equality compares the count and then the elements in order, so the same
      // entries in a different order are not equal.
      if(!besetMsg_.Equals(other.besetMsg_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      // The list hash is always mixed in, even when the list is empty, unlike the scalars, which
      // are skipped at 0.
      hash ^= besetMsg_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
      // Written after the scalars. An empty list writes nothing, and each element gets its own tag
      // 26 followed by its length and bytes.
      besetMsg_.WriteTo(output, _repeated_besetMsg_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      // Adds, for each element, the tag byte, the length prefix and the element's own size,
      // matching exactly what WriteTo emits.
      size += besetMsg_.CalculateSize(_repeated_besetMsg_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BLACKSMITH_OPEN_HOLE other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      // Repeated fields concatenate on merge: other's entries are appended after the existing
      // ones, so merging the same source twice appends its entries twice.
      besetMsg_.Add(other.besetMsg_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
          case 16: {
            Location = input.ReadInt32();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 adds one element, so entries spread across the input are
            // collected in arrival order.
            besetMsg_.AddEntriesFrom(input, _repeated_besetMsg_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 替换镶嵌件
  /// </summary>
  public sealed class obretix_wwC_BLACKSMITH_BESET_REPLACE : pb::IMessage<obretix_wwC_BLACKSMITH_BESET_REPLACE> {
    /// <summary>
    /// Parser for the four-field message whose fourth field is TargetItemID.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_BLACKSMITH_BESET_REPLACE> _parser = new pb::MessageParser<obretix_wwC_BLACKSMITH_BESET_REPLACE>(() => new obretix_wwC_BLACKSMITH_BESET_REPLACE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACKSMITH_BESET_REPLACE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Index 6 in the schema's message order.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_BESET_REPLACE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_BESET_REPLACE(obretix_wwC_BLACKSMITH_BESET_REPLACE other) : this() {
      // Copies all four int fields. There is no list here, so nothing needs cloning.
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      pos_ = other.pos_;
      targetItemID_ = other.targetItemID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_BESET_REPLACE Clone() {
      return new obretix_wwC_BLACKSMITH_BESET_REPLACE(this);
    }

    /// <summary>Field number for the "PlayerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    /// <summary>Field number for the "Location" field.</summary>
    public const int LocationFieldNumber = 2;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "Pos" field.</summary>
    public const int PosFieldNumber = 3;
    private int pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "TargetItemID" field.</summary>
    public const int TargetItemIDFieldNumber = 4;
    /// <summary>
    /// Backing field for field 4. As with the other scalars, 0 is indistinguishable from "not set".
    /// </summary>
    private int targetItemID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetItemID {
      get { return targetItemID_; }
      set {
        targetItemID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BLACKSMITH_BESET_REPLACE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACKSMITH_BESET_REPLACE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any differing field makes the messages unequal; order of checks does not affect the
      // result.
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      if (Pos != other.Pos) return false;
      if (TargetItemID != other.TargetItemID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same XOR scheme over four fields. Equal non-zero values cancel: Pos 9 and TargetItemID 9
      // contribute 9 ^ 9 = 0 together. Equal messages still hash alike, and only Equals decides
      // equality.
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      if (Pos != 0) hash ^= Pos.GetHashCode();
      if (TargetItemID != 0) hash ^= TargetItemID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
      if (Pos != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Pos);
      }
      if (TargetItemID != 0) {
        // 32 = (4 << 3) | 0: field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(TargetItemID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: PlayerBackpackID 1, Location 2, Pos 0 and TargetItemID 1000 give 2 + 2 + 0 + 3 =
      // 7 bytes, since 1000 needs a two-byte varint.
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      if (Pos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
      }
      if (TargetItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetItemID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACKSMITH_BESET_REPLACE other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      // A Pos of 0 in the source leaves this instance's Pos as it was.
      if (other.Pos != 0) {
        Pos = other.Pos;
      }
      if (other.TargetItemID != 0) {
        TargetItemID = other.TargetItemID;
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
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
          case 16: {
            Location = input.ReadInt32();
            break;
          }
          case 24: {
            Pos = input.ReadInt32();
            break;
          }
          // Tag 32 is the only case added compared with the three-field message.
          case 32: {
            TargetItemID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 镶嵌宝石
  /// </summary>
  public sealed class obretix_wwC_BLACKSMITH_BESET : pb::IMessage<obretix_wwC_BLACKSMITH_BESET> {
    /// <summary>
    /// Parser for the four-field message whose fourth field is GemID.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_BLACKSMITH_BESET> _parser = new pb::MessageParser<obretix_wwC_BLACKSMITH_BESET>(() => new obretix_wwC_BLACKSMITH_BESET());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACKSMITH_BESET> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Index 7, the last of the four indexes used in this file.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_BESET() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_BESET(obretix_wwC_BLACKSMITH_BESET other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      pos_ = other.pos_;
      // GemID is copied like the other int fields; the two instances share no state afterwards.
      gemID_ = other.gemID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_BESET Clone() {
      return new obretix_wwC_BLACKSMITH_BESET(this);
    }

    /// <summary>Field number for the "PlayerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    /// <summary>Field number for the "Location" field.</summary>
    public const int LocationFieldNumber = 2;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "Pos" field.</summary>
    public const int PosFieldNumber = 3;
    private int pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "GemID" field.</summary>
    public const int GemIDFieldNumber = 4;
    /// <summary>
    /// Backing field for field 4. It uses the same number and type as TargetItemID in the previous
    /// message, so the two messages have identical wire layouts. Bytes of one parse as the other,
    /// with field 4 read under the other name.
    /// </summary>
    private int gemID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GemID {
      get { return gemID_; }
      set {
        gemID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BLACKSMITH_BESET);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACKSMITH_BESET other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      if (Pos != other.Pos) return false;
      // Four field comparisons, in the same order as the properties are declared.
      if (GemID != other.GemID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      if (Pos != 0) hash ^= Pos.GetHashCode();
      // GemID joins the XOR only when non-zero, matching how WriteTo skips it.
      if (GemID != 0) hash ^= GemID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
      if (Pos != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Pos);
      }
      if (GemID != 0) {
        // Same tag 32 as TargetItemID in the previous message, because both are field 4 varints.
        output.WriteRawTag(32);
        output.WriteInt32(GemID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo: an instance whose four fields are all 0 reports size 0, consistent with
      // writing no bytes.
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      if (Pos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
      }
      if (GemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GemID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACKSMITH_BESET other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      if (other.Pos != 0) {
        Pos = other.Pos;
      }
      // A GemID of 0 in the source is not merged, so merging cannot clear an existing GemID.
      if (other.GemID != 0) {
        GemID = other.GemID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same parsing loop as the other messages; only the target of case 32 differs.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
          case 16: {
            Location = input.ReadInt32();
            break;
          }
          case 24: {
            Pos = input.ReadInt32();
            break;
          }
          case 32: {
            // A later tag 32 in the same input replaces this value instead of accumulating.
            GemID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
