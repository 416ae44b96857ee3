/*
 * Defines five protobuf message classes for the Google.Protobuf runtime: a kill count, an empty
 * request, a reply holding a list of obretix_wwWorldBossMsg entries, a notice with a FighterID
 * string and a RevialTime long, and a ranking reply with a list of obretix_wwBossDmgRankMsg
 * entries plus three int fields. Each class takes its descriptor by position from
 * InstanceReflection.Descriptor.MessageTypes, so indices 17 to 21 must match the message order in
 * that descriptor. Scalar fields left at their default (0 or empty string) are skipped when
 * writing, sizing, hashing and merging. WriteTo and CalculateSize must agree byte for byte, and
 * parsing goes through the static Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {

  #region Messages
  /// <summary>
  /// Carries one int32 value, KillNum, as protobuf field 1.
  /// </summary>
  public sealed class obretix_wwS_SYN_ZLDT_KILL_NUM : pb::IMessage<obretix_wwS_SYN_ZLDT_KILL_NUM> {
    /// <summary>
    /// The factory gives the shared parser a fresh empty instance, which MergeFrom then fills. Any
    /// Parser.ParseFrom call relies on this.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SYN_ZLDT_KILL_NUM> _parser = new pb::MessageParser<obretix_wwS_SYN_ZLDT_KILL_NUM>(() => new obretix_wwS_SYN_ZLDT_KILL_NUM());
    public static pb::MessageParser<obretix_wwS_SYN_ZLDT_KILL_NUM> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 17 must point at this message's entry in the file descriptor. A wrong index would
      // make reflection and JSON formatting use another message's field layout.
      get { return global::Com.Message.InstanceReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwS_SYN_ZLDT_KILL_NUM() {
    }

    /// <summary>
    /// Copies the single value field, so a clone compares equal to its source and can be changed on
    /// its own.
    /// </summary>
    public obretix_wwS_SYN_ZLDT_KILL_NUM(obretix_wwS_SYN_ZLDT_KILL_NUM other) : this() {
      killNum_ = other.killNum_;
    }
    
    public obretix_wwS_SYN_ZLDT_KILL_NUM Clone() {
      return new obretix_wwS_SYN_ZLDT_KILL_NUM(this);
    }

    /// <summary>Field number for the "KillNum" field.</summary>
    public const int KillNumFieldNumber = 1;
    private int killNum_;
    public int KillNum {
      get { return killNum_; }
      set {
        killNum_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_ZLDT_KILL_NUM);
    }

    public bool Equals(obretix_wwS_SYN_ZLDT_KILL_NUM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (KillNum != other.KillNum) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A zero KillNum leaves the hash at 1, matching a fresh instance, because zero is the unset
      // default.
      if (KillNum != 0) hash ^= KillNum.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is not written at all, so a reader sees no field and keeps its own default of 0.
      if (KillNum != 0) {
        // Tag 8 is field number 1 shifted left by three bits, with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(KillNum);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (KillNum != 0) {
        // One byte for the tag plus the varint length. For example, KillNum 300 needs 2 varint
        // bytes, giving 3. A negative value takes 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KillNum);
      }
      return size;
    }

    public void MergeFrom(obretix_wwS_SYN_ZLDT_KILL_NUM other) {
      if (other == null) {
        return;
      }
      // Merging never copies a zero from the source. A merge therefore cannot reset a non-zero
      // KillNum back to 0.
      if (other.KillNum != 0) {
        KillNum = other.KillNum;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields are applied in the
      // order they arrive, so a repeated field 1 leaves the last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so they are lost if the message is written
            // out again.
            input.SkipLastField();
            break;
          case 8: {
            KillNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has no fields, so its wire form is always empty and only its type carries meaning.
  /// </summary>
  public sealed class obretix_wwC_REQ_WORLD_BOSS_DATA : pb::IMessage<obretix_wwC_REQ_WORLD_BOSS_DATA> {
    private static readonly pb::MessageParser<obretix_wwC_REQ_WORLD_BOSS_DATA> _parser = new pb::MessageParser<obretix_wwC_REQ_WORLD_BOSS_DATA>(() => new obretix_wwC_REQ_WORLD_BOSS_DATA());
    public static pb::MessageParser<obretix_wwC_REQ_WORLD_BOSS_DATA> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 18 must match this message's position in the descriptor's message list.
      get { return global::Com.Message.InstanceReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwC_REQ_WORLD_BOSS_DATA() {
    }

    public obretix_wwC_REQ_WORLD_BOSS_DATA(obretix_wwC_REQ_WORLD_BOSS_DATA other) : this() {
    }
    
    public obretix_wwC_REQ_WORLD_BOSS_DATA Clone() {
      return new obretix_wwC_REQ_WORLD_BOSS_DATA(this);
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_REQ_WORLD_BOSS_DATA);
    }

    public bool Equals(obretix_wwC_REQ_WORLD_BOSS_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Every instance hashes to the same value, 1, which agrees with Equals.
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, and CalculateSize returns 0 to match.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(obretix_wwC_REQ_WORLD_BOSS_DATA other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every incoming field is skipped, so parsing only checks that the input is well formed.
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
  /// Carries a list of obretix_wwWorldBossMsg entries as repeated field 1.
  /// </summary>
  public sealed class obretix_wwS_REQ_WORLD_BOSS_DATA : pb::IMessage<obretix_wwS_REQ_WORLD_BOSS_DATA> {
    private static readonly pb::MessageParser<obretix_wwS_REQ_WORLD_BOSS_DATA> _parser = new pb::MessageParser<obretix_wwS_REQ_WORLD_BOSS_DATA>(() => new obretix_wwS_REQ_WORLD_BOSS_DATA());
    public static pb::MessageParser<obretix_wwS_REQ_WORLD_BOSS_DATA> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 19 must match this message's position in the descriptor's message list.
      get { return global::Com.Message.InstanceReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwS_REQ_WORLD_BOSS_DATA() {
    }

    public obretix_wwS_REQ_WORLD_BOSS_DATA(obretix_wwS_REQ_WORLD_BOSS_DATA other) : this() {
      // Cloning the list gives the copy its own RepeatedField instance, so adding to or removing
      // from one message's list does not change the other's.
      bossMsg_ = other.bossMsg_.Clone();
    }
    
    public obretix_wwS_REQ_WORLD_BOSS_DATA Clone() {
      return new obretix_wwS_REQ_WORLD_BOSS_DATA(this);
    }

    /// <summary>Field number for the "BossMsg" field.</summary>
    public const int BossMsgFieldNumber = 1;
    /// <summary>
    /// The codec uses tag 10, which is field 1 with wire type 2 (length-delimited), and parses each
    /// entry with obretix_wwWorldBossMsg.Parser. The same codec must be used for writing, sizing
    /// and reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwWorldBossMsg> _repeated_bossMsg_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwWorldBossMsg.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so it is never null. Callers change it in place with
    /// Add, Clear and similar calls.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwWorldBossMsg> bossMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwWorldBossMsg>();
    public pbc::RepeatedField<global::Com.Message.obretix_wwWorldBossMsg> BossMsg {
      get { return bossMsg_; }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_REQ_WORLD_BOSS_DATA);
    }

    public bool Equals(obretix_wwS_REQ_WORLD_BOSS_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares entries pairwise in order, so the same entries in a different order
      // are not equal.
      if(!bossMsg_.Equals(other.bossMsg_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= bossMsg_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry is written as tag 10, a length and the entry's bytes. An empty list writes
      // nothing.
      bossMsg_.WriteTo(output, _repeated_bossMsg_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += bossMsg_.CalculateSize(_repeated_bossMsg_codec);
      return size;
    }

    public void MergeFrom(obretix_wwS_REQ_WORLD_BOSS_DATA other) {
      if (other == null) {
        return;
      }
      // Merging appends the other message's entries and does not replace existing ones. Merging
      // the same source twice duplicates every entry.
      bossMsg_.Add(other.bossMsg_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 appends to the list, so entries spread across the input
            // all accumulate.
            bossMsg_.AddEntriesFrom(input, _repeated_bossMsg_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a FighterID string as field 1 and a RevialTime int64 as field 2.
  /// </summary>
  public sealed class obretix_wwS_SYN_BOSS_DEAD : pb::IMessage<obretix_wwS_SYN_BOSS_DEAD> {
    private static readonly pb::MessageParser<obretix_wwS_SYN_BOSS_DEAD> _parser = new pb::MessageParser<obretix_wwS_SYN_BOSS_DEAD>(() => new obretix_wwS_SYN_BOSS_DEAD());
    public static pb::MessageParser<obretix_wwS_SYN_BOSS_DEAD> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 20 must match this message's position in the descriptor's message list.
      get { return global::Com.Message.InstanceReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwS_SYN_BOSS_DEAD() {
    }

    public obretix_wwS_SYN_BOSS_DEAD(obretix_wwS_SYN_BOSS_DEAD other) : this() {
      fighterID_ = other.fighterID_;
      revialTime_ = other.revialTime_;
    }
    
    public obretix_wwS_SYN_BOSS_DEAD Clone() {
      return new obretix_wwS_SYN_BOSS_DEAD(this);
    }

    /// <summary>Field number for the "FighterID" field.</summary>
    public const int FighterIDFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so the Length checks below never
    /// meet a null.
    /// </summary>
    private string fighterID_ = "";
    public string FighterID {
      get { return fighterID_; }
      set {
        fighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RevialTime" field.</summary>
    public const int RevialTimeFieldNumber = 2;
    private long revialTime_;
    public long RevialTime {
      get { return revialTime_; }
      set {
        revialTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_BOSS_DEAD);
    }

    public bool Equals(obretix_wwS_SYN_BOSS_DEAD other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // C# string inequality compares contents ordinally, not references.
      if (FighterID != other.FighterID) return false;
      if (RevialTime != other.RevialTime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Empty and zero values are left out of the hash, just as they are left off the wire.
      if (FighterID.Length != 0) hash ^= FighterID.GetHashCode();
      if (RevialTime != 0L) hash ^= RevialTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (FighterID.Length != 0) {
        // Tag 10 marks field 1 as length-delimited: a varint byte count followed by the UTF-8
        // bytes.
        output.WriteRawTag(10);
        output.WriteString(FighterID);
      }
      if (RevialTime != 0L) {
        // Tag 16 is field 2 (2 shifted left by 3) with wire type 0, written as a plain varint with
        // no zigzag step.
        output.WriteRawTag(16);
        output.WriteInt64(RevialTime);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (FighterID.Length != 0) {
        // ComputeStringSize covers the length prefix plus the UTF-8 bytes. For example, "abc"
        // gives 1 + 3 = 4, plus 1 for the tag, which is 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FighterID);
      }
      if (RevialTime != 0L) {
        // For example, RevialTime 1 gives 1 + 1 = 2 bytes. A negative value takes 10 varint bytes,
        // giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RevialTime);
      }
      return size;
    }

    public void MergeFrom(obretix_wwS_SYN_BOSS_DEAD other) {
      if (other == null) {
        return;
      }
      // An empty source FighterID is not copied, so a merge cannot clear a non-empty FighterID.
      if (other.FighterID.Length != 0) {
        FighterID = other.FighterID;
      }
      if (other.RevialTime != 0L) {
        RevialTime = other.RevialTime;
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
            // ReadString decodes the length-prefixed UTF-8 bytes, and the result passes through
            // the null-checking setter.
            FighterID = input.ReadString();
            break;
          }
          case 16: {
            // A later tag 16 in the same input overwrites an earlier one.
            RevialTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a list of obretix_wwBossDmgRankMsg entries as field 1 and the int32 fields MyRank,
  /// MyDmg and MonsterID as fields 2 to 4.
  /// </summary>
  public sealed class obretix_wwS_REFRESH_BOSS_DMG_RANK : pb::IMessage<obretix_wwS_REFRESH_BOSS_DMG_RANK> {
    private static readonly pb::MessageParser<obretix_wwS_REFRESH_BOSS_DMG_RANK> _parser = new pb::MessageParser<obretix_wwS_REFRESH_BOSS_DMG_RANK>(() => new obretix_wwS_REFRESH_BOSS_DMG_RANK());
    public static pb::MessageParser<obretix_wwS_REFRESH_BOSS_DMG_RANK> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 21 must match this message's position in the descriptor's message list.
      get { return global::Com.Message.InstanceReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwS_REFRESH_BOSS_DMG_RANK() {
    }

    public obretix_wwS_REFRESH_BOSS_DMG_RANK(obretix_wwS_REFRESH_BOSS_DMG_RANK other) : this() {
      // The list is cloned into a new RepeatedField, and the three ints are copied by value.
      rankMsg_ = other.rankMsg_.Clone();
      myRank_ = other.myRank_;
      myDmg_ = other.myDmg_;
      monsterID_ = other.monsterID_;
    }
    
    public obretix_wwS_REFRESH_BOSS_DMG_RANK Clone() {
      return new obretix_wwS_REFRESH_BOSS_DMG_RANK(this);
    }

    /// <summary>Field number for the "RankMsg" field.</summary>
    public const int RankMsgFieldNumber = 1;
    /// <summary>
    /// Tag 10 frames each rank entry as length-delimited field 1. The same codec serves writing,
    /// sizing and reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwBossDmgRankMsg> _repeated_rankMsg_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwBossDmgRankMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwBossDmgRankMsg> rankMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwBossDmgRankMsg>();
    public pbc::RepeatedField<global::Com.Message.obretix_wwBossDmgRankMsg> RankMsg {
      get { return rankMsg_; }
    }

    /// <summary>Field number for the "MyRank" field.</summary>
    public const int MyRankFieldNumber = 2;
    private int myRank_;
    public int MyRank {
      get { return myRank_; }
      set {
        myRank_ = value;
      }
    }

    /// <summary>Field number for the "MyDmg" field.</summary>
    public const int MyDmgFieldNumber = 3;
    private int myDmg_;
    public int MyDmg {
      get { return myDmg_; }
      set {
        myDmg_ = value;
      }
    }

    /// <summary>Field number for the "MonsterID" field.</summary>
    public const int MonsterIDFieldNumber = 4;
    private int monsterID_;
    public int MonsterID {
      get { return monsterID_; }
      set {
        monsterID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_REFRESH_BOSS_DMG_RANK);
    }

    public bool Equals(obretix_wwS_REFRESH_BOSS_DMG_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list is compared entry by entry in order before the scalar fields are checked.
      if(!rankMsg_.Equals(other.rankMsg_)) return false;
      if (MyRank != other.MyRank) return false;
      if (MyDmg != other.MyDmg) return false;
      if (MonsterID != other.MonsterID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty, and then combined by XOR
      // with each non-zero scalar hash.
      hash ^= rankMsg_.GetHashCode();
      if (MyRank != 0) hash ^= MyRank.GetHashCode();
      if (MyDmg != 0) hash ^= MyDmg.GetHashCode();
      if (MonsterID != 0) hash ^= MonsterID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order: the rank entries, then tags 16, 24 and 32 for
      // fields 2, 3 and 4.
      rankMsg_.WriteTo(output, _repeated_rankMsg_codec);
      if (MyRank != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MyRank);
      }
      if (MyDmg != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MyDmg);
      }
      if (MonsterID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MonsterID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // The list's size covers a tag, a length prefix and the body for each entry. An empty list
      // adds 0.
      size += rankMsg_.CalculateSize(_repeated_rankMsg_codec);
      if (MyRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyRank);
      }
      if (MyDmg != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyDmg);
      }
      if (MonsterID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterID);
      }
      return size;
    }

    public void MergeFrom(obretix_wwS_REFRESH_BOSS_DMG_RANK other) {
      if (other == null) {
        return;
      }
      // Rank entries are appended, not replaced. The scalar fields below are taken from the source
      // only when they are non-zero.
      rankMsg_.Add(other.rankMsg_);
      if (other.MyRank != 0) {
        MyRank = other.MyRank;
      }
      if (other.MyDmg != 0) {
        MyDmg = other.MyDmg;
      }
      if (other.MonsterID != 0) {
        MonsterID = other.MonsterID;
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
            // Rank entries from every tag 10 occurrence are appended in the order read.
            rankMsg_.AddEntriesFrom(input, _repeated_rankMsg_codec);
            break;
          }
          case 16: {
            MyRank = input.ReadInt32();
            break;
          }
          case 24: {
            MyDmg = input.ReadInt32();
            break;
          }
          case 32: {
            // Tag 32 is field 4 with wire type 0. Any other tag falls to the default branch and is
            // discarded.
            MonsterID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}
