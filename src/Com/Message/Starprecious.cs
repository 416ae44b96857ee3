/*
 * Defines four protobuf message classes, each carrying two or three int32 fields, which are
 * serialized with WriteTo (sized first by CalculateSize) and rebuilt from bytes through Parser or
 * MergeFrom. Each class keeps its values in private fields behind plain setters, and every method
 * reads those same fields, so equality, hashing, size and wire output stay consistent with one
 * another. A field holding 0 is neither sized nor written, so after decoding a sent 0 cannot be
 * told apart from an absent field. Each class takes its Descriptor by a fixed index into
 * StarpreciousReflection, so that index must match the message order there.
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
  /// Carries three int32 values under field numbers 1, 2 and 3 and has no nested or repeated
  /// fields, so every member is a plain value.
  /// </summary>
  public sealed class obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE : pb::IMessage<obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE> {

    /// <summary>
    /// The factory hands the parser a fresh instance with every field at 0, which the parser then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private readonly static pb::MessageParser<obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE> _parser = new pb::MessageParser<obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE>(() => new obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE());
    public static pb::MessageParser<obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is positional: reordering the message types in StarpreciousReflection would give
      // this class another message's descriptor.
      get { return global::Com.Message.StarpreciousReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE() {
    }

    /// <summary>
    /// Copies the backing fields directly rather than through the setters; since all three are int,
    /// the clone shares no state with the source.
    /// </summary>
    public obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE(obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE other) : this() {
      playerStarpreciousID_ = other.playerStarpreciousID_;
      pos_ = other.pos_;
      targetItemID_ = other.targetItemID_;
    }

    public obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE Clone() {
      return new obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE(this);
    }

    /// <summary>Field number for the "PlayerStarpreciousID" field.</summary>
    public const int PlayerStarpreciousIDFieldNumber = 1;
    private int playerStarpreciousID_;
    public int PlayerStarpreciousID {
      get { return playerStarpreciousID_; }
      set {
        playerStarpreciousID_ = value;
      }
    }

    /// <summary>Field number for the "Pos" field.</summary>
    public const int PosFieldNumber = 2;
    private int pos_;
    public int Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "TargetItemID" field.</summary>
    public const int TargetItemIDFieldNumber = 3;
    private int targetItemID_;
    public int TargetItemID {
      get { return targetItemID_; }
      set {
        targetItemID_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for any other type, so a non-matching object reaches the null check
    /// below and compares unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE);
    }

    public bool Equals(obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match; two instances built separately with the same values are equal
      // even though they are different objects.
      if (PlayerStarpreciousID != other.PlayerStarpreciousID) return false;
      if (Pos != other.Pos) return false;
      if (TargetItemID != other.TargetItemID) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero field; an int hashes to itself, so
      // PlayerStarpreciousID 5 and Pos 2 give 1^5=4, then 4^2=6. Zero fields are skipped, matching
      // how Equals treats 0 as just another value.
      int hash = 1;
      if (PlayerStarpreciousID != 0) hash ^= PlayerStarpreciousID.GetHashCode();
      if (Pos != 0) hash ^= Pos.GetHashCode();
      if (TargetItemID != 0) hash ^= TargetItemID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is the field number shifted left three bits with wire type 0 (varint):
    /// 1&lt;&lt;3=8, 2&lt;&lt;3=16, 3&lt;&lt;3=24. Fields are written in field-number order and
    /// zeros are left out.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerStarpreciousID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerStarpreciousID);
      }
      if (Pos != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pos);
      }
      if (TargetItemID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TargetItemID);
      }
    }

    /// <summary>
    /// Each present field costs one tag byte plus its varint length, so a value of 300 (two varint
    /// bytes) adds 3 and a negative value, sign-extended to ten bytes, adds 11. The zero checks
    /// must stay identical to WriteTo, or the computed size would disagree with the bytes written.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (PlayerStarpreciousID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerStarpreciousID);
      }
      if (Pos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
      }
      if (TargetItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetItemID);
      }
      return size;
    }

    /// <summary>
    /// Only nonzero values in other overwrite this instance, so a merge can never reset a field
    /// back to 0; a null other leaves everything unchanged.
    /// </summary>
    public void MergeFrom(obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE other) {
      if (other == null) {
        return;
      }
      if (other.PlayerStarpreciousID != 0) {
        PlayerStarpreciousID = other.PlayerStarpreciousID;
      }
      if (other.Pos != 0) {
        Pos = other.Pos;
      }
      if (other.TargetItemID != 0) {
        TargetItemID = other.TargetItemID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop; if a tag repeats, each
      // read overwrites the last, so the final occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8, 16 and 24 are skipped and not stored, so re-serializing this
            // message drops them.
            input.SkipLastField();
            break;
          case 8: {
            PlayerStarpreciousID = input.ReadInt32();
            break;
          }
          case 16: {
            Pos = input.ReadInt32();
            break;
          }
          case 24: {
            TargetItemID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same wire shape as the class above (int32 fields 1, 2 and 3 with tags 8, 16 and 24) but with
  /// its own property names and descriptor, so bytes from one parse into the other without error.
  /// </summary>
  public sealed class obretix_wwC_INLAY_STAR_PRECIOUS : pb::IMessage<obretix_wwC_INLAY_STAR_PRECIOUS> {

    private readonly static pb::MessageParser<obretix_wwC_INLAY_STAR_PRECIOUS> _parser = new pb::MessageParser<obretix_wwC_INLAY_STAR_PRECIOUS>(() => new obretix_wwC_INLAY_STAR_PRECIOUS());
    public static pb::MessageParser<obretix_wwC_INLAY_STAR_PRECIOUS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 ties this class to the seventh message type in StarpreciousReflection.
      get { return global::Com.Message.StarpreciousReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwC_INLAY_STAR_PRECIOUS() {
    }

    /// <summary>
    /// Field-by-field copy of three ints; Clone below relies on it and returns an instance that is
    /// equal but independent.
    /// </summary>
    public obretix_wwC_INLAY_STAR_PRECIOUS(obretix_wwC_INLAY_STAR_PRECIOUS other) : this() {
      playerStarpreciousID_ = other.playerStarpreciousID_;
      spPos_ = other.spPos_;
      palyerBackBagID_ = other.palyerBackBagID_;
    }

    public obretix_wwC_INLAY_STAR_PRECIOUS Clone() {
      return new obretix_wwC_INLAY_STAR_PRECIOUS(this);
    }

    /// <summary>Field number for the "PlayerStarpreciousID" field.</summary>
    public const int PlayerStarpreciousIDFieldNumber = 1;
    private int playerStarpreciousID_;
    public int PlayerStarpreciousID {
      get { return playerStarpreciousID_; }
      set {
        playerStarpreciousID_ = value;
      }
    }

    /// <summary>Field number for the "SpPos" field.</summary>
    public const int SpPosFieldNumber = 2;
    private int spPos_;
    public int SpPos {
      get { return spPos_; }
      set {
        spPos_ = value;
      }
    }

    /// <summary>Field number for the "PalyerBackBagID" field.</summary>
    public const int PalyerBackBagIDFieldNumber = 3;
    private int palyerBackBagID_;
    public int PalyerBackBagID {
      get { return palyerBackBagID_; }
      set {
        palyerBackBagID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_INLAY_STAR_PRECIOUS);
    }

    /// <summary>
    /// Reference identity is checked first as a shortcut; otherwise the result depends only on the
    /// three int values.
    /// </summary>
    public bool Equals(obretix_wwC_INLAY_STAR_PRECIOUS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerStarpreciousID != other.PlayerStarpreciousID) return false;
      if (SpPos != other.SpPos) return false;
      if (PalyerBackBagID != other.PalyerBackBagID) return false;
      return true;
    }

    public override int GetHashCode() {
      // Uses the same XOR scheme, so SpPos 3 and PalyerBackBagID 3 together cancel out: 1^3^3=1,
      // the same hash as an empty message.
      int hash = 1;
      if (PlayerStarpreciousID != 0) hash ^= PlayerStarpreciousID.GetHashCode();
      if (SpPos != 0) hash ^= SpPos.GetHashCode();
      if (PalyerBackBagID != 0) hash ^= PalyerBackBagID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writing into output advances its position; a message with all three fields at 0 writes
    /// nothing at all.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerStarpreciousID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerStarpreciousID);
      }
      if (SpPos != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SpPos);
      }
      if (PalyerBackBagID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PalyerBackBagID);
      }
    }

    /// <summary>
    /// An all-zero message sizes to 0, matching the empty output of WriteTo.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (PlayerStarpreciousID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerStarpreciousID);
      }
      if (SpPos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpPos);
      }
      if (PalyerBackBagID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PalyerBackBagID);
      }
      return size;
    }

    /// <summary>
    /// Nonzero fields of other replace the current values, while zeros leave the existing values in
    /// place.
    /// </summary>
    public void MergeFrom(obretix_wwC_INLAY_STAR_PRECIOUS other) {
      if (other == null) {
        return;
      }
      if (other.PlayerStarpreciousID != 0) {
        PlayerStarpreciousID = other.PlayerStarpreciousID;
      }
      if (other.SpPos != 0) {
        SpPos = other.SpPos;
      }
      if (other.PalyerBackBagID != 0) {
        PalyerBackBagID = other.PalyerBackBagID;
      }
    }

    /// <summary>
    /// The switch matches whole tags, so a field 1 value sent with a non-varint wire type (a tag
    /// other than 8) falls to the default branch and is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerStarpreciousID = input.ReadInt32();
            break;
          }
          case 16: {
            SpPos = input.ReadInt32();
            break;
          }
          case 24: {
            PalyerBackBagID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds int32 fields 1, 2 and 3 like the two classes above, with the third named ItemID; its
  /// encoding is byte-for-byte the same.
  /// </summary>
  public sealed class obretix_wwS_INLAY_STAR_PRECIOUS : pb::IMessage<obretix_wwS_INLAY_STAR_PRECIOUS> {

    private readonly static pb::MessageParser<obretix_wwS_INLAY_STAR_PRECIOUS> _parser = new pb::MessageParser<obretix_wwS_INLAY_STAR_PRECIOUS>(() => new obretix_wwS_INLAY_STAR_PRECIOUS());
    public static pb::MessageParser<obretix_wwS_INLAY_STAR_PRECIOUS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 selects this class's descriptor; this index is what reflection-based code such as
      // JsonFormatter uses to name its fields.
      get { return global::Com.Message.StarpreciousReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwS_INLAY_STAR_PRECIOUS() {
    }

    /// <summary>
    /// Copying ints by value means later changes to either instance never show up in the other.
    /// </summary>
    public obretix_wwS_INLAY_STAR_PRECIOUS(obretix_wwS_INLAY_STAR_PRECIOUS other) : this() {
      playerStarpreciousID_ = other.playerStarpreciousID_;
      spPos_ = other.spPos_;
      itemID_ = other.itemID_;
    }

    public obretix_wwS_INLAY_STAR_PRECIOUS Clone() {
      return new obretix_wwS_INLAY_STAR_PRECIOUS(this);
    }

    /// <summary>Field number for the "PlayerStarpreciousID" field.</summary>
    public const int PlayerStarpreciousIDFieldNumber = 1;
    private int playerStarpreciousID_;
    public int PlayerStarpreciousID {
      get { return playerStarpreciousID_; }
      set {
        playerStarpreciousID_ = value;
      }
    }

    /// <summary>Field number for the "SpPos" field.</summary>
    public const int SpPosFieldNumber = 2;
    private int spPos_;
    public int SpPos {
      get { return spPos_; }
      set {
        spPos_ = value;
      }
    }

    /// <summary>Field number for the "ItemID" field.</summary>
    public const int ItemIDFieldNumber = 3;
    private int itemID_;
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_INLAY_STAR_PRECIOUS);
    }

    /// <summary>
    /// Two instances compare equal when PlayerStarpreciousID, SpPos and ItemID all match, whatever
    /// order they were set in.
    /// </summary>
    public bool Equals(obretix_wwS_INLAY_STAR_PRECIOUS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerStarpreciousID != other.PlayerStarpreciousID) return false;
      if (SpPos != other.SpPos) return false;
      if (ItemID != other.ItemID) return false;
      return true;
    }

    /// <summary>
    /// Equal instances always hash alike because both go through the same nonzero checks and XORs.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerStarpreciousID != 0) hash ^= PlayerStarpreciousID.GetHashCode();
      if (SpPos != 0) hash ^= SpPos.GetHashCode();
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      return hash;
    }

    /// <summary>
    /// The text comes from the protobuf JSON formatter, so its field names come from the descriptor
    /// rather than the C# property names.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A value of 1 in every field writes six bytes: 8,1,16,1,24,1.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerStarpreciousID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerStarpreciousID);
      }
      if (SpPos != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SpPos);
      }
      if (ItemID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemID);
      }
    }

    /// <summary>
    /// For the all-1 case the total is 3 × (1 + 1) = 6, matching the six bytes written above.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (PlayerStarpreciousID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerStarpreciousID);
      }
      if (SpPos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpPos);
      }
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
      }
      return size;
    }

    /// <summary>
    /// Merging a message whose ItemID is 0 keeps the current ItemID, so clearing a field needs the
    /// setter, not MergeFrom.
    /// </summary>
    public void MergeFrom(obretix_wwS_INLAY_STAR_PRECIOUS other) {
      if (other == null) {
        return;
      }
      if (other.PlayerStarpreciousID != 0) {
        PlayerStarpreciousID = other.PlayerStarpreciousID;
      }
      if (other.SpPos != 0) {
        SpPos = other.SpPos;
      }
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
    }

    /// <summary>
    /// Decoding applies field values in the order they arrive on the wire, not in field-number
    /// order.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerStarpreciousID = input.ReadInt32();
            break;
          }
          case 16: {
            SpPos = input.ReadInt32();
            break;
          }
          case 24: {
            ItemID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has only two fields, and Pos uses field number 3, so its tag is 24; no field 2 exists in this
  /// class.
  /// </summary>
  public sealed class obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR : pb::IMessage<obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR> {

    private readonly static pb::MessageParser<obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR> _parser = new pb::MessageParser<obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR>(() => new obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR());
    public static pb::MessageParser<obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 8 is the last of the four indexes taken from StarpreciousReflection in this
      // namespace.
      get { return global::Com.Message.StarpreciousReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR() {
    }

    /// <summary>
    /// Copies both ints; no other state exists to carry over.
    /// </summary>
    public obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR(obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR other) : this() {
      playerStarpreciousID_ = other.playerStarpreciousID_;
      pos_ = other.pos_;
    }

    public obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR Clone() {
      return new obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR(this);
    }

    /// <summary>Field number for the "PlayerStarpreciousID" field.</summary>
    public const int PlayerStarpreciousIDFieldNumber = 1;
    private int playerStarpreciousID_;
    public int PlayerStarpreciousID {
      get { return playerStarpreciousID_; }
      set {
        playerStarpreciousID_ = value;
      }
    }

    /// <summary>Field number for the "Pos" field.</summary>
    public const int PosFieldNumber = 3;
    private int pos_;
    public int Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR);
    }

    public bool Equals(obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerStarpreciousID != other.PlayerStarpreciousID) return false;
      if (Pos != other.Pos) return false;
      return true;
    }

    /// <summary>
    /// With PlayerStarpreciousID 4 and Pos 0, only the first field is mixed in: 1^4=5.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerStarpreciousID != 0) hash ^= PlayerStarpreciousID.GetHashCode();
      if (Pos != 0) hash ^= Pos.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Field number 3 shifts to tag 24 (3&lt;&lt;3), so Pos is written with the same tag used for
    /// the third field of the other classes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerStarpreciousID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerStarpreciousID);
      }
      if (Pos != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Pos);
      }
    }

    /// <summary>
    /// Two optional fields of at most 11 bytes each keep this size at or below 22.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (PlayerStarpreciousID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerStarpreciousID);
      }
      if (Pos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
      }
      return size;
    }

    /// <summary>
    /// A null other returns early; otherwise each nonzero field replaces the local value.
    /// </summary>
    public void MergeFrom(obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR other) {
      if (other == null) {
        return;
      }
      if (other.PlayerStarpreciousID != 0) {
        PlayerStarpreciousID = other.PlayerStarpreciousID;
      }
      if (other.Pos != 0) {
        Pos = other.Pos;
      }
    }

    /// <summary>
    /// A tag-16 field, which the other classes read as their second field, is not recognized here
    /// and is skipped by the default branch.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerStarpreciousID = input.ReadInt32();
            break;
          }
          // Only tag 24 fills Pos, so data written by the first class above would put its third
          // field here.
          case 24: {
            Pos = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
