/*
 * Defines four mutable protobuf message types in Com.Message and the code that copies, compares,
 * hashes, sizes, writes and reads them in the protobuf binary wire format. Every type carries
 * int32 fields PlayerBackpackID and Location. Three of them add one more int32 or nothing, and the
 * last adds a repeated list of obretix_wwIntObjMapMsg. Reading starts at the static Parser, which
 * builds an empty instance and fills it through MergeFrom(CodedInputStream). Writing pairs
 * CalculateSize with WriteTo, and both skip the same zero-valued fields so the computed length
 * matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  #region Messages
  /// <summary>
  /// Message with field 1 PlayerBackpackID and field 2 Location, both int32, where 0 is the default
  /// and is never put on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR : pb::IMessage<obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda gives every parse a fresh empty
    /// instance for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR> _parser = new pb::MessageParser<obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR>(() => new obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR() {
    }

    /// <summary>
    /// Both fields are plain ints, so copying them by value yields a fully independent instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR(obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Positional lookup into BlacksmithReflection's message list, so index 21 must match this
      // type's place there or reflection and JSON output describe a different message.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static Descriptor, so code holding only an
      // IMessage sees the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR Clone() {
      // Goes through the copy constructor, so the clone shares no state with this instance.
      return new obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      // Any int is accepted, but a negative value costs 10 bytes on the wire because int32 is
      // sign-extended to a 64-bit varint.
      set {
        playerBackpackID_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 2;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload turns that null into
      // false.
      return Equals(other as obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Reference shortcut that skips the field comparison when both sides are the same object.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // int.GetHashCode returns the value itself, so PlayerBackpackID 3 and Location 5 give 1^3 =
      // 2, then 2^5 = 7; equal instances always hash alike, while (7,7) and (0,0) both give 1.
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not the binary form WriteTo emits.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is skipped because a reader that finds no field 1 already leaves it at 0, so omitting
      // it keeps the value and saves bytes.
      if (PlayerBackpackID != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        // Tag 16 is (field 2 << 3) | wire type 0.
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo's conditions exactly; for PlayerBackpackID 300 and Location 5 the size
      // is (1 tag + 2 varint) + (1 tag + 1 varint) = 5 bytes.
      int size = 0;
      if (PlayerBackpackID != 0) {
        // The 1 counts the tag byte, which fits in one byte for field numbers below 16.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so merging can never reset a field to 0; this at 4 merged
      // with other at 0 stays 4.
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; fields may arrive in any order,
      // and a repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and not kept, so re-serializing a parsed message drops
            // them.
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
        }
      }
    }

  }

  /// <summary>
  /// Message carrying the same first two int32 fields plus EnchantLevel as field 3, with the same
  /// zero-means-absent rule for all three.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR : pb::IMessage<obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR> {
    private static readonly pb::MessageParser<obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR> _parser = new pb::MessageParser<obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR>(() => new obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR(obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR other) : this() {
      // All three fields are ints, so value copies make the new instance independent.
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      enchantLevel_ = other.enchantLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in BlacksmithReflection's message list must line up with this type.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR Clone() {
      return new obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 2;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "enchantLevel" field.</summary>
    public const int EnchantLevelFieldNumber = 3;
    private int enchantLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnchantLevel {
      get { return enchantLevel_; }
      set {
        // No range check is made; any int, including negatives, is stored and later written.
        enchantLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      if (EnchantLevel != other.EnchantLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      // With fields 1, 2 and 4 the hash runs 1^1 = 0, 0^2 = 2, 2^4 = 6.
      if (EnchantLevel != 0) hash ^= EnchantLevel.GetHashCode();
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
      if (EnchantLevel != 0) {
        // Tag 24 is (field 3 << 3) | wire type 0.
        output.WriteRawTag(24);
        output.WriteInt32(EnchantLevel);
      }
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
      // Fields 1, 2 and 0 give (1+1) + (1+1) = 4 bytes, because the zero EnchantLevel is left out
      // here just as WriteTo leaves it out.
      if (EnchantLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnchantLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      // As with the other fields, an EnchantLevel of 0 in the source cannot clear a non-zero value
      // here.
      if (other.EnchantLevel != 0) {
        EnchantLevel = other.EnchantLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until end of input; each of the three known tags overwrites its field with the last
      // value seen.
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
          // Field 3 as a varint; any other wire type for field 3 produces a different tag and
          // falls to the default branch.
          case 24: {
            EnchantLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with PlayerBackpackID, Location and Idx as int32 fields 1, 2 and 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwC_BLACK_SMITH_XILIAN : pb::IMessage<obretix_wwC_BLACK_SMITH_XILIAN> {
    private static readonly pb::MessageParser<obretix_wwC_BLACK_SMITH_XILIAN> _parser = new pb::MessageParser<obretix_wwC_BLACK_SMITH_XILIAN>(() => new obretix_wwC_BLACK_SMITH_XILIAN());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_XILIAN() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_XILIAN(obretix_wwC_BLACK_SMITH_XILIAN other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      // Idx is copied by value along with the other ints, so the clone is independent.
      idx_ = other.idx_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACK_SMITH_XILIAN> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in BlacksmithReflection's message list must line up with this type.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_XILIAN Clone() {
      return new obretix_wwC_BLACK_SMITH_XILIAN(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 2;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "idx" field.</summary>
    public const int IdxFieldNumber = 3;
    private int idx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Idx {
      get { return idx_; }
      set {
        idx_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BLACK_SMITH_XILIAN);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACK_SMITH_XILIAN other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      // Every field is compared, so two instances differing only in Idx are unequal.
      if (Idx != other.Idx) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      // Idx 0 leaves the hash unchanged, which matches an instance that never set Idx.
      if (Idx != 0) hash ^= Idx.GetHashCode();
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
      if (Idx != 0) {
        // Idx goes out as tag 24 followed by its varint, after fields 1 and 2.
        output.WriteRawTag(24);
        output.WriteInt32(Idx);
      }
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
      if (Idx != 0) {
        // An Idx of 200 adds 1 tag byte plus 2 varint bytes, 3 in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Idx);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACK_SMITH_XILIAN other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      if (other.Idx != 0) {
        // Copied only when non-zero, the same rule as the first two fields.
        Idx = other.Idx;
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
          // Tag 24 fills Idx; a later tag 24 in the same input replaces it.
          case 24: {
            Idx = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with int32 fields PlayerBackpackID and Location and a repeated field 3 of
  /// obretix_wwIntObjMapMsg entries.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_BLACK_SMITH_XILIAN : pb::IMessage<obretix_wwS_BLACK_SMITH_XILIAN> {
    private static readonly pb::MessageParser<obretix_wwS_BLACK_SMITH_XILIAN> _parser = new pb::MessageParser<obretix_wwS_BLACK_SMITH_XILIAN>(() => new obretix_wwS_BLACK_SMITH_XILIAN());
    /// <summary>
    /// Tag 26 is (field 3 &lt;&lt; 3) | wire type 2, length-delimited; the same codec serves
    /// WriteTo, CalculateSize and MergeFrom so all three agree on the tag and entry format.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntObjMapMsg> _repeated_xilianProPreMsg_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Message.obretix_wwIntObjMapMsg.Parser);
    /// <summary>
    /// Each instance owns its own list, created empty and never null; the copy constructor swaps it
    /// for a clone of the source list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntObjMapMsg> xilianProPreMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntObjMapMsg>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_XILIAN() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_XILIAN(obretix_wwS_BLACK_SMITH_XILIAN other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      // RepeatedField.Clone also clones each message entry, so edits to the copy's entries do not
      // reach the source.
      xilianProPreMsg_ = other.xilianProPreMsg_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BLACK_SMITH_XILIAN> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_XILIAN Clone() {
      return new obretix_wwS_BLACK_SMITH_XILIAN(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 2;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "xilianProPreMsg" field.</summary>
    public const int XilianProPreMsgFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntObjMapMsg> XilianProPreMsg {
      // Read-only property: callers add to, remove from or clear the returned list rather than
      // replacing it.
      get { return xilianProPreMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BLACK_SMITH_XILIAN);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BLACK_SMITH_XILIAN other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      // Lists compare entry by entry in order, so [a, b] and [b, a] are unequal.
      if(!xilianProPreMsg_.Equals(other.xilianProPreMsg_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      // The list hash is mixed in unconditionally, empty list included.
      hash ^= xilianProPreMsg_.GetHashCode();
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
      // Writes each entry as tag 26, a length prefix and the entry's bytes; an empty list writes
      // nothing.
      xilianProPreMsg_.WriteTo(output, _repeated_xilianProPreMsg_codec);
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
      // Adds, per entry, one tag byte plus the length varint plus the entry's own size.
      size += xilianProPreMsg_.CalculateSize(_repeated_xilianProPreMsg_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BLACK_SMITH_XILIAN other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      // Appends the source's entries after the existing ones, so merging [a] into [b] yields [b,
      // a] rather than replacing the list.
      xilianProPreMsg_.Add(other.xilianProPreMsg_);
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
            // Each tag 26 appends one entry parsed by obretix_wwIntObjMapMsg.Parser, so entries
            // accumulate across occurrences instead of overwriting as the int fields do.
            xilianProPreMsg_.AddEntriesFrom(input, _repeated_xilianProPreMsg_codec);
            break;
          }
        }
      }
    }
  }

  #endregion


}

#endregion Designer generated code
