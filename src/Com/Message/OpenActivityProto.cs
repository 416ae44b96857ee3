/*
 * Five message types carry small sets of integer fields, one nested player message and one integer
 * list, and move them to and from the protobuf wire format. Each type works the same way. A static
 * parser builds an empty instance, and MergeFrom(CodedInputStream) fills it one tag at a time.
 * CalculateSize and WriteTo produce the encoding, skipping fields that hold zero or null. Clone,
 * Equals and GetHashCode copy and compare the fields one by one, and each type finds its
 * descriptor by position in OpenActivityReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {
  /// <summary>
  /// FirstMsg is the only reference field here, so it is the only one that needs null checks when
  /// copying, hashing, writing and merging; Type and MyRank are plain int32 values where 0 means
  /// the field is absent.
  /// </summary>
  public sealed class obretix_wwS_GET_OPEN_ACT_RANK_DATA : pb::IMessage<obretix_wwS_GET_OPEN_ACT_RANK_DATA> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty instance, so callers can decode bytes
    /// through Parser without building an instance first.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GET_OPEN_ACT_RANK_DATA> _parser = new pb::MessageParser<obretix_wwS_GET_OPEN_ACT_RANK_DATA>(() => new obretix_wwS_GET_OPEN_ACT_RANK_DATA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_OPEN_ACT_RANK_DATA() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_OPEN_ACT_RANK_DATA(obretix_wwS_GET_OPEN_ACT_RANK_DATA other) : this() {
      type_ = other.type_;
      myRank_ = other.myRank_;
      // Copies deeply: the nested message is cloned and not shared, so changes made through the
      // copy's FirstMsg never reach the original, and a null stays null.
      FirstMsg = other.firstMsg_ != null ? other.FirstMsg.Clone() : null;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_OPEN_ACT_RANK_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor at position 8 of the OpenActivityReflection message list; this index
      // is what ties the class to its schema entry.
      get { return global::Com.Message.OpenActivityReflection.Descriptor.MessageTypes[8]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_OPEN_ACT_RANK_DATA Clone() {
      return new obretix_wwS_GET_OPEN_ACT_RANK_DATA(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "myRank" field.</summary>
    public const int MyRankFieldNumber = 2;
    private int myRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MyRank {
      get { return myRank_; }
      set {
        myRank_ = value;
      }
    }

    /// <summary>Field number for the "firstMsg" field.</summary>
    public const int FirstMsgFieldNumber = 3;
    /// <summary>
    /// Null stands for an absent field: WriteTo and CalculateSize skip it, and both MergeFrom
    /// overloads create an instance only when data for it arrives.
    /// </summary>
    private global::Com.Message.obretix_wwBasePlayerMsg firstMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwBasePlayerMsg FirstMsg {
      get { return firstMsg_; }
      set {
        firstMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_OPEN_ACT_RANK_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_OPEN_ACT_RANK_DATA other) {
      // A null argument is never equal, and the same reference is equal without comparing any
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (MyRank != other.MyRank) return false;
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it defers to
      // the nested message's own Equals.
      if (!object.Equals(FirstMsg, other.FirstMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Zero fields add nothing, which
      // matches how they are skipped on the wire. Example: Type=3 with the rest unset gives 1^3 =
      // 2.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (MyRank != 0) hash ^= MyRank.GetHashCode();
      if (firstMsg_ != null) hash ^= FirstMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON, which is meant for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields equal to their default are not written at all, so an instance with both ints at 0
      // and no FirstMsg encodes to zero bytes.
      if (Type != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, which is a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (MyRank != 0) {
        // Tag 16 is (field 2 << 3) | wire type 0.
        output.WriteRawTag(16);
        output.WriteInt32(MyRank);
      }
      if (firstMsg_ != null) {
        // Tag 26 is (field 3 << 3) | wire type 2, length-delimited: WriteMessage writes the nested
        // size first and then the nested bytes.
        output.WriteRawTag(26);
        output.WriteMessage(FirstMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly, because each present field costs one tag byte plus its
      // payload. Example: Type=1 and MyRank=300 give (1+1)+(1+2) = 5 bytes. A negative int32 takes
      // 10 payload bytes as a varint.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (MyRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyRank);
      }
      if (firstMsg_ != null) {
        // ComputeMessageSize covers both the length prefix and the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FirstMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_OPEN_ACT_RANK_DATA other) {
      // Merging a null message does nothing.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can never reset a field back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.MyRank != 0) {
        MyRank = other.MyRank;
      }
      if (other.firstMsg_ != null) {
        // The nested message is merged field by field into the existing instance, or into a new
        // one, and is not replaced outright.
        if (firstMsg_ == null) {
          firstMsg_ = new global::Com.Message.obretix_wwBasePlayerMsg();
        }
        FirstMsg.MergeFrom(other.FirstMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop. Fields may come in any order, and a repeated scalar tag overwrites the
      // earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this type does not know are skipped, and so is a known field number with an
            // unexpected wire type; their data is dropped.
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            MyRank = input.ReadInt32();
            break;
          }
          case 26: {
            // If field 3 appears more than once, each occurrence is merged into the same instance
            // and does not replace it.
            if (firstMsg_ == null) {
              firstMsg_ = new global::Com.Message.obretix_wwBasePlayerMsg();
            }
            input.ReadMessage(firstMsg_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries two int32 fields, RewardID as field 1 and KillNum as field 2, using the same
  /// zero-means-absent rule as the types around it.
  /// </summary>
  public sealed class obretix_wwS_OPEN_ACT_KILL_NUM : pb::IMessage<obretix_wwS_OPEN_ACT_KILL_NUM> {
    private static readonly pb::MessageParser<obretix_wwS_OPEN_ACT_KILL_NUM> _parser = new pb::MessageParser<obretix_wwS_OPEN_ACT_KILL_NUM>(() => new obretix_wwS_OPEN_ACT_KILL_NUM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_OPEN_ACT_KILL_NUM() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_OPEN_ACT_KILL_NUM(obretix_wwS_OPEN_ACT_KILL_NUM other) : this() {
      // Both fields are value types, so copying them gives a complete, independent clone.
      rewardID_ = other.rewardID_;
      killNum_ = other.killNum_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_OPEN_ACT_KILL_NUM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor at position 9 of the OpenActivityReflection message list.
      get { return global::Com.Message.OpenActivityReflection.Descriptor.MessageTypes[9]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_OPEN_ACT_KILL_NUM Clone() {
      return new obretix_wwS_OPEN_ACT_KILL_NUM(this);
    }

    /// <summary>Field number for the "rewardID" field.</summary>
    public const int RewardIDFieldNumber = 1;
    private int rewardID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardID {
      get { return rewardID_; }
      set {
        rewardID_ = value;
      }
    }

    /// <summary>Field number for the "killNum" field.</summary>
    public const int KillNumFieldNumber = 2;
    private int killNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KillNum {
      get { return killNum_; }
      set {
        killNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_OPEN_ACT_KILL_NUM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_OPEN_ACT_KILL_NUM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RewardID != other.RewardID) return false;
      if (KillNum != other.KillNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: RewardID=4 and KillNum=6 give 1^4^6 = 3, while an instance with both fields at
      // zero hashes to 1.
      if (RewardID != 0) hash ^= RewardID.GetHashCode();
      if (KillNum != 0) hash ^= KillNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes field 1 under tag 8 and field 2 under tag 16, in field-number order, and only when
      // the value is nonzero.
      if (RewardID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RewardID);
      }
      if (KillNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(KillNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: RewardID=2 and KillNum=0 give 1 tag byte plus 1 payload byte, so 2 bytes in
      // total.
      int size = 0;
      if (RewardID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardID);
      }
      if (KillNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KillNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_OPEN_ACT_KILL_NUM other) {
      if (other == null) {
        return;
      }
      // A zero in the source leaves the current value unchanged.
      if (other.RewardID != 0) {
        RewardID = other.RewardID;
      }
      if (other.KillNum != 0) {
        KillNum = other.KillNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; any other tag falls to the default case and is skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RewardID = input.ReadInt32();
            break;
          }
          case 16: {
            KillNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries seven int32 fields numbered 1 to 7. Their varint tags run from 8 to 56 in steps of 8,
  /// each computed as field number &lt;&lt; 3.
  /// </summary>
  public sealed class obretix_wwLevelRewardLogMsg : pb::IMessage<obretix_wwLevelRewardLogMsg> {
    private static readonly pb::MessageParser<obretix_wwLevelRewardLogMsg> _parser = new pb::MessageParser<obretix_wwLevelRewardLogMsg>(() => new obretix_wwLevelRewardLogMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwLevelRewardLogMsg() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwLevelRewardLogMsg(obretix_wwLevelRewardLogMsg other) : this() {
      // All seven fields are value types, so a field-by-field copy is a full clone.
      level45_ = other.level45_;
      level50_ = other.level50_;
      level55_ = other.level55_;
      level60_ = other.level60_;
      level70_ = other.level70_;
      level80_ = other.level80_;
      level90_ = other.level90_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwLevelRewardLogMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor at position 10 of the OpenActivityReflection message list.
      get { return global::Com.Message.OpenActivityReflection.Descriptor.MessageTypes[10]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwLevelRewardLogMsg Clone() {
      return new obretix_wwLevelRewardLogMsg(this);
    }

    /// <summary>Field number for the "level_45" field.</summary>
    public const int Level45FieldNumber = 1;
    private int level45_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level45 {
      get { return level45_; }
      set {
        level45_ = value;
      }
    }

    /// <summary>Field number for the "level_50" field.</summary>
    public const int Level50FieldNumber = 2;
    private int level50_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level50 {
      get { return level50_; }
      set {
        level50_ = value;
      }
    }

    /// <summary>Field number for the "level_55" field.</summary>
    public const int Level55FieldNumber = 3;
    private int level55_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level55 {
      get { return level55_; }
      set {
        level55_ = value;
      }
    }

    /// <summary>Field number for the "level_60" field.</summary>
    public const int Level60FieldNumber = 4;
    private int level60_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level60 {
      get { return level60_; }
      set {
        level60_ = value;
      }
    }

    /// <summary>Field number for the "level_70" field.</summary>
    public const int Level70FieldNumber = 5;
    private int level70_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level70 {
      get { return level70_; }
      set {
        level70_ = value;
      }
    }

    /// <summary>Field number for the "level_80" field.</summary>
    public const int Level80FieldNumber = 6;
    private int level80_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level80 {
      get { return level80_; }
      set {
        level80_ = value;
      }
    }

    /// <summary>Field number for the "level_90" field.</summary>
    public const int Level90FieldNumber = 7;
    private int level90_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level90 {
      get { return level90_; }
      set {
        level90_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwLevelRewardLogMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwLevelRewardLogMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Level45 != other.Level45) return false;
      if (Level50 != other.Level50) return false;
      if (Level55 != other.Level55) return false;
      if (Level60 != other.Level60) return false;
      if (Level70 != other.Level70) return false;
      if (Level80 != other.Level80) return false;
      if (Level90 != other.Level90) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR lets equal values cancel out. Example: Level45=5 and Level50=5 give 1^5^5 = 1, the
      // same hash as an empty instance. Equals still tells them apart, because it compares every
      // field.
      int hash = 1;
      if (Level45 != 0) hash ^= Level45.GetHashCode();
      if (Level50 != 0) hash ^= Level50.GetHashCode();
      if (Level55 != 0) hash ^= Level55.GetHashCode();
      if (Level60 != 0) hash ^= Level60.GetHashCode();
      if (Level70 != 0) hash ^= Level70.GetHashCode();
      if (Level80 != 0) hash ^= Level80.GetHashCode();
      if (Level90 != 0) hash ^= Level90.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the fields in field-number order, each one only when it is nonzero.
      if (Level45 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Level45);
      }
      if (Level50 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level50);
      }
      if (Level55 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level55);
      }
      if (Level60 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level60);
      }
      if (Level70 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Level70);
      }
      if (Level80 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Level80);
      }
      if (Level90 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Level90);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each nonzero field adds one tag byte plus its varint size. Example: Level60=200 alone
      // gives 1+2 = 3 bytes.
      int size = 0;
      if (Level45 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level45);
      }
      if (Level50 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level50);
      }
      if (Level55 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level55);
      }
      if (Level60 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level60);
      }
      if (Level70 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level70);
      }
      if (Level80 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level80);
      }
      if (Level90 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level90);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwLevelRewardLogMsg other) {
      if (other == null) {
        return;
      }
      // Each nonzero source field overwrites its counterpart on its own, so merging {Level45=1}
      // into {Level50=2} gives both values.
      if (other.Level45 != 0) {
        Level45 = other.Level45;
      }
      if (other.Level50 != 0) {
        Level50 = other.Level50;
      }
      if (other.Level55 != 0) {
        Level55 = other.Level55;
      }
      if (other.Level60 != 0) {
        Level60 = other.Level60;
      }
      if (other.Level70 != 0) {
        Level70 = other.Level70;
      }
      if (other.Level80 != 0) {
        Level80 = other.Level80;
      }
      if (other.Level90 != 0) {
        Level90 = other.Level90;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Shifting a tag right by 3 gives its field number; for example 24 maps to field 3 (Level55)
      // and 56 to field 7 (Level90).
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Level45 = input.ReadInt32();
            break;
          }
          case 16: {
            Level50 = input.ReadInt32();
            break;
          }
          case 24: {
            Level55 = input.ReadInt32();
            break;
          }
          case 32: {
            Level60 = input.ReadInt32();
            break;
          }
          case 40: {
            Level70 = input.ReadInt32();
            break;
          }
          case 48: {
            Level80 = input.ReadInt32();
            break;
          }
          case 56: {
            Level90 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///七日目旳奖励
  /// </summary>
  public sealed class obretix_wwC_GET_SEVENDAY_AIM_DATA : pb::IMessage<obretix_wwC_GET_SEVENDAY_AIM_DATA> {
    /// <summary>
    /// This type declares no fields. Any two non-null instances are equal, every instance hashes to
    /// 1, and each one encodes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_GET_SEVENDAY_AIM_DATA> _parser = new pb::MessageParser<obretix_wwC_GET_SEVENDAY_AIM_DATA>(() => new obretix_wwC_GET_SEVENDAY_AIM_DATA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_SEVENDAY_AIM_DATA() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_SEVENDAY_AIM_DATA(obretix_wwC_GET_SEVENDAY_AIM_DATA other) : this() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_GET_SEVENDAY_AIM_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor at position 11 of the OpenActivityReflection message list.
      get { return global::Com.Message.OpenActivityReflection.Descriptor.MessageTypes[11]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_SEVENDAY_AIM_DATA Clone() {
      return new obretix_wwC_GET_SEVENDAY_AIM_DATA(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_GET_SEVENDAY_AIM_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_GET_SEVENDAY_AIM_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance equals this one.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, which matches CalculateSize returning 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Apart from the null check, there is nothing to merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_GET_SEVENDAY_AIM_DATA other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag goes to the default case, so all content in the input is skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Carries AimId as field 1, TrackInfo as a repeated int32 field 2 and AwardState as field 3; the
  /// list is the only part that needs collection handling.
  /// </summary>
  public sealed class obretix_wwsevenAimMsg : pb::IMessage<obretix_wwsevenAimMsg> {
    private static readonly pb::MessageParser<obretix_wwsevenAimMsg> _parser = new pb::MessageParser<obretix_wwsevenAimMsg>(() => new obretix_wwsevenAimMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwsevenAimMsg() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwsevenAimMsg(obretix_wwsevenAimMsg other) : this() {
      aimId_ = other.aimId_;
      // Clone gives a new list holding the same ints. trackInfo_ is created at construction and is
      // readonly, so it needs no null check.
      trackInfo_ = other.trackInfo_.Clone();
      awardState_ = other.awardState_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwsevenAimMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor at position 12 of the OpenActivityReflection message list.
      get { return global::Com.Message.OpenActivityReflection.Descriptor.MessageTypes[12]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwsevenAimMsg Clone() {
      return new obretix_wwsevenAimMsg(this);
    }

    /// <summary>Field number for the "aimId" field.</summary>
    public const int AimIdFieldNumber = 1;
    private int aimId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AimId {
      get { return aimId_; }
      set {
        aimId_ = value;
      }
    }

    /// <summary>Field number for the "trackInfo" field.</summary>
    public const int TrackInfoFieldNumber = 2;
    /// <summary>
    /// The codec's tag 18 is (field 2 &lt;&lt; 3) | wire type 2, which selects packed encoding: all
    /// elements go in one length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_trackInfo_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// The list is never replaced and has no setter, so callers change its contents through
    /// TrackInfo.
    /// </summary>
    private readonly pbc::RepeatedField<int> trackInfo_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TrackInfo {
      get { return trackInfo_; }
    }

    /// <summary>Field number for the "awardState" field.</summary>
    public const int AwardStateFieldNumber = 3;
    private int awardState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AwardState {
      get { return awardState_; }
      set {
        awardState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwsevenAimMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwsevenAimMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AimId != other.AimId) return false;
      // RepeatedField.Equals compares the elements one by one, in order, so the same values in a
      // different order are not equal.
      if(!trackInfo_.Equals(other.trackInfo_)) return false;
      if (AwardState != other.AwardState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AimId != 0) hash ^= AimId.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= trackInfo_.GetHashCode();
      if (AwardState != 0) hash ^= AwardState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AimId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AimId);
      }
      // An empty list writes nothing. Otherwise it writes tag 18, the byte length of the block,
      // and then each value as a varint. Example: [1, 300] has a 1+2 = 3 byte payload, so 5 bytes
      // in total.
      trackInfo_.WriteTo(output, _repeated_trackInfo_codec);
      if (AwardState != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AwardState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AimId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AimId);
      }
      // Must match the packed layout written by WriteTo: the tag, the length prefix and all
      // element varints.
      size += trackInfo_.CalculateSize(_repeated_trackInfo_codec);
      if (AwardState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwsevenAimMsg other) {
      if (other == null) {
        return;
      }
      if (other.AimId != 0) {
        AimId = other.AimId;
      }
      // Appends the source elements instead of replacing the list; merging [1,2] into [3] gives
      // [3,1,2].
      trackInfo_.Add(other.trackInfo_);
      if (other.AwardState != 0) {
        AwardState = other.AwardState;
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
            AimId = input.ReadInt32();
            break;
          }
          // Accepts both tag 18, a packed block, and tag 16, a single unpacked varint, so either
          // encoding decodes; each occurrence appends to the list.
          case 18:
          case 16: {
            // Entries are added after any that are already in the list, so decoding into an
            // instance that has data extends its list.
            trackInfo_.AddEntriesFrom(input, _repeated_trackInfo_codec);
            break;
          }
          case 24: {
            AwardState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
