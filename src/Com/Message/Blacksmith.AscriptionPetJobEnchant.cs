/*
 * Declares five Google.Protobuf message classes, each holding two or three int32 fields numbered
 * from 1 upward. In each class a static parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), while WriteTo and CalculateSize serialise the same fields and must
 * agree on exactly which bytes are written. A field equal to 0 counts as unset everywhere: it is
 * not written, not counted in the size, not mixed into the hash and not copied by MergeFrom of
 * another instance. Instances share no state; the only static members are each class's parser and
 * its descriptor lookup.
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
    /// Message with three int32 fields, PlayerBackpackID (1), Location (2) and AscriptionID (3).
    /// All three start at 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL : pb::IMessage<obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL>
	{
	  /// <summary>
	  /// Shared by every caller of Parser. The factory lambda gives each parse a fresh instance, so
	  /// parsed results start with every field at 0 before the input is read.
	  /// </summary>
	  private static readonly pb::MessageParser<obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL> _parser = new pb::MessageParser<obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL>(() => new obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL());
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		// Picks this message's descriptor by position from the Blacksmith reflection descriptor's
		// MessageTypes list. The five classes here use positions 16 to 20 in the order they
		// appear, so the index is tied to the message's place in that list.
		get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[16]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		// Explicit IMessage implementation, so code holding only the interface gets the same
		// descriptor as the static property.
		get { return Descriptor; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL(obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL other) : this() {
		// Every field is an int, so this copy shares nothing with the source. A field added to the
		// class must also be copied here, or Clone will silently lose it.
		playerBackpackID_ = other.playerBackpackID_;
		location_ = other.location_;
		ascriptionID_ = other.ascriptionID_;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL Clone() {
		// Deep copy by way of the copy constructor above.
		return new obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL(this);
	  }

	  /// <summary>Field number for the "playerBackpackID" field.</summary>
	  public const int PlayerBackpackIDFieldNumber = 1;
	  /// <summary>
	  /// Backing field for PlayerBackpackID. Its default of 0 is what WriteTo, CalculateSize and
	  /// MergeFrom treat as absent.
	  /// </summary>
	  private int playerBackpackID_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int PlayerBackpackID {
		get { return playerBackpackID_; }
		set {
		  playerBackpackID_ = value;
		}
	  }

	  /// <summary>Field number for the "location" field.</summary>
	  public const int LocationFieldNumber = 2;
	  private int location_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int Location {
		get { return location_; }
		set {
		  location_ = value;
		}
	  }

	  /// <summary>Field number for the "ascriptionID" field.</summary>
	  public const int AscriptionIDFieldNumber = 3;
	  private int ascriptionID_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int AscriptionID {
		get { return ascriptionID_; }
		set {
		  ascriptionID_ = value;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override bool Equals(object other) {
		// The as-cast yields null for any other type, so this returns false. That includes a
		// different message class that happens to hold the same field values.
		return Equals(other as obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL other) {
		if (ReferenceEquals(other, null)) {
		  return false;
		}
		if (ReferenceEquals(other, this)) {
		  return true;
		}
		// Fields are compared in number order, and the method returns false at the first mismatch.
		if (PlayerBackpackID != other.PlayerBackpackID) return false;
		if (Location != other.Location) return false;
		if (AscriptionID != other.AscriptionID) return false;
		return true;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override int GetHashCode() {
		// Starts at 1 and XORs in each nonzero field; int hash codes are the values themselves.
		// For example, 5, 3 and 0 give 1^5^3 = 7. Swapping the first two values also gives 7,
		// because XOR ignores order.
		int hash = 1;
		if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
		if (Location != 0) hash ^= Location.GetHashCode();
		if (AscriptionID != 0) hash ^= AscriptionID.GetHashCode();
		return hash;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override string ToString() {
		return pb::JsonFormatter.ToDiagnosticString(this);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void WriteTo(pb::CodedOutputStream output) {
		// Fields are written in number order, and zeros are skipped. For example, PlayerBackpackID
		// 5, Location 0 and AscriptionID 2 produce the bytes 08 05 18 02.
		if (PlayerBackpackID != 0) {
		  // Tag 8 is field 1 shifted left three bits, combined with varint wire type 0.
		  output.WriteRawTag(8);
		  // WriteInt32 sign-extends negative values, so any negative number takes a 10-byte
		  // varint.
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

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		// Has to count exactly the fields WriteTo writes. For the example above, that is 2 + 2 = 4
		// bytes.
		int size = 0;
		if (PlayerBackpackID != 0) {
		  // The 1 covers the one-byte tag, since tags for fields 1 to 15 fit in one byte. The
		  // varint itself is 1 byte up to 127, 2 bytes for 300 and 10 bytes for any negative
		  // value.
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

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL other) {
		// Merging null leaves this instance unchanged.
		if (other == null) {
		  return;
		}
		// Only nonzero values overwrite, so a merge can never reset a field back to 0. If Location
		// is 4 here and 0 in other, it stays 4.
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

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// ReadTag returns 0 at the end of input, which stops the loop. Fields are not cleared
		// first, so values missing from the input keep their current contents. If a tag appears
		// twice, the last value wins.
		while ((tag = input.ReadTag()) != 0) {
		  switch(tag) {
			default:
			  // Also catches a known field number sent with another wire type. Tag 10, for
			  // instance, is field 1 as length-delimited, and it is skipped rather than read.
			  input.SkipLastField();
			  break;
			case 8: {
			  // Reads the varint back as int32, which recovers negative values that were written
			  // in the 10-byte form.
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
    /// Fields 1 and 2 only, with the same numbers and types as the first two fields of
    /// obretix_wwS_BLACK_SMITH_PET_CHANGEJOB. Bytes from this message parse as that one with
    /// PetChangeJobLevel 0. Bytes from that one parse here with field 3 skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class obretix_wwC_BLACK_SMITH_PET_CHANGEJOB : pb::IMessage<obretix_wwC_BLACK_SMITH_PET_CHANGEJOB>
	{
	  /// <summary>
	  /// Same pattern as the other parsers: one static instance whose factory hands each parse an
	  /// empty message.
	  /// </summary>
	  private static readonly pb::MessageParser<obretix_wwC_BLACK_SMITH_PET_CHANGEJOB> _parser = new pb::MessageParser<obretix_wwC_BLACK_SMITH_PET_CHANGEJOB>(() => new obretix_wwC_BLACK_SMITH_PET_CHANGEJOB());
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<obretix_wwC_BLACK_SMITH_PET_CHANGEJOB> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		// Position 17 in the Blacksmith descriptor's MessageTypes list, directly after
		// obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL.
		get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[17]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwC_BLACK_SMITH_PET_CHANGEJOB() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwC_BLACK_SMITH_PET_CHANGEJOB(obretix_wwC_BLACK_SMITH_PET_CHANGEJOB other) : this() {
		// Copies both int fields, so the clone is independent of the source.
		playerBackpackID_ = other.playerBackpackID_;
		location_ = other.location_;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwC_BLACK_SMITH_PET_CHANGEJOB Clone() {
		return new obretix_wwC_BLACK_SMITH_PET_CHANGEJOB(this);
	  }

	  /// <summary>Field number for the "playerBackpackID" field.</summary>
	  public const int PlayerBackpackIDFieldNumber = 1;
	  private int playerBackpackID_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int PlayerBackpackID {
		get { return playerBackpackID_; }
		set {
		  playerBackpackID_ = value;
		}
	  }

	  /// <summary>Field number for the "location" field.</summary>
	  public const int LocationFieldNumber = 2;
	  private int location_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int Location {
		get { return location_; }
		set {
		  location_ = value;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override bool Equals(object other) {
		// Comparing this class with obretix_wwS_BLACK_SMITH_PET_CHANGEJOB returns false even when
		// fields 1 and 2 match, because the cast yields null.
		return Equals(other as obretix_wwC_BLACK_SMITH_PET_CHANGEJOB);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(obretix_wwC_BLACK_SMITH_PET_CHANGEJOB other) {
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

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override int GetHashCode() {
		// Example: PlayerBackpackID 6 and Location 2 give 1^6^2 = 5. The values 2 and 6 in the
		// other order give the same hash.
		int hash = 1;
		if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
		if (Location != 0) hash ^= Location.GetHashCode();
		return hash;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override string ToString() {
		return pb::JsonFormatter.ToDiagnosticString(this);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void WriteTo(pb::CodedOutputStream output) {
		// Writes at most two fields, with tags 8 and 16. An instance whose fields are both 0
		// serialises to zero bytes.
		if (PlayerBackpackID != 0) {
		  output.WriteRawTag(8);
		  output.WriteInt32(PlayerBackpackID);
		}
		if (Location != 0) {
		  output.WriteRawTag(16);
		  output.WriteInt32(Location);
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		int size = 0;
		if (PlayerBackpackID != 0) {
		  // Mirrors WriteTo one field at a time. PlayerBackpackID 300 with Location 0 comes to 1 +
		  // 2 = 3 bytes.
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
		}
		if (Location != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
		}
		return size;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(obretix_wwC_BLACK_SMITH_PET_CHANGEJOB other) {
		// A null argument returns at once without changing anything.
		if (other == null) {
		  return;
		}
		// As in the other classes, a 0 in the source never replaces a value already set here.
		if (other.PlayerBackpackID != 0) {
		  PlayerBackpackID = other.PlayerBackpackID;
		}
		if (other.Location != 0) {
		  Location = other.Location;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// Loops until ReadTag reports end of input with 0. Unrecognised tags reach the default
		// branch.
		while ((tag = input.ReadTag()) != 0) {
		  switch(tag) {
			default:
			  // Unknown fields, such as field 3 from the matching obretix_wwS_ message, are dropped
			  // here.
			  input.SkipLastField();
			  break;
			// Field 1 with varint wire type; 16 below is field 2.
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
    /// Message with PlayerBackpackID (1), Location (2) and PetChangeJobLevel (3), all int32 and all
    /// 0 by default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class obretix_wwS_BLACK_SMITH_PET_CHANGEJOB : pb::IMessage<obretix_wwS_BLACK_SMITH_PET_CHANGEJOB>
	{
	  private static readonly pb::MessageParser<obretix_wwS_BLACK_SMITH_PET_CHANGEJOB> _parser = new pb::MessageParser<obretix_wwS_BLACK_SMITH_PET_CHANGEJOB>(() => new obretix_wwS_BLACK_SMITH_PET_CHANGEJOB());
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<obretix_wwS_BLACK_SMITH_PET_CHANGEJOB> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		// Position 18 in the Blacksmith descriptor's MessageTypes list.
		get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[18]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwS_BLACK_SMITH_PET_CHANGEJOB() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwS_BLACK_SMITH_PET_CHANGEJOB(obretix_wwS_BLACK_SMITH_PET_CHANGEJOB other) : this() {
		playerBackpackID_ = other.playerBackpackID_;
		location_ = other.location_;
		// The third field has to be copied here too, or Clone would reset PetChangeJobLevel to 0.
		petChangeJobLevel_ = other.petChangeJobLevel_;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwS_BLACK_SMITH_PET_CHANGEJOB Clone() {
		return new obretix_wwS_BLACK_SMITH_PET_CHANGEJOB(this);
	  }

	  /// <summary>Field number for the "playerBackpackID" field.</summary>
	  public const int PlayerBackpackIDFieldNumber = 1;
	  private int playerBackpackID_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int PlayerBackpackID {
		get { return playerBackpackID_; }
		set {
		  playerBackpackID_ = value;
		}
	  }

	  /// <summary>Field number for the "location" field.</summary>
	  public const int LocationFieldNumber = 2;
	  private int location_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int Location {
		get { return location_; }
		set {
		  location_ = value;
		}
	  }

	  /// <summary>Field number for the "petChangeJobLevel" field.</summary>
	  public const int PetChangeJobLevelFieldNumber = 3;
	  /// <summary>
	  /// Backing field for PetChangeJobLevel, field 3. A value of 0 is not written to the wire.
	  /// </summary>
	  private int petChangeJobLevel_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int PetChangeJobLevel {
		get { return petChangeJobLevel_; }
		set {
		  petChangeJobLevel_ = value;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override bool Equals(object other) {
		// Returns false for null and for any other type, including
		// obretix_wwC_BLACK_SMITH_PET_CHANGEJOB.
		return Equals(other as obretix_wwS_BLACK_SMITH_PET_CHANGEJOB);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(obretix_wwS_BLACK_SMITH_PET_CHANGEJOB other) {
		if (ReferenceEquals(other, null)) {
		  return false;
		}
		if (ReferenceEquals(other, this)) {
		  return true;
		}
		if (PlayerBackpackID != other.PlayerBackpackID) return false;
		if (Location != other.Location) return false;
		if (PetChangeJobLevel != other.PetChangeJobLevel) return false;
		return true;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override int GetHashCode() {
		// Example: 4, 0 and 9 give 1^4^9 = 12. The zero field is skipped, which leaves the result
		// unchanged anyway.
		int hash = 1;
		if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
		if (Location != 0) hash ^= Location.GetHashCode();
		if (PetChangeJobLevel != 0) hash ^= PetChangeJobLevel.GetHashCode();
		return hash;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override string ToString() {
		return pb::JsonFormatter.ToDiagnosticString(this);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void WriteTo(pb::CodedOutputStream output) {
		if (PlayerBackpackID != 0) {
		  output.WriteRawTag(8);
		  output.WriteInt32(PlayerBackpackID);
		}
		if (Location != 0) {
		  output.WriteRawTag(16);
		  output.WriteInt32(Location);
		}
		// Tag 24 is field 3 shifted left three bits, combined with varint wire type 0. It is
		// written last, after tags 8 and 16.
		if (PetChangeJobLevel != 0) {
		  output.WriteRawTag(24);
		  output.WriteInt32(PetChangeJobLevel);
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		int size = 0;
		if (PlayerBackpackID != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
		}
		if (Location != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
		}
		// Adds 1 + 1 = 2 bytes for a PetChangeJobLevel from 1 to 127, and 11 bytes for a negative
		// one.
		if (PetChangeJobLevel != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(PetChangeJobLevel);
		}
		return size;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(obretix_wwS_BLACK_SMITH_PET_CHANGEJOB other) {
		if (other == null) {
		  return;
		}
		if (other.PlayerBackpackID != 0) {
		  PlayerBackpackID = other.PlayerBackpackID;
		}
		if (other.Location != 0) {
		  Location = other.Location;
		}
		// A PetChangeJobLevel of 0 in the source leaves this instance's level unchanged.
		if (other.PetChangeJobLevel != 0) {
		  PetChangeJobLevel = other.PetChangeJobLevel;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// Reading stops when ReadTag returns 0. Fields missing from the input keep whatever value
		// this instance already held.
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
			// Field 3, read as a varint. When input written by
			// obretix_wwC_BLACK_SMITH_PET_CHANGEJOB is parsed here, this case is never reached.
			case 24: {
			  PetChangeJobLevel = input.ReadInt32();
			  break;
			}
		  }
		}
	  }

	}

    /// <summary>
    /// Fields 1 and 2 only, laid out like the first two fields of obretix_wwS_BLACK_SMITH_ENCHANT.
    /// Either message's bytes parse as the other, with EnchantLevel read as 0 or skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class obretix_wwC_BLACK_SMITH_ENCHANT : pb::IMessage<obretix_wwC_BLACK_SMITH_ENCHANT>
	{
	  /// <summary>
	  /// Static parser; each parse starts from a new instance with both fields 0.
	  /// </summary>
	  private static readonly pb::MessageParser<obretix_wwC_BLACK_SMITH_ENCHANT> _parser = new pb::MessageParser<obretix_wwC_BLACK_SMITH_ENCHANT>(() => new obretix_wwC_BLACK_SMITH_ENCHANT());
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<obretix_wwC_BLACK_SMITH_ENCHANT> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		// Position 19 in the Blacksmith descriptor's MessageTypes list.
		get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[19]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwC_BLACK_SMITH_ENCHANT() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwC_BLACK_SMITH_ENCHANT(obretix_wwC_BLACK_SMITH_ENCHANT other) : this() {
		playerBackpackID_ = other.playerBackpackID_;
		location_ = other.location_;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwC_BLACK_SMITH_ENCHANT Clone() {
		return new obretix_wwC_BLACK_SMITH_ENCHANT(this);
	  }

	  /// <summary>Field number for the "playerBackpackID" field.</summary>
	  public const int PlayerBackpackIDFieldNumber = 1;
	  private int playerBackpackID_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int PlayerBackpackID {
		get { return playerBackpackID_; }
		set {
		  playerBackpackID_ = value;
		}
	  }

	  /// <summary>Field number for the "location" field.</summary>
	  public const int LocationFieldNumber = 2;
	  private int location_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int Location {
		get { return location_; }
		set {
		  location_ = value;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override bool Equals(object other) {
		// A null reference or an instance of any other type, obretix_wwS_BLACK_SMITH_ENCHANT
		// included, yields false.
		return Equals(other as obretix_wwC_BLACK_SMITH_ENCHANT);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(obretix_wwC_BLACK_SMITH_ENCHANT other) {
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

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override int GetHashCode() {
		// XOR of 1 with each nonzero field. PlayerBackpackID 3 and Location 0 give 1^3 = 2.
		int hash = 1;
		if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
		if (Location != 0) hash ^= Location.GetHashCode();
		return hash;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override string ToString() {
		return pb::JsonFormatter.ToDiagnosticString(this);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void WriteTo(pb::CodedOutputStream output) {
		// Uses the same tags 8 and 16 as the first two fields of the other classes in this file.
		if (PlayerBackpackID != 0) {
		  output.WriteRawTag(8);
		  output.WriteInt32(PlayerBackpackID);
		}
		if (Location != 0) {
		  output.WriteRawTag(16);
		  output.WriteInt32(Location);
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		int size = 0;
		// Each nonzero field costs one tag byte plus its varint length, matching WriteTo.
		if (PlayerBackpackID != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
		}
		if (Location != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
		}
		return size;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(obretix_wwC_BLACK_SMITH_ENCHANT other) {
		if (other == null) {
		  return;
		}
		// Copies only nonzero values, and a null argument is ignored.
		if (other.PlayerBackpackID != 0) {
		  PlayerBackpackID = other.PlayerBackpackID;
		}
		if (other.Location != 0) {
		  Location = other.Location;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// The read loop ends when ReadTag returns 0. A field 3 written by
		// obretix_wwS_BLACK_SMITH_ENCHANT lands in the default branch and is skipped.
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
		  }
		}
	  }

	}

    /// <summary>
    /// Message with PlayerBackpackID (1), Location (2) and EnchantLevel (3), all int32 and all 0 by
    /// default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class obretix_wwS_BLACK_SMITH_ENCHANT : pb::IMessage<obretix_wwS_BLACK_SMITH_ENCHANT>
	{
	  private static readonly pb::MessageParser<obretix_wwS_BLACK_SMITH_ENCHANT> _parser = new pb::MessageParser<obretix_wwS_BLACK_SMITH_ENCHANT>(() => new obretix_wwS_BLACK_SMITH_ENCHANT());
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pb::MessageParser<obretix_wwS_BLACK_SMITH_ENCHANT> Parser { get { return _parser; } }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public static pbr::MessageDescriptor Descriptor {
		// Position 20 in the Blacksmith descriptor's MessageTypes list, the last of the five
		// classes here.
		get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[20]; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwS_BLACK_SMITH_ENCHANT() {
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwS_BLACK_SMITH_ENCHANT(obretix_wwS_BLACK_SMITH_ENCHANT other) : this() {
		playerBackpackID_ = other.playerBackpackID_;
		location_ = other.location_;
		// All three ints are copied, so the clone is fully separate from the source.
		enchantLevel_ = other.enchantLevel_;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public obretix_wwS_BLACK_SMITH_ENCHANT Clone() {
		return new obretix_wwS_BLACK_SMITH_ENCHANT(this);
	  }

	  /// <summary>Field number for the "playerBackpackID" field.</summary>
	  public const int PlayerBackpackIDFieldNumber = 1;
	  private int playerBackpackID_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int PlayerBackpackID {
		get { return playerBackpackID_; }
		set {
		  playerBackpackID_ = value;
		}
	  }

	  /// <summary>Field number for the "location" field.</summary>
	  public const int LocationFieldNumber = 2;
	  private int location_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int Location {
		get { return location_; }
		set {
		  location_ = value;
		}
	  }

	  /// <summary>Field number for the "enchantLevel" field.</summary>
	  public const int EnchantLevelFieldNumber = 3;
	  /// <summary>
	  /// Backing field for EnchantLevel, field 3. Its 0 default is what gets left out of the wire
	  /// data.
	  /// </summary>
	  private int enchantLevel_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int EnchantLevel {
		get { return enchantLevel_; }
		set {
		  enchantLevel_ = value;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override bool Equals(object other) {
		return Equals(other as obretix_wwS_BLACK_SMITH_ENCHANT);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public bool Equals(obretix_wwS_BLACK_SMITH_ENCHANT other) {
		if (ReferenceEquals(other, null)) {
		  return false;
		}
		if (ReferenceEquals(other, this)) {
		  return true;
		}
		if (PlayerBackpackID != other.PlayerBackpackID) return false;
		if (Location != other.Location) return false;
		// A difference in EnchantLevel alone is enough to make two instances unequal.
		if (EnchantLevel != other.EnchantLevel) return false;
		return true;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override int GetHashCode() {
		// Example: 4, 0 and 9 give 1^4^9 = 12, so equal instances always produce equal hashes.
		int hash = 1;
		if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
		if (Location != 0) hash ^= Location.GetHashCode();
		if (EnchantLevel != 0) hash ^= EnchantLevel.GetHashCode();
		return hash;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public override string ToString() {
		return pb::JsonFormatter.ToDiagnosticString(this);
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void WriteTo(pb::CodedOutputStream output) {
		if (PlayerBackpackID != 0) {
		  output.WriteRawTag(8);
		  output.WriteInt32(PlayerBackpackID);
		}
		if (Location != 0) {
		  output.WriteRawTag(16);
		  output.WriteInt32(Location);
		}
		// Tag 24 carries field 3 as a varint. When EnchantLevel is 0, the output contains only
		// tags 8 and 16.
		if (EnchantLevel != 0) {
		  output.WriteRawTag(24);
		  output.WriteInt32(EnchantLevel);
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public int CalculateSize() {
		int size = 0;
		if (PlayerBackpackID != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
		}
		if (Location != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
		}
		// Must stay in step with the EnchantLevel branch of WriteTo. Level 300 adds 1 + 2 = 3
		// bytes.
		if (EnchantLevel != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnchantLevel);
		}
		return size;
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(obretix_wwS_BLACK_SMITH_ENCHANT other) {
		if (other == null) {
		  return;
		}
		if (other.PlayerBackpackID != 0) {
		  PlayerBackpackID = other.PlayerBackpackID;
		}
		if (other.Location != 0) {
		  Location = other.Location;
		}
		// If EnchantLevel is 3 here and 0 in other, it stays 3. If other has 5, it becomes 5.
		if (other.EnchantLevel != 0) {
		  EnchantLevel = other.EnchantLevel;
		}
	  }

	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	  public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// Values are read until ReadTag returns 0. Existing fields are kept unless the input
		// carries their tag.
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
			// Field 3; the last occurrence in the input decides EnchantLevel.
			case 24: {
			  EnchantLevel = input.ReadInt32();
			  break;
			}
		  }
		}
	  }

	}

#endregion

}

#endregion Designer generated code
