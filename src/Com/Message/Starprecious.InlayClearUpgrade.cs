/*
 * Defines four protobuf message types, each a flat set of 32-bit integer fields with a shared
 * static parser, a descriptor looked up by position in StarpreciousReflection, value equality, and
 * hand-unrolled wire encoding and decoding. To send a message, CalculateSize sizes the buffer and
 * WriteTo then emits each nonzero field as a one-byte tag followed by a varint. To receive one,
 * Parser builds an empty instance and fills it through MergeFrom(CodedInputStream). Zero is both
 * the default and the "absent" value: zero fields are never written, never merged over a set
 * value, and add nothing to the hash.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {

  #region Messages
  /// <summary>
  /// Carries three int32 fields numbered 1 to 3. The wire tags 8, 16 and 24 are the field number
  /// times eight plus wire type 0 (varint), e.g. field 3 gives 3*8+0 = 24.
  /// </summary>
  public sealed class obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR : pb::IMessage<obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR> {
    /// <summary>
    /// One parser is shared by all callers. Its factory returns a fresh empty instance for each
    /// parse, so parsed messages never alias one another.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR> _parser = new pb::MessageParser<obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR>(() => new obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR(obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR other) : this() {
      playerStarpreciousID_ = other.playerStarpreciousID_;
      pos_ = other.pos_;
      itemID_ = other.itemID_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 must equal this message's position among the file's message types; otherwise
      // reflection and ToString would describe a different message.
      get { return global::Com.Message.StarpreciousReflection.Descriptor.MessageTypes[9]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR Clone() {
      return new obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR(this);
    }
    
    /// <summary>Field number for the "playerStarpreciousID" field.</summary>
    public const int PlayerStarpreciousIDFieldNumber = 1;
    /// <summary>
    /// Starts at 0, which the serializer treats as unset, so a freshly constructed message encodes
    /// to zero bytes.
    /// </summary>
    private int playerStarpreciousID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerStarpreciousID {
      get { return playerStarpreciousID_; }
      set {
        playerStarpreciousID_ = value;
      }
    }
    
    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 2;
    private int pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }
    
    /// <summary>Field number for the "itemID" field.</summary>
    public const int ItemIDFieldNumber = 3;
    private int itemID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, so comparing with a different message class,
      // or with null, returns false through the typed overload.
      return Equals(other as obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerStarpreciousID != other.PlayerStarpreciousID) return false;
      if (Pos != other.Pos) return false;
      if (ItemID != other.ItemID) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeds with 1 and XORs in only the nonzero fields, so values that are equal under Equals
      // give equal hashes. With XOR, swapping values between fields (Pos 5 and ItemID 7 versus Pos
      // 7 and ItemID 5) yields the same hash; that only costs extra Equals calls.
      int hash = 1;
      if (PlayerStarpreciousID != 0) hash ^= PlayerStarpreciousID.GetHashCode();
      if (Pos != 0) hash ^= Pos.GetHashCode();
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending number order and only when nonzero, as proto3 implicit
      // presence requires. A negative int32 is still written, as a ten-byte sign-extended varint.
      if (PlayerStarpreciousID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerStarpreciousID);
      }
      if (Pos != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pos);
      }
      if (ItemID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemID);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerStarpreciousID != 0) {
        // One tag byte plus the varint length: PlayerStarpreciousID 300 gives 1 + 2 = 3 bytes, and
        // -1 gives 1 + 10 = 11. The count must match exactly what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerStarpreciousID);
      }
      if (Pos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
      }
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Nonzero values overwrite and zeros are skipped, so merging can never reset a field to 0;
      // to clear a field, assign the property directly.
      if (other.PlayerStarpreciousID != 0) {
        PlayerStarpreciousID = other.PlayerStarpreciousID;
      }
      if (other.Pos != 0) {
        Pos = other.Pos;
      }
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. If a field appears more than once,
      // the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and dropped, so they do not survive a re-encode. This
          // includes a known field number sent with a different wire type, such as field 1 as
          // length-delimited, which arrives as tag 10.
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 with wire type 0.
          case 8: {
            PlayerStarpreciousID = input.ReadInt32();
            break;
          }
          case 16: {
            Pos = input.ReadInt32();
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
  /// Two int32 fields: PlayerStarpreciousID (number 1, tag 8) and PalyerBackBagID (number 2, tag
  /// 16). The wire layout matches the first two fields of the inlay-clear message.
  /// </summary>
  public sealed class obretix_wwC_UPLV_STAR_PRECIOUS : pb::IMessage<obretix_wwC_UPLV_STAR_PRECIOUS> {
    private static readonly pb::MessageParser<obretix_wwC_UPLV_STAR_PRECIOUS> _parser = new pb::MessageParser<obretix_wwC_UPLV_STAR_PRECIOUS>(() => new obretix_wwC_UPLV_STAR_PRECIOUS());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_UPLV_STAR_PRECIOUS() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_UPLV_STAR_PRECIOUS(obretix_wwC_UPLV_STAR_PRECIOUS other) : this() {
      playerStarpreciousID_ = other.playerStarpreciousID_;
      // Both fields are ints, so this copy is complete and independent of the source.
      palyerBackBagID_ = other.palyerBackBagID_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_UPLV_STAR_PRECIOUS> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor position 10 must track this message's place in the schema file, directly after
      // index 9.
      get { return global::Com.Message.StarpreciousReflection.Descriptor.MessageTypes[10]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_UPLV_STAR_PRECIOUS Clone() {
      return new obretix_wwC_UPLV_STAR_PRECIOUS(this);
    }
    
    /// <summary>Field number for the "playerStarpreciousID" field.</summary>
    public const int PlayerStarpreciousIDFieldNumber = 1;
    private int playerStarpreciousID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerStarpreciousID {
      get { return playerStarpreciousID_; }
      set {
        playerStarpreciousID_ = value;
      }
    }
    
    /// <summary>Field number for the "palyerBackBagID" field.</summary>
    public const int PalyerBackBagIDFieldNumber = 2;
    /// <summary>
    /// On the wire this field is identified only by number 2; its name appears only in the JSON
    /// text from ToString.
    /// </summary>
    private int palyerBackBagID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PalyerBackBagID {
      get { return palyerBackBagID_; }
      set {
        palyerBackBagID_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_UPLV_STAR_PRECIOUS);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_UPLV_STAR_PRECIOUS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field in declaration order and returns at the first mismatch.
      if (PlayerStarpreciousID != other.PlayerStarpreciousID) return false;
      if (PalyerBackBagID != other.PalyerBackBagID) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same XOR scheme as the other messages: PlayerStarpreciousID 3 with PalyerBackBagID 0 gives
      // 1 ^ 3 = 2.
      if (PlayerStarpreciousID != 0) hash ^= PlayerStarpreciousID.GetHashCode();
      if (PalyerBackBagID != 0) hash ^= PalyerBackBagID.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString names fields by their schema JSON names and leaves out
      // zero fields, so an all-zero message prints as an empty object.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerStarpreciousID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerStarpreciousID);
      }
      // Tag 16 marks field 2 as a varint.
      if (PalyerBackBagID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PalyerBackBagID);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerStarpreciousID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerStarpreciousID);
      }
      // For example, PalyerBackBagID 100 fits in one varint byte, so with its tag it adds 2.
      if (PalyerBackBagID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PalyerBackBagID);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_UPLV_STAR_PRECIOUS other) {
      if (other == null) {
        return;
      }
      if (other.PlayerStarpreciousID != 0) {
        PlayerStarpreciousID = other.PlayerStarpreciousID;
      }
      // A zero PalyerBackBagID in the source leaves the existing value in place.
      if (other.PalyerBackBagID != 0) {
        PalyerBackBagID = other.PalyerBackBagID;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag reports end of input with 0; fields may arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerStarpreciousID = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 with wire type 0.
          case 16: {
            PalyerBackBagID = input.ReadInt32();
            break;
          }
        }
      }
    }
    
  }
  
  /// <summary>
  ///升级光之精灵S->C
  /// </summary>
  public sealed class obretix_wwS_UPLV_STAR_PRECIOUS : pb::IMessage<obretix_wwS_UPLV_STAR_PRECIOUS> {
    /// <summary>
    /// Shared parser whose factory supplies an empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_UPLV_STAR_PRECIOUS> _parser = new pb::MessageParser<obretix_wwS_UPLV_STAR_PRECIOUS>(() => new obretix_wwS_UPLV_STAR_PRECIOUS());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_UPLV_STAR_PRECIOUS() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_UPLV_STAR_PRECIOUS(obretix_wwS_UPLV_STAR_PRECIOUS other) : this() {
      // Copies all five value fields, so the clone is fully independent.
      playerStarpreciousID_ = other.playerStarpreciousID_;
      starpreciousExp_ = other.starpreciousExp_;
      starpreciousLevel_ = other.starpreciousLevel_;
      skillID_ = other.skillID_;
      newSkillID_ = other.newSkillID_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_UPLV_STAR_PRECIOUS> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in the reflection list; it must stay aligned with the schema's message order.
      get { return global::Com.Message.StarpreciousReflection.Descriptor.MessageTypes[11]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_UPLV_STAR_PRECIOUS Clone() {
      return new obretix_wwS_UPLV_STAR_PRECIOUS(this);
    }
    
    /// <summary>Field number for the "playerStarpreciousID" field.</summary>
    public const int PlayerStarpreciousIDFieldNumber = 1;
    /// <summary>
    /// Field number 1, the only one below 3 here; number 2 is not declared in this message.
    /// </summary>
    private int playerStarpreciousID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerStarpreciousID {
      get { return playerStarpreciousID_; }
      set {
        playerStarpreciousID_ = value;
      }
    }
    
    /// <summary>Field number for the "starpreciousExp" field.</summary>
    public const int StarpreciousExpFieldNumber = 3;
    /// <summary>
    /// The only unsigned field. Because it is written with WriteUInt32, values up to 4294967295
    /// take at most five varint bytes and never the ten-byte form a negative int32 takes.
    /// </summary>
    private uint starpreciousExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StarpreciousExp {
      get { return starpreciousExp_; }
      set {
        starpreciousExp_ = value;
      }
    }
    
    /// <summary>Field number for the "starpreciousLevel" field.</summary>
    public const int StarpreciousLevelFieldNumber = 4;
    /// <summary>
    /// Field number 4, tag 32.
    /// </summary>
    private int starpreciousLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StarpreciousLevel {
      get { return starpreciousLevel_; }
      set {
        starpreciousLevel_ = value;
      }
    }
    
    /// <summary>Field number for the "skillID" field.</summary>
    public const int SkillIDFieldNumber = 5;
    private int skillID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillID {
      get { return skillID_; }
      set {
        skillID_ = value;
      }
    }
    
    /// <summary>Field number for the "newSkillID" field.</summary>
    public const int NewSkillIDFieldNumber = 6;
    /// <summary>
    /// Field number 6, tag 48; it is written and merged independently of SkillID.
    /// </summary>
    private int newSkillID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NewSkillID {
      get { return newSkillID_; }
      set {
        newSkillID_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_UPLV_STAR_PRECIOUS);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_UPLV_STAR_PRECIOUS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // StarpreciousExp is compared as a uint, so 4294967295 and 0 are distinct as expected.
      if (PlayerStarpreciousID != other.PlayerStarpreciousID) return false;
      if (StarpreciousExp != other.StarpreciousExp) return false;
      if (StarpreciousLevel != other.StarpreciousLevel) return false;
      if (SkillID != other.SkillID) return false;
      if (NewSkillID != other.NewSkillID) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerStarpreciousID != 0) hash ^= PlayerStarpreciousID.GetHashCode();
      // uint.GetHashCode returns the same bits as an int, so an exp of 4294967295 contributes -1
      // to the XOR.
      if (StarpreciousExp != 0) hash ^= StarpreciousExp.GetHashCode();
      if (StarpreciousLevel != 0) hash ^= StarpreciousLevel.GetHashCode();
      if (SkillID != 0) hash ^= SkillID.GetHashCode();
      if (NewSkillID != 0) hash ^= NewSkillID.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field numbers here are 1, 3, 4, 5 and 6, so the tags run 8, 24, 32, 40, 48 with no 16.
      if (PlayerStarpreciousID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerStarpreciousID);
      }
      // Tag 24 is field 3 as a varint, written unsigned to match the property type.
      if (StarpreciousExp != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(StarpreciousExp);
      }
      if (StarpreciousLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(StarpreciousLevel);
      }
      if (SkillID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SkillID);
      }
      if (NewSkillID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(NewSkillID);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerStarpreciousID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerStarpreciousID);
      }
      if (StarpreciousExp != 0) {
        // An exp of 200 needs two varint bytes, so with the tag the field costs 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StarpreciousExp);
      }
      if (StarpreciousLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StarpreciousLevel);
      }
      if (SkillID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillID);
      }
      if (NewSkillID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewSkillID);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_UPLV_STAR_PRECIOUS other) {
      if (other == null) {
        return;
      }
      if (other.PlayerStarpreciousID != 0) {
        PlayerStarpreciousID = other.PlayerStarpreciousID;
      }
      // Each of the five fields is merged on its own; a source holding only a new level leaves exp
      // and skills untouched.
      if (other.StarpreciousExp != 0) {
        StarpreciousExp = other.StarpreciousExp;
      }
      if (other.StarpreciousLevel != 0) {
        StarpreciousLevel = other.StarpreciousLevel;
      }
      if (other.SkillID != 0) {
        SkillID = other.SkillID;
      }
      if (other.NewSkillID != 0) {
        NewSkillID = other.NewSkillID;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each iteration consumes one tag and its value; the loop stops when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // A tag 16 (field 2) is not declared in this message, so it ends up here and is skipped
          // like any other unknown field.
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerStarpreciousID = input.ReadInt32();
            break;
          }
          // Tag 24 is field 3, read with ReadUInt32 to match the uint property.
          case 24: {
            StarpreciousExp = input.ReadUInt32();
            break;
          }
          case 32: {
            StarpreciousLevel = input.ReadInt32();
            break;
          }
          case 40: {
            SkillID = input.ReadInt32();
            break;
          }
          case 48: {
            NewSkillID = input.ReadInt32();
            break;
          }
        }
      }
    }
    
  }
  
  /// <summary>
  ///一键升阶C->S
  /// </summary>
  public sealed class obretix_wwC_UPSTEP_STAR_PRECIOUS : pb::IMessage<obretix_wwC_UPSTEP_STAR_PRECIOUS> {
    /// <summary>
    /// Shared parser for the single-field request, built the same way as the others.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_UPSTEP_STAR_PRECIOUS> _parser = new pb::MessageParser<obretix_wwC_UPSTEP_STAR_PRECIOUS>(() => new obretix_wwC_UPSTEP_STAR_PRECIOUS());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_UPSTEP_STAR_PRECIOUS() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_UPSTEP_STAR_PRECIOUS(obretix_wwC_UPSTEP_STAR_PRECIOUS other) : this() {
      // One int field, so the copy is trivially independent.
      playerStarpreciousID_ = other.playerStarpreciousID_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_UPSTEP_STAR_PRECIOUS> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 12 is the last of the four indices used here (9 to 12), in schema order.
      get { return global::Com.Message.StarpreciousReflection.Descriptor.MessageTypes[12]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_UPSTEP_STAR_PRECIOUS Clone() {
      return new obretix_wwC_UPSTEP_STAR_PRECIOUS(this);
    }
    
    /// <summary>Field number for the "playerStarpreciousID" field.</summary>
    public const int PlayerStarpreciousIDFieldNumber = 1;
    /// <summary>
    /// The only field, number 1, tag 8.
    /// </summary>
    private int playerStarpreciousID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerStarpreciousID {
      get { return playerStarpreciousID_; }
      set {
        playerStarpreciousID_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_UPSTEP_STAR_PRECIOUS);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_UPSTEP_STAR_PRECIOUS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With one field, equality reduces to comparing PlayerStarpreciousID.
      if (PlayerStarpreciousID != other.PlayerStarpreciousID) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With one field the hash is 1 XOR its hash code: PlayerStarpreciousID 5 gives 4, and 0
      // leaves 1.
      if (PlayerStarpreciousID != 0) hash ^= PlayerStarpreciousID.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An ID of 0 writes nothing, so the message encodes as an empty payload and decodes back to
      // 0, indistinguishable from an unset field.
      if (PlayerStarpreciousID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerStarpreciousID);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerStarpreciousID != 0) {
        // Returns 0 when the ID is 0, and for an ID of 1 returns 2 (tag plus one varint byte).
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerStarpreciousID);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_UPSTEP_STAR_PRECIOUS other) {
      if (other == null) {
        return;
      }
      // Merging a zero-ID source leaves the current ID unchanged.
      if (other.PlayerStarpreciousID != 0) {
        PlayerStarpreciousID = other.PlayerStarpreciousID;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Any tag other than 8 is skipped, so extra fields from a wider schema are tolerated but
      // discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 with wire type 0, read as a signed int32.
          case 8: {
            PlayerStarpreciousID = input.ReadInt32();
            break;
          }
        }
      }
    }
    
  }
  
  #endregion
  
}
