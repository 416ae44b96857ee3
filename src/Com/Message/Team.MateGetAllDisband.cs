#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  #region Messages
  /// <summary>
  /// ===============以下是组队相关===============================
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_MATE_TO_TEAM : pb::IMessage<obretix_wwS_MATE_TO_TEAM> {
    /// <summary>
    /// Static and shared by every parse of this type; the factory lambda hands the parser a fresh
    /// empty instance, which it then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_MATE_TO_TEAM> _parser = new pb::MessageParser<obretix_wwS_MATE_TO_TEAM>(() => new obretix_wwS_MATE_TO_TEAM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_MATE_TO_TEAM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_MATE_TO_TEAM(obretix_wwS_MATE_TO_TEAM other) : this() {
      // All three fields are plain ints, so copying them gives a clone that shares no state with
      // the source.
      succ_ = other.succ_;
      mateState_ = other.mateState_;
      srcID_ = other.srcID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_MATE_TO_TEAM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 42 picks this type out of TeamReflection's message list, so it must stay in step
      // with the order of that list, or reflection and JSON output would describe a different
      // message.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_MATE_TO_TEAM Clone() {
      return new obretix_wwS_MATE_TO_TEAM(this);
    }

    /// <summary>Field number for the "Succ" field.</summary>
    public const int SuccFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, and 0 is never put on the wire, so a receiver cannot tell an explicit 0 from
    /// an absent field.
    /// </summary>
    private int succ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Succ {
      get { return succ_; }
      set {
        succ_ = value;
      }
    }

    /// <summary>Field number for the "MateState" field.</summary>
    public const int MateStateFieldNumber = 2;
    /// <summary>
    /// Plain int with no range check here; any value, including negatives, is stored and sent as
    /// given.
    /// </summary>
    private int mateState_;
    /// <summary>
    /// 0申请组队，1同意组队（对队长而言），其他为拒绝
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MateState {
      get { return mateState_; }
      set {
        mateState_ = value;
      }
    }

    /// <summary>Field number for the "SrcID" field.</summary>
    public const int SrcIDFieldNumber = 3;
    private int srcID_;
    /// <summary>
    /// 非CSHOTS服
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SrcID {
      get { return srcID_; }
      set {
        srcID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as obretix_wwS_MATE_TO_TEAM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_MATE_TO_TEAM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one by value, so two separately parsed messages with equal
      // numbers are equal.
      if (Succ != other.Succ) return false;
      if (MateState != other.MateState) return false;
      if (SrcID != other.SrcID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Int32.GetHashCode returns the value itself, so with Succ=1 and MateState=1 the hash goes
      // 1^1=0, then 0^1=1, the same as an all-zero message; that collision is allowed because only
      // equal messages must share a hash.
      int hash = 1;
      if (Succ != 0) hash ^= Succ.GetHashCode();
      if (MateState != 0) hash ^= MateState.GetHashCode();
      if (SrcID != 0) hash ^= SrcID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left by three with wire type 0 (varint); zero values are skipped
      // to match proto3 defaults.
      if (Succ != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Succ);
      }
      if (MateState != 0) {
        // Tag 16 is field 2 and tag 24 is field 3, both varints, computed the same way as tag 8.
        output.WriteRawTag(16);
        output.WriteInt32(MateState);
      }
      if (SrcID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SrcID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly: for example Succ=1 costs one tag byte plus one varint byte, 2
      // bytes, while a negative MateState such as -1 is sign-extended to 10 varint bytes, 11 in
      // total.
      int size = 0;
      if (Succ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Succ);
      }
      if (MateState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MateState);
      }
      if (SrcID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SrcID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_MATE_TO_TEAM other) {
      // Merging from null leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so MergeFrom can never reset a field to 0; assign the
      // property directly for that.
      if (other.Succ != 0) {
        Succ = other.Succ;
      }
      if (other.MateState != 0) {
        MateState = other.MateState;
      }
      if (other.SrcID != 0) {
        SrcID = other.SrcID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so input carrying extra fields still
            // parses.
            input.SkipLastField();
            break;
          case 8: {
            // A field that appears more than once is overwritten each time, so the last value in
            // the stream wins.
            Succ = input.ReadInt32();
            break;
          }
          case 16: {
            MateState = input.ReadInt32();
            break;
          }
          case 24: {
            SrcID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message type with no fields: it serializes to zero bytes, and all non-null instances are
  /// equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwC_GET_ALL_TEAM : pb::IMessage<obretix_wwC_GET_ALL_TEAM> {
    private static readonly pb::MessageParser<obretix_wwC_GET_ALL_TEAM> _parser = new pb::MessageParser<obretix_wwC_GET_ALL_TEAM>(() => new obretix_wwC_GET_ALL_TEAM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_ALL_TEAM() {
    }

    /// <summary>
    /// Nothing to copy, so the clone is just a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_ALL_TEAM(obretix_wwC_GET_ALL_TEAM other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_GET_ALL_TEAM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 43 in TeamReflection's message list; it must track the order there.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_ALL_TEAM Clone() {
      return new obretix_wwC_GET_ALL_TEAM(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_GET_ALL_TEAM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_GET_ALL_TEAM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances count as equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is always 1, consistent with every instance being equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Size is always 0, and WriteTo above writes nothing.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_GET_ALL_TEAM other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag falls to the default branch, so any content in the input is read past and
      // dropped.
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
  /// Team listing held as five parallel repeated lists plus MateState; nothing in this class keeps
  /// the lists the same length, so code pairing entries by index must check each count.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_ALL_TEAM : pb::IMessage<obretix_wwS_GET_ALL_TEAM> {
    private static readonly pb::MessageParser<obretix_wwS_GET_ALL_TEAM> _parser = new pb::MessageParser<obretix_wwS_GET_ALL_TEAM>(() => new obretix_wwS_GET_ALL_TEAM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_ALL_TEAM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_ALL_TEAM(obretix_wwS_GET_ALL_TEAM other) : this() {
      // Lists are cloned rather than shared; RepeatedField.Clone also deep-clones the LeaderMsg
      // elements, so editing the copy never touches the source.
      teamID_ = other.teamID_.Clone();
      leaderMsg_ = other.leaderMsg_.Clone();
      srcID_ = other.srcID_.Clone();
      minLevel_ = other.minLevel_.Clone();
      maxLevel_ = other.maxLevel_.Clone();
      mateState_ = other.mateState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_ALL_TEAM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 44 in TeamReflection's message list.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_ALL_TEAM Clone() {
      return new obretix_wwS_GET_ALL_TEAM(this);
    }

    /// <summary>Field number for the "TeamID" field.</summary>
    public const int TeamIDFieldNumber = 1;
    /// <summary>
    /// Codec tag 10 is field 1 with wire type 2 (length-delimited), so TeamID is written packed:
    /// [5, 300] becomes tag 10, length 3, then one byte for 5 and two bytes for 300, 5 bytes in
    /// all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_teamID_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Readonly and exposed without a setter, so the list is never null; callers change it through
    /// Add, Clear and similar calls on the returned list.
    /// </summary>
    private readonly pbc::RepeatedField<int> teamID_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 队伍ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TeamID {
      get { return teamID_; }
    }

    /// <summary>Field number for the "LeaderMsg" field.</summary>
    public const int LeaderMsgFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited; each leader entry is written as its own tagged,
    /// length-prefixed record and read back with obretix_wwTeamLeaderMsg.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwTeamLeaderMsg> _repeated_leaderMsg_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwTeamLeaderMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwTeamLeaderMsg> leaderMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwTeamLeaderMsg>();
    /// <summary>
    /// 队长信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwTeamLeaderMsg> LeaderMsg {
      get { return leaderMsg_; }
    }

    /// <summary>Field number for the "SrcID" field.</summary>
    public const int SrcIDFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 packed, built the same way as tag 10.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_srcID_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> srcID_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 区服编号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SrcID {
      get { return srcID_; }
    }

    /// <summary>Field number for the "MinLevel" field.</summary>
    public const int MinLevelFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_minLevel_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> minLevel_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 队伍等级最小值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MinLevel {
      get { return minLevel_; }
    }

    /// <summary>Field number for the "MaxLevel" field.</summary>
    public const int MaxLevelFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_maxLevel_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> maxLevel_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 队伍等级最大值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MaxLevel {
      get { return maxLevel_; }
    }

    /// <summary>Field number for the "MateState" field.</summary>
    public const int MateStateFieldNumber = 6;
    private int mateState_;
    /// <summary>
    /// 0跨服进入队伍大厅，1取消跨服
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MateState {
      get { return mateState_; }
      set {
        mateState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_ALL_TEAM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_ALL_TEAM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares counts and elements in order, so the same values in a
      // different order make the messages unequal.
      if(!teamID_.Equals(other.teamID_)) return false;
      if(!leaderMsg_.Equals(other.leaderMsg_)) return false;
      if(!srcID_.Equals(other.srcID_)) return false;
      if(!minLevel_.Equals(other.minLevel_)) return false;
      if(!maxLevel_.Equals(other.maxLevel_)) return false;
      if (MateState != other.MateState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Lists are hashed without a zero check, unlike the scalar MateState below.
      hash ^= teamID_.GetHashCode();
      hash ^= leaderMsg_.GetHashCode();
      hash ^= srcID_.GetHashCode();
      hash ^= minLevel_.GetHashCode();
      hash ^= maxLevel_.GetHashCode();
      if (MateState != 0) hash ^= MateState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Lists are written in field-number order; an empty list writes nothing, not even a tag.
      teamID_.WriteTo(output, _repeated_teamID_codec);
      leaderMsg_.WriteTo(output, _repeated_leaderMsg_codec);
      srcID_.WriteTo(output, _repeated_srcID_codec);
      minLevel_.WriteTo(output, _repeated_minLevel_codec);
      maxLevel_.WriteTo(output, _repeated_maxLevel_codec);
      if (MateState != 0) {
        // Tag 48 is field 6 with varint wire type.
        output.WriteRawTag(48);
        output.WriteInt32(MateState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each packed list's size includes its tag and length prefix, so the total stays in step
      // with WriteTo.
      size += teamID_.CalculateSize(_repeated_teamID_codec);
      size += leaderMsg_.CalculateSize(_repeated_leaderMsg_codec);
      size += srcID_.CalculateSize(_repeated_srcID_codec);
      size += minLevel_.CalculateSize(_repeated_minLevel_codec);
      size += maxLevel_.CalculateSize(_repeated_maxLevel_codec);
      if (MateState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MateState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_ALL_TEAM other) {
      if (other == null) {
        return;
      }
      // Merging appends to the lists instead of replacing them, so merging the same message twice
      // duplicates every entry.
      teamID_.Add(other.teamID_);
      leaderMsg_.Add(other.leaderMsg_);
      srcID_.Add(other.srcID_);
      minLevel_.Add(other.minLevel_);
      maxLevel_.Add(other.maxLevel_);
      if (other.MateState != 0) {
        MateState = other.MateState;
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
          // Both the packed form (10) and the one-value-per-tag form (8) are accepted;
          // AddEntriesFrom reads the wire type from the tag and handles either.
          case 10:
          case 8: {
            teamID_.AddEntriesFrom(input, _repeated_teamID_codec);
            break;
          }
          case 18: {
            // Each tag-18 record parses one leader message and appends it.
            leaderMsg_.AddEntriesFrom(input, _repeated_leaderMsg_codec);
            break;
          }
          case 26:
          case 24: {
            // Same packed-or-unpacked handling as TeamID, for field 3; cases 34/32 and 42/40 below
            // do the same for fields 4 and 5.
            srcID_.AddEntriesFrom(input, _repeated_srcID_codec);
            break;
          }
          case 34:
          case 32: {
            minLevel_.AddEntriesFrom(input, _repeated_minLevel_codec);
            break;
          }
          case 42:
          case 40: {
            maxLevel_.AddEntriesFrom(input, _repeated_maxLevel_codec);
            break;
          }
          case 48: {
            // A scalar among lists; a repeated tag 48 overwrites, so the last value wins.
            MateState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message carrying a single team ID.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwC_DISBAND_TEAM : pb::IMessage<obretix_wwC_DISBAND_TEAM> {
    private static readonly pb::MessageParser<obretix_wwC_DISBAND_TEAM> _parser = new pb::MessageParser<obretix_wwC_DISBAND_TEAM>(() => new obretix_wwC_DISBAND_TEAM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_DISBAND_TEAM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_DISBAND_TEAM(obretix_wwC_DISBAND_TEAM other) : this() {
      // Copies the single int, so the clone is independent.
      teamID_ = other.teamID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_DISBAND_TEAM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 45 in TeamReflection's message list.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_DISBAND_TEAM Clone() {
      return new obretix_wwC_DISBAND_TEAM(this);
    }

    /// <summary>Field number for the "TeamID" field.</summary>
    public const int TeamIDFieldNumber = 1;
    /// <summary>
    /// A team ID of 0 is never sent, so the receiver reads 0 whether it was set or left out.
    /// </summary>
    private int teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_DISBAND_TEAM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_DISBAND_TEAM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TeamID != other.TeamID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TeamID != 0) hash ^= TeamID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; for TeamID=300 the field takes 1 tag byte plus 2 varint
      // bytes.
      if (TeamID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TeamID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TeamID != 0) {
        // Must agree with WriteTo: 0 gives size 0, and a positive ID costs one tag byte plus its
        // varint length.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_DISBAND_TEAM other) {
      if (other == null) {
        return;
      }
      // A zero TeamID in the source leaves the current value unchanged.
      if (other.TeamID != 0) {
        TeamID = other.TeamID;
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
            // The last tag-8 value in the stream wins if the field repeats.
            TeamID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message carrying a single result code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_DISBAND_TEAM : pb::IMessage<obretix_wwS_DISBAND_TEAM> {
    private static readonly pb::MessageParser<obretix_wwS_DISBAND_TEAM> _parser = new pb::MessageParser<obretix_wwS_DISBAND_TEAM>(() => new obretix_wwS_DISBAND_TEAM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_DISBAND_TEAM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_DISBAND_TEAM(obretix_wwS_DISBAND_TEAM other) : this() {
      succ_ = other.succ_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_DISBAND_TEAM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 46 in TeamReflection's message list.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_DISBAND_TEAM Clone() {
      return new obretix_wwS_DISBAND_TEAM(this);
    }

    /// <summary>Field number for the "Succ" field.</summary>
    public const int SuccFieldNumber = 1;
    private int succ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Succ {
      get { return succ_; }
      set {
        succ_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_DISBAND_TEAM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_DISBAND_TEAM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Succ != other.Succ) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Succ != 0) hash ^= Succ.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero Succ is omitted, so a zero result serializes to an empty message.
      if (Succ != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Succ);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Succ=1 gives 2 bytes; Succ=-1 gives 11, because negative int32 values are sign-extended to
      // ten varint bytes.
      if (Succ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Succ);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_DISBAND_TEAM other) {
      if (other == null) {
        return;
      }
      // Merge copies only a non-zero result, so it cannot clear an existing one.
      if (other.Succ != 0) {
        Succ = other.Succ;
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
            // Repeated tags overwrite earlier values; unknown tags fall to the default branch and
            // are skipped.
            Succ = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
