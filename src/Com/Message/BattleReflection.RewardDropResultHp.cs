/*
 * Defines five protocol buffer message types: one with two repeated lists of
 * obretix_wwMonsterDropMsg and obretix_wwPlayerBackpackMsg entries, one with a single drop ID
 * string, one wrapping an optional nested obretix_wwBattleResultMsg, and two with an HP value plus
 * a fighter or partner-fighter ID string. Each type works the same way:
 * MergeFrom(CodedInputStream) reads tags until the input ends and fills fields, CalculateSize
 * predicts the encoded byte count, and WriteTo emits the fields in field-number order. Scalar and
 * string fields at their zero or empty default are not written, sized, hashed or copied by
 * MergeFrom, so a default value and an absent field cannot be told apart. Each type's Descriptor
 * finds its schema by position in BattleReflection's file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>
  /// Both fields are readonly lists created at construction and have no setters, so callers can
  /// add, remove or clear entries but the lists are never null or replaced.
  /// </summary>
  public sealed class obretix_wwS_FETCH_KILL_MONS_REWARD : pb::IMessage<obretix_wwS_FETCH_KILL_MONS_REWARD> {
    /// <summary>
    /// One shared parser serves all parses; its factory lambda builds a fresh empty instance for
    /// each parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_FETCH_KILL_MONS_REWARD> _parser = new pb::MessageParser<obretix_wwS_FETCH_KILL_MONS_REWARD>(() => new obretix_wwS_FETCH_KILL_MONS_REWARD());
    public static pb::MessageParser<obretix_wwS_FETCH_KILL_MONS_REWARD> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 9 must match this message's place in BattleReflection's message list, otherwise
      // reflection and JSON formatting would describe a different message.
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FETCH_KILL_MONS_REWARD() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_FETCH_KILL_MONS_REWARD(obretix_wwS_FETCH_KILL_MONS_REWARD other) : this() {
      // RepeatedField.Clone copies the list and clones each message element, so editing the copy's
      // drop or backpack entries leaves the source untouched.
      dropInfo_ = other.dropInfo_.Clone();
      backpackList_ = other.backpackList_.Clone();
    }

    public obretix_wwS_FETCH_KILL_MONS_REWARD Clone() {
      return new obretix_wwS_FETCH_KILL_MONS_REWARD(this);
    }

    /// <summary>Field number for the "DropInfo" field.</summary>
    public const int DropInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits plus wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2 = 10. Each list element is written as its own tag, length and body record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwMonsterDropMsg> _repeated_dropInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwMonsterDropMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwMonsterDropMsg> dropInfo_ = new pbc::RepeatedField<global::Com.Message.obretix_wwMonsterDropMsg>();
    public pbc::RepeatedField<global::Com.Message.obretix_wwMonsterDropMsg> DropInfo {
      get { return dropInfo_; }
    }

    /// <summary>Field number for the "BackpackList" field.</summary>
    public const int BackpackListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, field 2 with the length-delimited wire type.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_backpackList_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> backpackList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> BackpackList {
      get { return backpackList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_FETCH_KILL_MONS_REWARD);
    }

    public bool Equals(obretix_wwS_FETCH_KILL_MONS_REWARD other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and then each element in order, so the same entries
      // in a different order make the messages unequal.
      if(!dropInfo_.Equals(other.dropInfo_)) return false;
      if(!backpackList_.Equals(other.backpackList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      // XOR of the two list hashes keeps messages that are equal under Equals on the same hash,
      // including two messages with empty lists.
      int hash = 1;
      hash ^= dropInfo_.GetHashCode();
      hash ^= backpackList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // All drop entries are written before any backpack entry; an empty list writes nothing.
      dropInfo_.WriteTo(output, _repeated_dropInfo_codec);
      backpackList_.WriteTo(output, _repeated_backpackList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Each element costs one tag byte, a varint length prefix and the element's own size.
      size += dropInfo_.CalculateSize(_repeated_dropInfo_codec);
      size += backpackList_.CalculateSize(_repeated_backpackList_codec);
      return size;
    }

    public void MergeFrom(obretix_wwS_FETCH_KILL_MONS_REWARD other) {
      if (other == null) {
        return;
      }
      // Entries are appended, not replaced: merging the same message twice leaves every entry in
      // the list twice.
      dropInfo_.Add(other.dropInfo_);
      backpackList_.Add(other.backpackList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; 0 is never a valid field tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not matched below, including field 1 or 2 arriving with another wire type, are
            // skipped and not kept, so writing this message again drops them.
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom appends, so occurrences of tag 10 scattered through the input all
            // accumulate in one list.
            dropInfo_.AddEntriesFrom(input, _repeated_dropInfo_codec);
            break;
          }
          case 18: {
            backpackList_.AddEntriesFrom(input, _repeated_backpackList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>移除掉落物</summary>
  public sealed class obretix_wwS_REMOVE_DROP : pb::IMessage<obretix_wwS_REMOVE_DROP> {
    private static readonly pb::MessageParser<obretix_wwS_REMOVE_DROP> _parser = new pb::MessageParser<obretix_wwS_REMOVE_DROP>(() => new obretix_wwS_REMOVE_DROP());
    public static pb::MessageParser<obretix_wwS_REMOVE_DROP> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REMOVE_DROP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REMOVE_DROP(obretix_wwS_REMOVE_DROP other) : this() {
      // Strings are immutable, so copying the reference is a full copy.
      dropID_ = other.dropID_;
    }

    public obretix_wwS_REMOVE_DROP Clone() {
      return new obretix_wwS_REMOVE_DROP(this);
    }

    /// <summary>Field number for the "DropID" field.</summary>
    public const int DropIDFieldNumber = 1;
    /// <summary>
    /// Starts empty rather than null; the empty string is the value that is left off the wire.
    /// </summary>
    private string dropID_ = "";
    public string DropID {
      get { return dropID_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so DropID is never null, which the
        // Length checks in the methods below rely on.
        dropID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_REMOVE_DROP);
    }

    public bool Equals(obretix_wwS_REMOVE_DROP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The != operator on strings compares contents ordinally, not references.
      if (DropID != other.DropID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Skipping the empty string leaves a default message with hash 1.
      if (DropID.Length != 0) hash ^= DropID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty DropID writes no bytes; parsing such input leaves the field at its empty default,
      // so the round trip still holds.
      if (DropID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(DropID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (DropID.Length != 0) {
        // Example: DropID "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DropID);
      }
      return size;
    }

    public void MergeFrom(obretix_wwS_REMOVE_DROP other) {
      if (other == null) {
        return;
      }
      // An empty DropID in other is treated as unset and never clears a value already held here.
      if (other.DropID.Length != 0) {
        DropID = other.DropID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If tag 10 appears more than once, the last value read wins.
            DropID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>战斗结算消息</summary>
  public sealed class obretix_wwS_BATTLE_RESULT : pb::IMessage<obretix_wwS_BATTLE_RESULT> {
    private static readonly pb::MessageParser<obretix_wwS_BATTLE_RESULT> _parser = new pb::MessageParser<obretix_wwS_BATTLE_RESULT>(() => new obretix_wwS_BATTLE_RESULT());
    public static pb::MessageParser<obretix_wwS_BATTLE_RESULT> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BATTLE_RESULT() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BATTLE_RESULT(obretix_wwS_BATTLE_RESULT other) : this() {
      // The nested message is cloned so the copy owns its own ResultMsg; a null source stays null.
      ResultMsg = other.resultMsg_ != null ? other.ResultMsg.Clone() : null;
    }

    public obretix_wwS_BATTLE_RESULT Clone() {
      return new obretix_wwS_BATTLE_RESULT(this);
    }

    /// <summary>Field number for the "ResultMsg" field.</summary>
    public const int ResultMsgFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; unlike the string properties, this setter accepts null.
    /// </summary>
    private global::Com.Message.obretix_wwBattleResultMsg resultMsg_;
    public global::Com.Message.obretix_wwBattleResultMsg ResultMsg {
      get { return resultMsg_; }
      set {
        resultMsg_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BATTLE_RESULT);
    }

    public bool Equals(obretix_wwS_BATTLE_RESULT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls
      // obretix_wwBattleResultMsg's own Equals.
      if (!object.Equals(ResultMsg, other.ResultMsg)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (resultMsg_ != null) hash ^= ResultMsg.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Presence is tested by null, not by content: a non-null but empty ResultMsg is still
      // written as a tag plus a zero length byte, so presence survives a round trip.
      if (resultMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ResultMsg);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (resultMsg_ != null) {
        // ComputeMessageSize adds the length prefix to the nested size; an empty nested message
        // costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResultMsg);
      }
      return size;
    }

    public void MergeFrom(obretix_wwS_BATTLE_RESULT other) {
      if (other == null) {
        return;
      }
      if (other.resultMsg_ != null) {
        // An empty instance is created and merged into rather than assigning other's reference, so
        // this and other never share one nested object and nested fields combine field by field.
        if (resultMsg_ == null) {
          resultMsg_ = new global::Com.Message.obretix_wwBattleResultMsg();
        }
        ResultMsg.MergeFrom(other.ResultMsg);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The existing instance is reused, so repeated occurrences of field 1 merge into one
            // nested message instead of replacing it.
            if (resultMsg_ == null) {
              resultMsg_ = new global::Com.Message.obretix_wwBattleResultMsg();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            input.ReadMessage(resultMsg_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Hp and HpFlag as int32 values and FighterID as a string, all defaulting to 0 or empty.
  /// </summary>
  public sealed class obretix_wwS_SYN_FIGHTER_HP : pb::IMessage<obretix_wwS_SYN_FIGHTER_HP> {
    private static readonly pb::MessageParser<obretix_wwS_SYN_FIGHTER_HP> _parser = new pb::MessageParser<obretix_wwS_SYN_FIGHTER_HP>(() => new obretix_wwS_SYN_FIGHTER_HP());
    public static pb::MessageParser<obretix_wwS_SYN_FIGHTER_HP> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_FIGHTER_HP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_FIGHTER_HP(obretix_wwS_SYN_FIGHTER_HP other) : this() {
      // Every field is a value type or an immutable string, so field-by-field copying is a full
      // copy.
      hp_ = other.hp_;
      hpFlag_ = other.hpFlag_;
      fighterID_ = other.fighterID_;
    }

    public obretix_wwS_SYN_FIGHTER_HP Clone() {
      return new obretix_wwS_SYN_FIGHTER_HP(this);
    }

    /// <summary>Field number for the "Hp" field.</summary>
    public const int HpFieldNumber = 1;
    private int hp_;
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>Field number for the "HpFlag" field.</summary>
    public const int HpFlagFieldNumber = 2;
    private int hpFlag_;
    public int HpFlag {
      get { return hpFlag_; }
      set {
        hpFlag_ = value;
      }
    }

    /// <summary>Field number for the "FighterID" field.</summary>
    public const int FighterIDFieldNumber = 3;
    private string fighterID_ = "";
    public string FighterID {
      get { return fighterID_; }
      set {
        fighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_FIGHTER_HP);
    }

    public bool Equals(obretix_wwS_SYN_FIGHTER_HP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Hp != other.Hp) return false;
      if (HpFlag != other.HpFlag) return false;
      if (FighterID != other.FighterID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero and empty fields are skipped, so a default message hashes to 1, consistent with
      // Equals.
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (HpFlag != 0) hash ^= HpFlag.GetHashCode();
      if (FighterID.Length != 0) hash ^= FighterID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Hp != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 with the varint wire type.
        output.WriteRawTag(8);
        // Negative values are sign-extended and take a 10-byte varint.
        output.WriteInt32(Hp);
      }
      if (HpFlag != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(HpFlag);
      }
      if (FighterID.Length != 0) {
        // Tag 26 is (3 << 3) | 2, field 3 length-delimited.
        output.WriteRawTag(26);
        output.WriteString(FighterID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Hp != 0) {
        // Example: Hp 150 costs 1 + 2 = 3 bytes; Hp -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (HpFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HpFlag);
      }
      if (FighterID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FighterID);
      }
      return size;
    }

    public void MergeFrom(obretix_wwS_SYN_FIGHTER_HP other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so merging cannot lower Hp to 0: with this.Hp 50 and
      // other.Hp 0, Hp stays 50.
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.HpFlag != 0) {
        HpFlag = other.HpFlag;
      }
      if (other.FighterID.Length != 0) {
        FighterID = other.FighterID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // As with the other fields, a later occurrence of the same tag overwrites an earlier
            // one.
            Hp = input.ReadInt32();
            break;
          }
          case 16: {
            HpFlag = input.ReadInt32();
            break;
          }
          case 26: {
            FighterID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as obretix_wwS_SYN_FIGHTER_HP without HpFlag; ParnterFighterID sits at field 2, so
  /// its tag is 18 rather than 26.
  /// </summary>
  public sealed class obretix_wwS_SYN_PARTNERFIGHTER_HP : pb::IMessage<obretix_wwS_SYN_PARTNERFIGHTER_HP> {
    private static readonly pb::MessageParser<obretix_wwS_SYN_PARTNERFIGHTER_HP> _parser = new pb::MessageParser<obretix_wwS_SYN_PARTNERFIGHTER_HP>(() => new obretix_wwS_SYN_PARTNERFIGHTER_HP());
    public static pb::MessageParser<obretix_wwS_SYN_PARTNERFIGHTER_HP> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PARTNERFIGHTER_HP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PARTNERFIGHTER_HP(obretix_wwS_SYN_PARTNERFIGHTER_HP other) : this() {
      // Both fields are an int and an immutable string, so these two assignments copy everything.
      hp_ = other.hp_;
      parnterFighterID_ = other.parnterFighterID_;
    }

    public obretix_wwS_SYN_PARTNERFIGHTER_HP Clone() {
      return new obretix_wwS_SYN_PARTNERFIGHTER_HP(this);
    }

    /// <summary>Field number for the "Hp" field.</summary>
    public const int HpFieldNumber = 1;
    private int hp_;
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>Field number for the "ParnterFighterID" field.</summary>
    public const int ParnterFighterIDFieldNumber = 2;
    private string parnterFighterID_ = "";
    public string ParnterFighterID {
      get { return parnterFighterID_; }
      set {
        // Null is rejected with ArgumentNullException, keeping the Length checks below valid.
        parnterFighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_PARTNERFIGHTER_HP);
    }

    public bool Equals(obretix_wwS_SYN_PARTNERFIGHTER_HP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Hp != other.Hp) return false;
      if (ParnterFighterID != other.ParnterFighterID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Hp != 0) hash ^= Hp.GetHashCode();
      // Only non-default fields contribute, matching how Equals treats a message whose fields are
      // all defaults.
      if (ParnterFighterID.Length != 0) hash ^= ParnterFighterID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Hp != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Hp);
      }
      if (ParnterFighterID.Length != 0) {
        // Tag 18 is (2 << 3) | 2, field 2 length-delimited.
        output.WriteRawTag(18);
        output.WriteString(ParnterFighterID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Hp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (ParnterFighterID.Length != 0) {
        // Example: ParnterFighterID "p1" costs 1 tag byte + 1 length byte + 2 bytes = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParnterFighterID);
      }
      return size;
    }

    public void MergeFrom(obretix_wwS_SYN_PARTNERFIGHTER_HP other) {
      if (other == null) {
        return;
      }
      // Zero and empty values in other are treated as unset and never overwrite values held here.
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.ParnterFighterID.Length != 0) {
        ParnterFighterID = other.ParnterFighterID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags are skipped and discarded rather than kept for later writing.
            input.SkipLastField();
            break;
          case 8: {
            Hp = input.ReadInt32();
            break;
          }
          case 18: {
            ParnterFighterID = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion
