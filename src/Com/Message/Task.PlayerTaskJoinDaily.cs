/*
 * Five protobuf message classes, each implementing IMessage so the Google.Protobuf runtime can
 * parse, serialize, copy, compare and print them: an eight-field player task record, a four-field
 * message with overlapping names but different field numbers, two single-int messages and one
 * message with no fields. Bytes come in through each static Parser, which creates an empty
 * instance and fills it via MergeFrom(CodedInputStream). Bytes go out through CalculateSize and
 * WriteTo, which must skip and encode exactly the same fields. Every field follows proto3 rules: a
 * zero int or empty string is neither written nor merged, so it can't be told apart from an absent
 * field. The only state outside an instance is the static parser and descriptor lookup in each
 * class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {
  /// <summary>
  ///玩家任务
  /// </summary>
  public sealed class obretix_wwPlayerTaskMsg : pb::IMessage<obretix_wwPlayerTaskMsg> {
    /// <summary>
    /// Parser builds a new instance with this factory for every parse and then calls
    /// MergeFrom(CodedInputStream) on it. Parsed objects therefore start with all ints at 0 and
    /// CurrentTrack as "", and only fields present in the input change that.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwPlayerTaskMsg> _parser = new pb::MessageParser<obretix_wwPlayerTaskMsg>(() => new obretix_wwPlayerTaskMsg());
    /// <summary>
    /// DebuggerNonUserCode lets a debugger step over these members, so stepping through message
    /// handling doesn't stop inside the serialization plumbing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwPlayerTaskMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 22 of the message-type list held by TaskReflection's file descriptor.
      // ToString and reflection-based tools read field names and numbers from it, so it has to
      // describe this class.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwPlayerTaskMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwPlayerTaskMsg(obretix_wwPlayerTaskMsg other) : this() {
      playerTaskID_ = other.playerTaskID_;
      taskID_ = other.taskID_;
      type_ = other.type_;
      currentTrack_ = other.currentTrack_;
      submitState_ = other.submitState_;
      star_ = other.star_;
      wabaoPosX_ = other.wabaoPosX_;
      wabaoPosY_ = other.wabaoPosY_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwPlayerTaskMsg Clone() {
      return new obretix_wwPlayerTaskMsg(this);
    }

    /// <summary>Field number for the "PlayerTaskID" field.</summary>
    public const int PlayerTaskIDFieldNumber = 1;
    private int playerTaskID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PlayerTaskID {
      get { return playerTaskID_; }
      set {
        playerTaskID_ = value;
      }
    }

    /// <summary>Field number for the "TaskID" field.</summary>
    public const int TaskIDFieldNumber = 2;
    private int taskID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TaskID {
      get { return taskID_; }
      set {
        taskID_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 3;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "CurrentTrack" field.</summary>
    public const int CurrentTrackFieldNumber = 4;
    /// <summary>
    /// Starts as "" and the setter rejects null, so the field is never null. WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom read its Length without a null check.
    /// </summary>
    private string currentTrack_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string CurrentTrack {
      get { return currentTrack_; }
      set {
        // CheckNotNull throws ArgumentNullException for a null value, which keeps the non-null
        // rule. To clear the field, assign "" instead.
        currentTrack_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SubmitState" field.</summary>
    public const int SubmitStateFieldNumber = 8;
    /// <summary>
    /// SubmitState is field number 8. Numbers 5 to 7 have no member in this class, so their tags
    /// reach the default branch of MergeFrom(CodedInputStream) and are discarded.
    /// </summary>
    private int submitState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SubmitState {
      get { return submitState_; }
      set {
        submitState_ = value;
      }
    }

    /// <summary>Field number for the "Star" field.</summary>
    public const int StarFieldNumber = 9;
    private int star_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    /// <summary>Field number for the "WabaoPosX" field.</summary>
    public const int WabaoPosXFieldNumber = 10;
    private int wabaoPosX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int WabaoPosX {
      get { return wabaoPosX_; }
      set {
        wabaoPosX_ = value;
      }
    }

    /// <summary>Field number for the "WabaoPosY" field.</summary>
    public const int WabaoPosYFieldNumber = 11;
    private int wabaoPosY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int WabaoPosY {
      get { return wabaoPosY_; }
      set {
        wabaoPosY_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed Equals returns false for null.
      // Comparing with a different message class is therefore always false, even when the field
      // values match.
      return Equals(other as obretix_wwPlayerTaskMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwPlayerTaskMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks the fields in declaration order and returns at the first difference. The string
      // check with != compares characters ordinally, not references, so two separately parsed but
      // identical tracks are equal.
      if (PlayerTaskID != other.PlayerTaskID) return false;
      if (TaskID != other.TaskID) return false;
      if (Type != other.Type) return false;
      if (CurrentTrack != other.CurrentTrack) return false;
      if (SubmitState != other.SubmitState) return false;
      if (Star != other.Star) return false;
      if (WabaoPosX != other.WabaoPosX) return false;
      if (WabaoPosY != other.WabaoPosY) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. An int's hash is its own
      // value, so equal values cancel: TaskID 5 and Type 5 give 1 ^ 5 ^ 5 = 1, the same as an
      // empty message. Such collisions are harmless because Equals makes the final decision.
      int hash = 1;
      if (PlayerTaskID != 0) hash ^= PlayerTaskID.GetHashCode();
      if (TaskID != 0) hash ^= TaskID.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (CurrentTrack.Length != 0) hash ^= CurrentTrack.GetHashCode();
      if (SubmitState != 0) hash ^= SubmitState.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      if (WabaoPosX != 0) hash ^= WabaoPosX.GetHashCode();
      if (WabaoPosY != 0) hash ^= WabaoPosY.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text through the descriptor, for logging and debugging rather
      // than as a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, ORed with the wire type.
      // PlayerTaskID is field 1 with varint type 0, so 1 << 3 | 0 = 8, and SubmitState at field 8
      // gives 64. Fields go out in ascending number and are left out when zero.
      if (PlayerTaskID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerTaskID);
      }
      if (TaskID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TaskID);
      }
      if (Type != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Type);
      }
      if (CurrentTrack.Length != 0) {
        // CurrentTrack is field 4 with length-delimited wire type 2, so its tag is 4 << 3 | 2 =
        // 34. WriteString emits the UTF-8 byte length as a varint and then the bytes.
        output.WriteRawTag(34);
        output.WriteString(CurrentTrack);
      }
      if (SubmitState != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SubmitState);
      }
      if (Star != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Star);
      }
      if (WabaoPosX != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(WabaoPosX);
      }
      if (WabaoPosY != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(WabaoPosY);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, because buffers for serialization are sized
      // from this result. Every tag here is one byte since all field numbers are below 16. For
      // example, PlayerTaskID 300 costs 1 tag byte plus 2 varint bytes, 3 in all. A negative int32
      // costs 10 varint bytes plus its tag.
      int size = 0;
      if (PlayerTaskID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerTaskID);
      }
      if (TaskID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskID);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (CurrentTrack.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. "ab" is 1 + 2 = 3, so
        // the field costs 4 bytes with its tag. Non-ASCII characters take more than one byte each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrentTrack);
      }
      if (SubmitState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubmitState);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      if (WabaoPosX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WabaoPosX);
      }
      if (WabaoPosY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WabaoPosY);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwPlayerTaskMsg other) {
      // Merging from null leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero or non-empty source values overwrite this instance. Merging a source whose
      // Star is 0 keeps the current Star, so this method can never reset a field back to its
      // default.
      if (other.PlayerTaskID != 0) {
        PlayerTaskID = other.PlayerTaskID;
      }
      if (other.TaskID != 0) {
        TaskID = other.TaskID;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.CurrentTrack.Length != 0) {
        CurrentTrack = other.CurrentTrack;
      }
      if (other.SubmitState != 0) {
        SubmitState = other.SubmitState;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
      if (other.WabaoPosX != 0) {
        WabaoPosX = other.WabaoPosX;
      }
      if (other.WabaoPosY != 0) {
        WabaoPosY = other.WabaoPosY;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop. If the same field
      // appears twice, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not stored. That includes a known field number sent with
          // another wire type, such as PlayerTaskID as length-delimited tag 10. A later WriteTo
          // therefore won't reproduce them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerTaskID = input.ReadInt32();
            break;
          }
          case 16: {
            TaskID = input.ReadInt32();
            break;
          }
          case 24: {
            Type = input.ReadInt32();
            break;
          }
          case 34: {
            // ReadString reads a length prefix and decodes that many UTF-8 bytes. The value goes
            // through the CurrentTrack setter, which it passes because ReadString returns a string
            // rather than null.
            CurrentTrack = input.ReadString();
            break;
          }
          case 64: {
            SubmitState = input.ReadInt32();
            break;
          }
          case 72: {
            Star = input.ReadInt32();
            break;
          }
          case 80: {
            WabaoPosX = input.ReadInt32();
            break;
          }
          case 88: {
            WabaoPosY = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #region Messages
  /// <summary>
  ///玩家接受任务
  /// </summary>
  public sealed class obretix_wwPlayerAcceptTaskMsg : pb::IMessage<obretix_wwPlayerAcceptTaskMsg> {
    /// <summary>
    /// Message 23. Here TaskID is field 1, so the numbering differs from obretix_wwPlayerTaskMsg.
    /// CurrentTrack is field 3 with tag 3 &lt;&lt; 3 | 2 = 26, and Star is field 4 with tag 32.
    /// Bytes of one type do not map field for field onto the other.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwPlayerAcceptTaskMsg> _parser = new pb::MessageParser<obretix_wwPlayerAcceptTaskMsg>(() => new obretix_wwPlayerAcceptTaskMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwPlayerAcceptTaskMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 23 of TaskReflection's descriptor message types. It must match this class's
      // four fields for ToString and reflection to report the right names.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwPlayerAcceptTaskMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwPlayerAcceptTaskMsg(obretix_wwPlayerAcceptTaskMsg other) : this() {
      // Copies all four backing fields. The string reference is shared safely because strings are
      // immutable.
      taskID_ = other.taskID_;
      type_ = other.type_;
      currentTrack_ = other.currentTrack_;
      star_ = other.star_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwPlayerAcceptTaskMsg Clone() {
      return new obretix_wwPlayerAcceptTaskMsg(this);
    }

    /// <summary>Field number for the "TaskID" field.</summary>
    public const int TaskIDFieldNumber = 1;
    private int taskID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TaskID {
      get { return taskID_; }
      set {
        taskID_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 2;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "CurrentTrack" field.</summary>
    public const int CurrentTrackFieldNumber = 3;
    private string currentTrack_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string CurrentTrack {
      get { return currentTrack_; }
      set {
        currentTrack_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Star" field.</summary>
    public const int StarFieldNumber = 4;
    private int star_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwPlayerAcceptTaskMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwPlayerAcceptTaskMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Same early-exit, field-by-field comparison as the larger task message, limited to this
      // class's four fields.
      if (TaskID != other.TaskID) return false;
      if (Type != other.Type) return false;
      if (CurrentTrack != other.CurrentTrack) return false;
      if (Star != other.Star) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Uses the same XOR scheme starting at 1. For example, TaskID 3 and Star 3 cancel to 1,
      // which equals the hash of an empty instance.
      if (TaskID != 0) hash ^= TaskID.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (CurrentTrack.Length != 0) hash ^= CurrentTrack.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // TaskID goes out with tag 8 and Type with tag 16. Feeding these bytes to
      // obretix_wwPlayerTaskMsg.Parser would put TaskID into PlayerTaskID and Type into TaskID,
      // and skip tags 26 and 32, since that class only handles tag 24 for field 3 and tag 34 for
      // field 4.
      if (TaskID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TaskID);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      if (CurrentTrack.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(CurrentTrack);
      }
      if (Star != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Star);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For example, TaskID 7, Type 1 and an empty CurrentTrack give (1 + 1) + (1 + 1) = 4 bytes.
      // Star contributes only when non-zero.
      if (TaskID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskID);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (CurrentTrack.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrentTrack);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwPlayerAcceptTaskMsg other) {
      if (other == null) {
        return;
      }
      // Zero and empty source values are ignored, so this merge can only set fields, never clear
      // them.
      if (other.TaskID != 0) {
        TaskID = other.TaskID;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.CurrentTrack.Length != 0) {
        CurrentTrack = other.CurrentTrack;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag signals end of input with 0. Unmatched tags are skipped and lost, and
      // repeated tags keep their last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TaskID = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          case 26: {
            CurrentTrack = input.ReadString();
            break;
          }
          case 32: {
            Star = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///客户端请求加入每日任务
  /// </summary>
  public sealed class obretix_wwC_JOIN_DAILYTASK : pb::IMessage<obretix_wwC_JOIN_DAILYTASK> {
    private static readonly pb::MessageParser<obretix_wwC_JOIN_DAILYTASK> _parser = new pb::MessageParser<obretix_wwC_JOIN_DAILYTASK>(() => new obretix_wwC_JOIN_DAILYTASK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwC_JOIN_DAILYTASK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 24 of TaskReflection's descriptor message types.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_JOIN_DAILYTASK() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_JOIN_DAILYTASK(obretix_wwC_JOIN_DAILYTASK other) : this() {
      // Copies the single int field, so the clone is fully independent.
      dailyTaskType_ = other.dailyTaskType_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_JOIN_DAILYTASK Clone() {
      return new obretix_wwC_JOIN_DAILYTASK(this);
    }

    /// <summary>Field number for the "DailyTaskType" field.</summary>
    public const int DailyTaskTypeFieldNumber = 1;
    private int dailyTaskType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DailyTaskType {
      get { return dailyTaskType_; }
      set {
        dailyTaskType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_JOIN_DAILYTASK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwC_JOIN_DAILYTASK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DailyTaskType != other.DailyTaskType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Hash is 1 for DailyTaskType 0, and 1 XOR the value otherwise. For example, 3 gives 1 ^ 3 =
      // 2.
      if (DailyTaskType != 0) hash ^= DailyTaskType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A DailyTaskType of 0 writes nothing, so that message serializes to zero bytes. The value 3
      // serializes to the two bytes 8 and 3.
      if (DailyTaskType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DailyTaskType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For example, DailyTaskType 200 needs two varint bytes, so the total is 3. Values 1 to 127
      // give 2.
      if (DailyTaskType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyTaskType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwC_JOIN_DAILYTASK other) {
      if (other == null) {
        return;
      }
      // A source value of 0 is treated as unset, so merging it never clears this value.
      if (other.DailyTaskType != 0) {
        DailyTaskType = other.DailyTaskType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Only tag 8 is recognized. Any other tag is skipped, so a payload with unknown fields still
      // parses, with DailyTaskType left at 0 if tag 8 never appears.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            DailyTaskType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///服务端确认玩家是否可以加入每日任务
  /// </summary>
  public sealed class obretix_wwS_JOIN_DAILYTASK : pb::IMessage<obretix_wwS_JOIN_DAILYTASK> {
    private static readonly pb::MessageParser<obretix_wwS_JOIN_DAILYTASK> _parser = new pb::MessageParser<obretix_wwS_JOIN_DAILYTASK>(() => new obretix_wwS_JOIN_DAILYTASK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwS_JOIN_DAILYTASK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 25 of TaskReflection's descriptor message types.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_JOIN_DAILYTASK() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_JOIN_DAILYTASK(obretix_wwS_JOIN_DAILYTASK other) : this() {
      // Copies the single int field into the new instance.
      joinState_ = other.joinState_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_JOIN_DAILYTASK Clone() {
      return new obretix_wwS_JOIN_DAILYTASK(this);
    }

    /// <summary>Field number for the "JoinState" field.</summary>
    public const int JoinStateFieldNumber = 1;
    private int joinState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int JoinState {
      get { return joinState_; }
      set {
        joinState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_JOIN_DAILYTASK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwS_JOIN_DAILYTASK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (JoinState != other.JoinState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Hash is 1 for JoinState 0, so an empty instance and one explicitly set to 0 hash the same.
      // This matches Equals treating them as equal.
      if (JoinState != 0) hash ^= JoinState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // JoinState 0 produces an empty payload. A receiver therefore reads 0 whether the sender set
      // 0 or never set the field, and this code gives no way to tell the two apart.
      if (JoinState != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(JoinState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For example, JoinState 1 costs 1 tag byte plus 1 value byte, 2 in total.
      if (JoinState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JoinState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwS_JOIN_DAILYTASK other) {
      if (other == null) {
        return;
      }
      // Only a non-zero JoinState overwrites, so merging cannot reset the value to 0.
      if (other.JoinState != 0) {
        JoinState = other.JoinState;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until end of input. Tag 8 sets JoinState with the last occurrence winning, and every
      // other tag is skipped without being kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            JoinState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///客户端请求显示每日任务信息
  /// </summary>
  public sealed class obretix_wwC_SHOW_DAILYTASK_INFO : pb::IMessage<obretix_wwC_SHOW_DAILYTASK_INFO> {
    private static readonly pb::MessageParser<obretix_wwC_SHOW_DAILYTASK_INFO> _parser = new pb::MessageParser<obretix_wwC_SHOW_DAILYTASK_INFO>(() => new obretix_wwC_SHOW_DAILYTASK_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwC_SHOW_DAILYTASK_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 26 of TaskReflection's descriptor message types.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_SHOW_DAILYTASK_INFO() {
    }

    /// <summary>
    /// There are no fields, so the copy constructor has nothing to copy and Clone just returns a
    /// new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_SHOW_DAILYTASK_INFO(obretix_wwC_SHOW_DAILYTASK_INFO other) : this() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_SHOW_DAILYTASK_INFO Clone() {
      return new obretix_wwC_SHOW_DAILYTASK_INFO(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_SHOW_DAILYTASK_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwC_SHOW_DAILYTASK_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances of this class are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The constant 1 matches Equals: every instance is equal, so every instance must share one
      // hash.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the serialized form is always zero bytes, in line with CalculateSize
    /// returning 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwC_SHOW_DAILYTASK_INFO other) {
      // With no fields, merging has no effect whether or not the source is null.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag falls to default and is skipped, so any well-formed input parses to the same
      // empty message. Malformed input can still make ReadTag or SkipLastField throw.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
