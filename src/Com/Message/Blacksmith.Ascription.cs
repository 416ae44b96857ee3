/*
 * Defines four protobuf message classes, each holding only 32-bit integer fields: PlayerBackpackID
 * and Location, plus AscriptionID in the two S-prefixed types. Each class is serialized in three
 * steps: CalculateSize measures it, WriteTo emits it, and the static Parser, through
 * MergeFrom(CodedInputStream), rebuilds it from bytes. Each Descriptor resolves by position, 12
 * through 15, in BlacksmithReflection.Descriptor.MessageTypes. The classes share no state except a
 * per-class static parser. A field whose value is 0 is never written, so a receiver cannot tell a
 * zero from an absent field.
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
  /// Three int fields: PlayerBackpackID as field 1, Location as field 2 and AscriptionID as field
  /// 3. Its layout is identical to obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR, so bytes written by
  /// one parse into the other without error; only the descriptor slot and the C# type tell them
  /// apart.
  /// </summary>
  public sealed class obretix_wwS_BLACK_SMITH_ASCRIPTION : pb::IMessage<obretix_wwS_BLACK_SMITH_ASCRIPTION> {
    /// <summary>
    /// One parser per type, created once and shared; its factory lambda hands each parse a fresh
    /// empty instance, which the stream overload of MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_BLACK_SMITH_ASCRIPTION> _parser = new pb::MessageParser<obretix_wwS_BLACK_SMITH_ASCRIPTION>(() => new obretix_wwS_BLACK_SMITH_ASCRIPTION());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BLACK_SMITH_ASCRIPTION> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by list position 12, so this message must stay at that index in
      // the file descriptor's MessageTypes; ToString and any reflection-based code read field
      // names from it.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code holding only an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_ASCRIPTION() {
    }

    /// <summary>
    /// Every field is a plain int, so copying the backing fields gives a fully independent
    /// instance; `: this()` runs the empty constructor first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_ASCRIPTION(obretix_wwS_BLACK_SMITH_ASCRIPTION other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      ascriptionID_ = other.ascriptionID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_ASCRIPTION Clone() {
      // Later edits to the returned copy do not touch this instance, because the copy constructor
      // duplicates values.
      return new obretix_wwS_BLACK_SMITH_ASCRIPTION(this);
    }

    /// <summary>Field number for the "PlayerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, and 0 doubles as "not sent": WriteTo and CalculateSize skip it, and a parsed
    /// message that lacked field 1 reads back 0.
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

    /// <summary>Field number for the "AscriptionID" field.</summary>
    public const int AscriptionIDFieldNumber = 3;
    private int ascriptionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AscriptionID {
      get { return ascriptionID_; }
      set {
        ascriptionID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for null or for any other type, and the typed overload answers
      // null with false.
      return Equals(other as obretix_wwS_BLACK_SMITH_ASCRIPTION);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BLACK_SMITH_ASCRIPTION other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A reference to itself returns true at once without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is purely by value, so a parsed instance and one built in code with the same
      // three ints are equal.
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      if (AscriptionID != other.AscriptionID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero field's hash, which for an int is the value itself.
      // For example, PlayerBackpackID 5, Location 3 and AscriptionID 0 give 1^5^3 = 7. Equal
      // instances always hash alike, because both ignore the same zero fields.
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      if (AscriptionID != 0) hash ^= AscriptionID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders JSON-style text through the descriptor for logs and debugging; it is not the wire
      // encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in field-number order and only when nonzero. Each tag is (field number << 3)
      // | 0, the varint wire type, so 8, 16 and 24 mark fields 1, 2 and 3.
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        // A negative value is sign-extended to 64 bits and takes ten varint bytes.
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
      if (AscriptionID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AscriptionID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo. Each present field costs one tag byte, since all
      // tags are below 128, plus its varint. For example, PlayerBackpackID 300 with the rest 0
      // gives 1 + 2 = 3, and Location -1 would add 1 + 10.
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      if (AscriptionID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AscriptionID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BLACK_SMITH_ASCRIPTION other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can never reset a field to 0; assign the
      // property directly to clear it.
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      if (other.AscriptionID != 0) {
        AscriptionID = other.AscriptionID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited block, and
      // that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not matched below is skipped and not kept, so re-serializing drops it. This
          // includes a known field number arriving with another wire type.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // When a field number repeats in the input, each read overwrites the last, so the
            // final occurrence wins.
            PlayerBackpackID = input.ReadInt32();
            break;
          }
          case 16: {
            Location = input.ReadInt32();
            break;
          }
          case 24: {
            AscriptionID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two int fields, PlayerBackpackID as field 1 and Location as field 2, with no third field.
  /// Encoding, equality and merge rules match the three-field types.
  /// </summary>
  public sealed class obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR : pb::IMessage<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR> {
    private static readonly pb::MessageParser<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR> _parser = new pb::MessageParser<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR>(() => new obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Bound to position 13 of the same MessageTypes list.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR() {
    }

    /// <summary>
    /// Copies both ints; the result shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR(obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR Clone() {
      return new obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR other) {
      // A null argument, or a mismatched type converted to null by the object overload, compares
      // unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR lets equal values cancel. For example, PlayerBackpackID 2 and Location 2 give 1^2^2 =
      // 1, the same as an all-zero instance, and Equals still separates them.
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 and 16 only; an all-zero instance writes nothing.
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, PlayerBackpackID 1 and Location 0 gives 1 + 1 = 2 bytes; an all-zero instance
      // gives 0, matching the empty output of WriteTo.
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR other) {
      // Ignores null; otherwise copies only the nonzero fields of the source.
      if (other == null) {
        return;
      }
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
      // Reading stops when ReadTag reports 0 for end of data.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // A field 3, tag 24, sent in the three-field layout arrives here and is skipped, so
          // AscriptionID is silently lost when those bytes are parsed as this type.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A later occurrence of tag 8 replaces an earlier one.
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
  /// Three int fields with the same numbers and wire types as obretix_wwS_BLACK_SMITH_ASCRIPTION.
  /// The two types parse each other's bytes, and only Descriptor and the type itself distinguish
  /// them.
  /// </summary>
  public sealed class obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR : pb::IMessage<obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR> {
    private static readonly pb::MessageParser<obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR> _parser = new pb::MessageParser<obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR>(() => new obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Bound to position 14 of the same MessageTypes list.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR(obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR other) : this() {
      // Copies all three ints; Clone builds on this.
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      ascriptionID_ = other.ascriptionID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR Clone() {
      return new obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR(this);
    }

    /// <summary>Field number for the "PlayerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    /// <summary>
    /// A stored 0 is never written to the wire, so a 0 set here arrives at the other side as
    /// absent.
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

    /// <summary>Field number for the "AscriptionID" field.</summary>
    public const int AscriptionIDFieldNumber = 3;
    private int ascriptionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AscriptionID {
      get { return ascriptionID_; }
      set {
        ascriptionID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in number order and stops at the first mismatch.
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      if (AscriptionID != other.AscriptionID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields add nothing to the hash. For example, AscriptionID 4 alone gives 1^4 = 5.
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      if (AscriptionID != 0) hash ^= AscriptionID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits tags 8, 16 and 24 in ascending order, each followed by its varint, skipping zeros.
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
      if (AscriptionID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AscriptionID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, all three fields set to 1 gives 3 × (1 + 1) = 6 bytes, which is what WriteTo
      // then writes.
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      if (AscriptionID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AscriptionID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR other) {
      // With a null source nothing changes.
      if (other == null) {
        return;
      }
      // A zero in the source keeps this instance's current value instead of clearing it.
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      if (other.AscriptionID != 0) {
        AscriptionID = other.AscriptionID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Consumes tags until the input is exhausted; when reached through Parser, the fields start
      // from the defaults of a fresh instance.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags are skipped by their wire type and not retained.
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
            // A repeated tag 24 keeps only the last AscriptionID read.
            AscriptionID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two int fields, PlayerBackpackID as field 1 and Location as field 2, with the same layout as
  /// obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR, so bytes of either type parse as the other.
  /// </summary>
  public sealed class obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL : pb::IMessage<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL> {
    private static readonly pb::MessageParser<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL> _parser = new pb::MessageParser<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL>(() => new obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Bound to position 15 of the same MessageTypes list.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL(obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL other) : this() {
      // Copies the two ints into the new instance.
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL Clone() {
      return new obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Value comparison over both fields, after the null and same-reference checks.
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same XOR scheme, starting from 1. For example, PlayerBackpackID 6 and Location 0 give 1^6
      // = 7.
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nonzero fields only, tag 8 before tag 16.
      if (PlayerBackpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs its tag byte plus its varint length. For example, Location 128
      // alone gives 1 + 2 = 3 bytes.
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL other) {
      // A null source is a no-op.
      if (other == null) {
        return;
      }
      // Nonzero source values overwrite; zeros leave the current value in place.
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
      // Loops until ReadTag returns 0, meaning no more input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including any tag 24, are skipped and discarded.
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

  #endregion

}

#endregion Designer generated code
