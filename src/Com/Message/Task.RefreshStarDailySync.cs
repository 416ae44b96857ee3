/*
 * Defines six protobuf messages for task traffic; two of them carry the comments "领取任务" and
 * "任务状态". Each class keeps its fields in private backing fields. WriteTo writes a field only when
 * it differs from its proto3 default: null, 0 or the empty string. CalculateSize follows the same
 * checks, so a caller can size a buffer before writing. Reading goes through
 * MergeFrom(CodedInputStream), which loops over tags, skips any tag it does not know and fills an
 * empty instance that the static Parser creates. Nested messages are deep-copied by the copy
 * constructor and merged field by field, while scalars and strings are overwritten.
 */
namespace Com.Message {
  /// <summary>
  /// Holds one optional obretix_wwPlayerAcceptTaskMsg at field number 2. Field number 1 is not
  /// declared here, so if a stream carries it, it is skipped like any other unknown field.
  /// </summary>
  public sealed class obretix_wwS_REFRESH_TASK_STAR : Google.Protobuf.IMessage<obretix_wwS_REFRESH_TASK_STAR>  {
    /// <summary>
    /// The factory lambda gives Parser a fresh empty instance for every parse. Parser is static and
    /// holds no per-message state, so one shared instance serves all callers.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<obretix_wwS_REFRESH_TASK_STAR> _parser = new Google.Protobuf.MessageParser<obretix_wwS_REFRESH_TASK_STAR>(() => new obretix_wwS_REFRESH_TASK_STAR());
    /// <summary>
    /// Must agree with tag 18 in WriteTo and MergeFrom: (2 &lt;&lt; 3) | 2 = 18, where the low 2 is
    /// the length-delimited wire type used for nested messages.
    /// </summary>
    public const int TaskMsgFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. In that case WriteTo emits nothing, CalculateSize counts
    /// nothing and GetHashCode leaves the hash at 1.
    /// </summary>
    private obretix_wwPlayerAcceptTaskMsg taskMsg_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REFRESH_TASK_STAR() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REFRESH_TASK_STAR(obretix_wwS_REFRESH_TASK_STAR other) : this() {
      // Clones the nested message instead of copying the reference, so changing the copy's TaskMsg
      // later does not change the original.
      TaskMsg = other.taskMsg_ != null ? other.TaskMsg.Clone() : null;
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<obretix_wwS_REFRESH_TASK_STAR> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Entry 16 of the message list in TaskReflection.Descriptor. The index must match this
      // type's position there, or reflection and JSON formatting would describe the wrong message.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[16]; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REFRESH_TASK_STAR Clone() {
      return new obretix_wwS_REFRESH_TASK_STAR(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerAcceptTaskMsg TaskMsg {
      get { return taskMsg_; }
      set {
        taskMsg_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, so the typed overload returns false for it
      // instead of throwing.
      return Equals(other as obretix_wwS_REFRESH_TASK_STAR);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_REFRESH_TASK_STAR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and one null as unequal. Otherwise it defers to
      // the nested message's own Equals, so the comparison is by content, not by reference.
      if (!object.Equals(TaskMsg, other.TaskMsg)) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (taskMsg_ != null) hash ^= TaskMsg.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the fields as JSON text, which makes ToString
      // suitable for logging and debugging.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (taskMsg_ != null) {
        // The tag takes one byte. WriteMessage then writes the nested size as a varint, followed
        // by the nested bytes.
        output.WriteRawTag(18);
        output.WriteMessage(TaskMsg);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (taskMsg_ != null) {
        // The 1 is the tag byte, and ComputeMessageSize already includes the length prefix. For
        // example, a nested message of 5 bytes gives 1 + 1 + 5 = 7.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(TaskMsg);
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_REFRESH_TASK_STAR other) {
      // Merging from null does nothing and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.taskMsg_ != null) {
        // Creating an empty nested message and merging into it, rather than assigning, keeps any
        // nested fields that other leaves unset.
        if (taskMsg_ == null) {
          taskMsg_ = new obretix_wwPlayerAcceptTaskMsg();
        }
        TaskMsg.MergeFrom(other.TaskMsg);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so parsing and then writing the message
            // again drops them.
            input.SkipLastField();
            break;
          case 18: {
            // If tag 18 appears more than once, each later occurrence is merged into the existing
            // nested message instead of replacing it.
            if (taskMsg_ == null) {
              taskMsg_ = new obretix_wwPlayerAcceptTaskMsg();
            }
            input.ReadMessage(taskMsg_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 领取任务
  /// </summary>
  public sealed class obretix_wwC_ACCEPT_DAILY_TASK : Google.Protobuf.IMessage<obretix_wwC_ACCEPT_DAILY_TASK>  {
    private static readonly Google.Protobuf.MessageParser<obretix_wwC_ACCEPT_DAILY_TASK> _parser = new Google.Protobuf.MessageParser<obretix_wwC_ACCEPT_DAILY_TASK>(() => new obretix_wwC_ACCEPT_DAILY_TASK());
    /// <summary>
    /// Field number 1 is a varint, so its tag is (1 &lt;&lt; 3) | 0 = 8. This message carries only
    /// the task id.
    /// </summary>
    public const int TaskIDFieldNumber = 1;
    /// <summary>
    /// A value of 0 is the proto3 default and is treated as unset. A TaskID of 0 therefore cannot
    /// be told apart from a missing one on the wire.
    /// </summary>
    private int taskID_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ACCEPT_DAILY_TASK() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ACCEPT_DAILY_TASK(obretix_wwC_ACCEPT_DAILY_TASK other) : this() {
      // A plain value copy; the class has nothing nested to clone.
      taskID_ = other.taskID_;
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<obretix_wwC_ACCEPT_DAILY_TASK> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Entry 17 of the message list in TaskReflection.Descriptor, which must match this type's
      // position there.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[17]; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ACCEPT_DAILY_TASK Clone() {
      return new obretix_wwC_ACCEPT_DAILY_TASK(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskID {
      get { return taskID_; }
      set {
        taskID_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_ACCEPT_DAILY_TASK);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_ACCEPT_DAILY_TASK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares by value only. Two instances with the same TaskID are equal even if they are
      // distinct objects.
      if (TaskID != other.TaskID) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero TaskID adds nothing, so an empty instance hashes to 1. For Int32, GetHashCode
      // returns the value itself, so TaskID 6 gives 1 ^ 6 = 7.
      if (TaskID != 0) hash ^= TaskID.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Skipping zero makes an empty instance encode to zero bytes. A receiver then reads TaskID
      // as 0.
      if (TaskID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TaskID);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TaskID != 0) {
        // A varint stores 7 bits per byte. TaskID 300 needs 2 bytes, giving 1 + 2 = 3. Any
        // negative int32 is written as a 10-byte varint, giving 11.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(TaskID);
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_ACCEPT_DAILY_TASK other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value overwrites, so a merge can never reset TaskID back to 0.
      if (other.TaskID != 0) {
        TaskID = other.TaskID;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once in the input, the last value read wins.
            TaskID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one optional obretix_wwPlayerTaskMsg at field number 1. Its tag is (1 &lt;&lt; 3) | 2 =
  /// 10 because nested messages are length-delimited.
  /// </summary>
  public sealed class obretix_wwS_ACCEPT_DAILY_TASK : Google.Protobuf.IMessage<obretix_wwS_ACCEPT_DAILY_TASK>  {
    private static readonly Google.Protobuf.MessageParser<obretix_wwS_ACCEPT_DAILY_TASK> _parser = new Google.Protobuf.MessageParser<obretix_wwS_ACCEPT_DAILY_TASK>(() => new obretix_wwS_ACCEPT_DAILY_TASK());
    public const int PlayerTaskFieldNumber = 1;
    private obretix_wwPlayerTaskMsg playerTask_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ACCEPT_DAILY_TASK() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ACCEPT_DAILY_TASK(obretix_wwS_ACCEPT_DAILY_TASK other) : this() {
      // Deep-copies the nested task so the clone and the original do not share one
      // obretix_wwPlayerTaskMsg.
      PlayerTask = other.playerTask_ != null ? other.PlayerTask.Clone() : null;
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<obretix_wwS_ACCEPT_DAILY_TASK> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Entry 18 of the message list in TaskReflection.Descriptor, which must match this type's
      // position there.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[18]; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ACCEPT_DAILY_TASK Clone() {
      return new obretix_wwS_ACCEPT_DAILY_TASK(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerTaskMsg PlayerTask {
      // Returns null when the field was never set or parsed. Callers must check for null before
      // reading nested fields.
      get { return playerTask_; }
      set {
        playerTask_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_ACCEPT_DAILY_TASK);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_ACCEPT_DAILY_TASK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // As in the other nested-message types, a null on both sides counts as equal and content
      // decides otherwise.
      if (!object.Equals(PlayerTask, other.PlayerTask)) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (playerTask_ != null) hash ^= PlayerTask.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (playerTask_ != null) {
        // Tag 10 is written before the length-prefixed nested bytes; nothing is written when
        // PlayerTask is null.
        output.WriteRawTag(10);
        output.WriteMessage(PlayerTask);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (playerTask_ != null) {
        // Equals WriteTo's output. A nested size of 130 needs a 2-byte length varint, giving 1 + 2
        // + 130 = 133.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(PlayerTask);
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_ACCEPT_DAILY_TASK other) {
      if (other == null) {
        return;
      }
      if (other.playerTask_ != null) {
        // The nested instance is created on demand so that MergeFrom can combine field by field
        // rather than replace the whole task.
        if (playerTask_ == null) {
          playerTask_ = new obretix_wwPlayerTaskMsg();
        }
        PlayerTask.MergeFrom(other.PlayerTask);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of tag 10 merge into one nested object, matching the
            // merge-from-message rules above.
            if (playerTask_ == null) {
              playerTask_ = new obretix_wwPlayerTaskMsg();
            }
            input.ReadMessage(playerTask_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Declares no fields, so only the type itself carries meaning. Any instance encodes to zero
  /// bytes.
  /// </summary>
  public sealed class obretix_wwS_RESET_DAILY_TASK : Google.Protobuf.IMessage<obretix_wwS_RESET_DAILY_TASK>  {
    private static readonly Google.Protobuf.MessageParser<obretix_wwS_RESET_DAILY_TASK> _parser = new Google.Protobuf.MessageParser<obretix_wwS_RESET_DAILY_TASK>(() => new obretix_wwS_RESET_DAILY_TASK());
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_RESET_DAILY_TASK() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_RESET_DAILY_TASK(obretix_wwS_RESET_DAILY_TASK other) : this() {
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<obretix_wwS_RESET_DAILY_TASK> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Entry 19 of the message list in TaskReflection.Descriptor, which must match this type's
      // position there.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[19]; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_RESET_DAILY_TASK Clone() {
      return new obretix_wwS_RESET_DAILY_TASK(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_RESET_DAILY_TASK);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_RESET_DAILY_TASK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every non-null instance equals every other, because there are no fields to compare.
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The constant hash matches Equals: all equal instances share the value 1.
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// With no fields, nothing is written, which matches the size of 0 reported below.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_RESET_DAILY_TASK other) {
      // A null check is the only work, since there is no state to copy.
      if (other == null) {
        return;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag falls through to the default branch. Any well-formed input therefore
            // parses to the same empty message, with its contents discarded.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// 任务状态
  /// </summary>
  public sealed class obretix_wwS_SYN_PLAYER_TASK_STATE : Google.Protobuf.IMessage<obretix_wwS_SYN_PLAYER_TASK_STATE>  {
    private static readonly Google.Protobuf.MessageParser<obretix_wwS_SYN_PLAYER_TASK_STATE> _parser = new Google.Protobuf.MessageParser<obretix_wwS_SYN_PLAYER_TASK_STATE>(() => new obretix_wwS_SYN_PLAYER_TASK_STATE());
    /// <summary>
    /// Two varint fields: PlayerTaskID at field 1 (tag 8) and SubmitState at field 2 (tag 16). The
    /// class applies no meaning or range to SubmitState; it passes the integer through unchanged.
    /// </summary>
    public const int PlayerTaskIDFieldNumber = 1;
    private int playerTaskID_;
    public const int SubmitStateFieldNumber = 2;
    private int submitState_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_TASK_STATE() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_TASK_STATE(obretix_wwS_SYN_PLAYER_TASK_STATE other) : this() {
      playerTaskID_ = other.playerTaskID_;
      submitState_ = other.submitState_;
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<obretix_wwS_SYN_PLAYER_TASK_STATE> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Entry 20 of the message list in TaskReflection.Descriptor, which must match this type's
      // position there.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[20]; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_TASK_STATE Clone() {
      return new obretix_wwS_SYN_PLAYER_TASK_STATE(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerTaskID {
      get { return playerTaskID_; }
      set {
        playerTaskID_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubmitState {
      get { return submitState_; }
      set {
        submitState_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_PLAYER_TASK_STATE);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_PLAYER_TASK_STATE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerTaskID != other.PlayerTaskID) return false;
      // Both fields must match. Comparison stops at the first difference.
      if (SubmitState != other.SubmitState) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerTaskID != 0) hash ^= PlayerTaskID.GetHashCode();
      // Zero fields are left out of the XOR. For example, PlayerTaskID 5 with SubmitState 0 gives
      // 1 ^ 5 = 4.
      if (SubmitState != 0) hash ^= SubmitState.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Fields are written in field-number order, and any field left at 0 is omitted entirely.
      if (PlayerTaskID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerTaskID);
      }
      if (SubmitState != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SubmitState);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerTaskID != 0) {
        // Each present field costs one tag byte plus its varint. PlayerTaskID 7 with SubmitState 2
        // gives 2 + 2 = 4 bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(PlayerTaskID);
      }
      if (SubmitState != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SubmitState);
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_PLAYER_TASK_STATE other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own, and only nonzero values overwrite. Merging {PlayerTaskID 3,
      // SubmitState 0} into {9, 4} gives {3, 4}.
      if (other.PlayerTaskID != 0) {
        PlayerTaskID = other.PlayerTaskID;
      }
      if (other.SubmitState != 0) {
        SubmitState = other.SubmitState;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerTaskID = input.ReadInt32();
            break;
          }
          // Tag 16 is (2 << 3) | 0, the varint encoding of field 2.
          case 16: {
            SubmitState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Four fields: PlayerTaskID (1, tag 8), SubmitState (2, tag 16), CurrentTrack (3, tag 26) and
  /// Type (4, tag 32). Only CurrentTrack is a string; the other three are int32 varints.
  /// </summary>
  public sealed class obretix_wwS_SYN_PLAYER_TASK_TRACK : Google.Protobuf.IMessage<obretix_wwS_SYN_PLAYER_TASK_TRACK>  {
    private static readonly Google.Protobuf.MessageParser<obretix_wwS_SYN_PLAYER_TASK_TRACK> _parser = new Google.Protobuf.MessageParser<obretix_wwS_SYN_PLAYER_TASK_TRACK>(() => new obretix_wwS_SYN_PLAYER_TASK_TRACK());
    public const int PlayerTaskIDFieldNumber = 1;
    private int playerTaskID_;
    public const int SubmitStateFieldNumber = 2;
    private int submitState_;
    public const int CurrentTrackFieldNumber = 3;
    /// <summary>
    /// Starts as "", and the setter rejects null, so this field is never null. That is why the code
    /// can call CurrentTrack.Length without a null check.
    /// </summary>
    private string currentTrack_ = "";
    public const int TypeFieldNumber = 4;
    private int type_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_TASK_TRACK() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_TASK_TRACK(obretix_wwS_SYN_PLAYER_TASK_TRACK other) : this() {
      playerTaskID_ = other.playerTaskID_;
      submitState_ = other.submitState_;
      // The string reference is shared with the source, which is harmless because .NET strings are
      // immutable.
      currentTrack_ = other.currentTrack_;
      type_ = other.type_;
    }
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<obretix_wwS_SYN_PLAYER_TASK_TRACK> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Entry 21 of the message list in TaskReflection.Descriptor, which must match this type's
      // position there.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[21]; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_TASK_TRACK Clone() {
      return new obretix_wwS_SYN_PLAYER_TASK_TRACK(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerTaskID {
      get { return playerTaskID_; }
      set {
        playerTaskID_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubmitState {
      get { return submitState_; }
      set {
        submitState_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CurrentTrack {
      get { return currentTrack_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null. To clear the field, assign ""
        // instead.
        currentTrack_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_PLAYER_TASK_TRACK);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_PLAYER_TASK_TRACK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerTaskID != other.PlayerTaskID) return false;
      if (SubmitState != other.SubmitState) return false;
      // The string operator compares by ordinal character content, not by reference.
      if (CurrentTrack != other.CurrentTrack) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerTaskID != 0) hash ^= PlayerTaskID.GetHashCode();
      if (SubmitState != 0) hash ^= SubmitState.GetHashCode();
      // An empty string counts as unset, just as 0 does for the int fields, so it adds nothing to
      // the hash.
      if (CurrentTrack.Length != 0) hash ^= CurrentTrack.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (PlayerTaskID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerTaskID);
      }
      if (SubmitState != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SubmitState);
      }
      if (CurrentTrack.Length != 0) {
        // Tag 26 is (3 << 3) | 2, the length-delimited encoding of field 3. WriteString writes the
        // UTF-8 byte length, then the bytes.
        output.WriteRawTag(26);
        output.WriteString(CurrentTrack);
      }
      if (Type != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Type);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerTaskID != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(PlayerTaskID);
      }
      if (SubmitState != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SubmitState);
      }
      if (CurrentTrack.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For "ab" that is 1 + 1
        // + 2 = 4, and a non-ASCII character adds more than one byte.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(CurrentTrack);
      }
      if (Type != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_PLAYER_TASK_TRACK other) {
      if (other == null) {
        return;
      }
      if (other.PlayerTaskID != 0) {
        PlayerTaskID = other.PlayerTaskID;
      }
      if (other.SubmitState != 0) {
        SubmitState = other.SubmitState;
      }
      // An empty CurrentTrack in other leaves this instance's value as it was, so a merge cannot
      // blank the string.
      if (other.CurrentTrack.Length != 0) {
        CurrentTrack = other.CurrentTrack;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerTaskID = input.ReadInt32();
            break;
          }
          case 16: {
            SubmitState = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes the length-prefixed UTF-8 bytes. It assigns through the setter,
            // which accepts the result because it is never null.
            CurrentTrack = input.ReadString();
            break;
          }
          case 32: {
            // Tag 32 is (4 << 3) | 0, the varint encoding of field 4. If field 4 appears more than
            // once, the last value wins.
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
