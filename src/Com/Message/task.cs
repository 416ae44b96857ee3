/*
 * Defines five sealed Protocol Buffers message classes that exchange task data in the protobuf
 * binary format. Each class gets its shape from one entry in TaskReflection's descriptor and has
 * its own static parser. A copy constructor backs Clone, and Equals and GetHashCode compare by
 * value. WriteTo serializes; CalculateSize must predict exactly the bytes WriteTo emits; MergeFrom
 * reads a stream, or folds another instance into this one. Two classes have no fields and
 * serialize to zero bytes, while the others hold repeated nested-message lists, int32 scalars, or
 * one optional nested message.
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
/// Holds two lists of the same task message type, one list of another task type, and one int32, as
/// fields 1 through 4.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class obretix_wwS_GET_PLAYER_TASK_LIST : pb::IMessage<obretix_wwS_GET_PLAYER_TASK_LIST> {
  /// <summary>
  /// The parser's factory builds an empty instance and then calls MergeFrom(CodedInputStream) on
  /// it, so parsing reuses the same switch as merging.
  /// </summary>
  private static readonly pb::MessageParser<obretix_wwS_GET_PLAYER_TASK_LIST> _parser = new pb::MessageParser<obretix_wwS_GET_PLAYER_TASK_LIST>(() => new obretix_wwS_GET_PLAYER_TASK_LIST());
  public static global::Google.Protobuf.MessageParser<obretix_wwS_GET_PLAYER_TASK_LIST> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 1 selects the second message type in TaskReflection's descriptor, so reordering the
    // messages there would bind this class to the wrong schema.
    get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public obretix_wwS_GET_PLAYER_TASK_LIST() {
  }

  /// <summary>
  /// Each list is cloned rather than shared, so adding to or removing from a copy's list leaves the
  /// source untouched; the int is copied by value.
  /// </summary>
  public obretix_wwS_GET_PLAYER_TASK_LIST(obretix_wwS_GET_PLAYER_TASK_LIST other) : this() {
    playerTaskList_ = other.playerTaskList_.Clone();
    dailyTaskList_ = other.dailyTaskList_.Clone();
    taskMsg_ = other.taskMsg_.Clone();
    gameTaskID_ = other.gameTaskID_;
  }

  public obretix_wwS_GET_PLAYER_TASK_LIST Clone() {
    return new obretix_wwS_GET_PLAYER_TASK_LIST(this);
  }

  /// <summary>Field number for the "PlayerTaskList" field.</summary>
  public const int PlayerTaskListFieldNumber = 1;
  /// <summary>
  /// 10 is field 1 shifted left three bits OR'd with wire type 2 (length-delimited): 1&lt;&lt;3|2 =
  /// 10.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerTaskMsg> _repeated_playerTaskList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerTaskMsg.Parser);
  /// <summary>
  /// The list is readonly and never null, and it has no setter, so callers fill it in place instead
  /// of assigning a new one.
  /// </summary>
  private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerTaskMsg> playerTaskList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerTaskMsg>();
  public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerTaskMsg> PlayerTaskList {
    get { return playerTaskList_; }
  }

  /// <summary>Field number for the "DailyTaskList" field.</summary>
  public const int DailyTaskListFieldNumber = 2;
  /// <summary>
  /// Same element type as field 1 but a separate codec, because the tag differs: 2&lt;&lt;3|2 = 18.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerTaskMsg> _repeated_dailyTaskList_codec
      = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwPlayerTaskMsg.Parser);
  private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerTaskMsg> dailyTaskList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerTaskMsg>();
  public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerTaskMsg> DailyTaskList {
    get { return dailyTaskList_; }
  }

  /// <summary>Field number for the "TaskMsg" field.</summary>
  public const int TaskMsgFieldNumber = 3;
  /// <summary>
  /// 3&lt;&lt;3|2 = 26, length-delimited because each element is a nested message.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerAcceptTaskMsg> _repeated_taskMsg_codec
      = pb::FieldCodec.ForMessage(26, global::Com.Message.obretix_wwPlayerAcceptTaskMsg.Parser);
  private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerAcceptTaskMsg> taskMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerAcceptTaskMsg>();
  public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerAcceptTaskMsg> TaskMsg {
    get { return taskMsg_; }
  }

  /// <summary>Field number for the "GameTaskID" field.</summary>
  public const int GameTaskIDFieldNumber = 4;
  /// <summary>
  /// As a proto3 scalar, 0 is the default and is never put on the wire, so a sent 0 and a missing
  /// field read back the same.
  /// </summary>
  private int gameTaskID_;
  public int GameTaskID {
    get { return gameTaskID_; }
    set {
      gameTaskID_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as obretix_wwS_GET_PLAYER_TASK_LIST);
  }

  public bool Equals(obretix_wwS_GET_PLAYER_TASK_LIST other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares count and each element in order, so the same tasks in a
    // different order are unequal.
    if(!playerTaskList_.Equals(other.playerTaskList_)) return false;
    if(!dailyTaskList_.Equals(other.dailyTaskList_)) return false;
    if(!taskMsg_.Equals(other.taskMsg_)) return false;
    if (GameTaskID != other.GameTaskID) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in each part; GameTaskID only contributes when nonzero, matching the wire
  /// rule that 0 means unset.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    hash ^= playerTaskList_.GetHashCode();
    hash ^= dailyTaskList_.GetHashCode();
    hash ^= taskMsg_.GetHashCode();
    if (GameTaskID != 0) hash ^= GameTaskID.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes fields in ascending field-number order; an empty list writes no bytes at all.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    playerTaskList_.WriteTo(output, _repeated_playerTaskList_codec);
    dailyTaskList_.WriteTo(output, _repeated_dailyTaskList_codec);
    taskMsg_.WriteTo(output, _repeated_taskMsg_codec);
    if (GameTaskID != 0) {
      // 32 is 4<<3|0, field 4 with wire type 0 (varint).
      output.WriteRawTag(32);
      output.WriteInt32(GameTaskID);
    }
  }

  /// <summary>
  /// Must produce exactly the byte count WriteTo will emit, because nested messages are prefixed
  /// with this length when embedded.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    size += playerTaskList_.CalculateSize(_repeated_playerTaskList_codec);
    size += dailyTaskList_.CalculateSize(_repeated_dailyTaskList_codec);
    size += taskMsg_.CalculateSize(_repeated_taskMsg_codec);
    if (GameTaskID != 0) {
      // One tag byte plus the varint body: GameTaskID 300 gives 1 + 2 = 3 bytes, while any
      // negative value takes 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameTaskID);
    }
    return size;
  }

  /// <summary>
  /// Lists are appended to rather than replaced, and GameTaskID is copied only when the other's
  /// value is nonzero, so a merge can never reset it to 0.
  /// </summary>
  public void MergeFrom(obretix_wwS_GET_PLAYER_TASK_LIST other) {
    if (other == null) {
      return;
    }
    playerTaskList_.Add(other.playerTaskList_);
    dailyTaskList_.Add(other.dailyTaskList_);
    taskMsg_.Add(other.taskMsg_);
    if (other.GameTaskID != 0) {
      GameTaskID = other.GameTaskID;
    }
  }

  /// <summary>
  /// Loops until ReadTag returns 0 at the end of input; tags not listed are skipped, and a list
  /// field seen several times keeps accumulating entries.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          playerTaskList_.AddEntriesFrom(input, _repeated_playerTaskList_codec);
          break;
        }
        case 18: {
          dailyTaskList_.AddEntriesFrom(input, _repeated_dailyTaskList_codec);
          break;
        }
        case 26: {
          taskMsg_.AddEntriesFrom(input, _repeated_taskMsg_codec);
          break;
        }
        case 32: {
          GameTaskID = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries no fields, so every instance serializes to an empty payload.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class obretix_wwC_UPDATE_PLAYER_TASK : pb::IMessage<obretix_wwC_UPDATE_PLAYER_TASK> {
  private static readonly pb::MessageParser<obretix_wwC_UPDATE_PLAYER_TASK> _parser = new pb::MessageParser<obretix_wwC_UPDATE_PLAYER_TASK>(() => new obretix_wwC_UPDATE_PLAYER_TASK());
  public static global::Google.Protobuf.MessageParser<obretix_wwC_UPDATE_PLAYER_TASK> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[2]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public obretix_wwC_UPDATE_PLAYER_TASK() {
  }

  /// <summary>
  /// There is no state, so the copy is just a new empty instance.
  /// </summary>
  public obretix_wwC_UPDATE_PLAYER_TASK(obretix_wwC_UPDATE_PLAYER_TASK other) : this() {
  }

  public obretix_wwC_UPDATE_PLAYER_TASK Clone() {
    return new obretix_wwC_UPDATE_PLAYER_TASK(this);
  }

  public override bool Equals(object other) {
    return Equals(other as obretix_wwC_UPDATE_PLAYER_TASK);
  }

  public bool Equals(obretix_wwC_UPDATE_PLAYER_TASK other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With no fields, any two non-null instances compare equal.
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Emits nothing, which keeps it consistent with CalculateSize returning 0.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
  }

  public int CalculateSize() {
    int size = 0;
    return size;
  }

  public void MergeFrom(obretix_wwC_UPDATE_PLAYER_TASK other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Every tag hits the default branch and is skipped, so input bytes are consumed without being
  /// kept.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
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
/// Wraps a single optional nested task message as field 1.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class obretix_wwS_UPDATE_PLAYER_TASK : pb::IMessage<obretix_wwS_UPDATE_PLAYER_TASK> {
  private static readonly pb::MessageParser<obretix_wwS_UPDATE_PLAYER_TASK> _parser = new pb::MessageParser<obretix_wwS_UPDATE_PLAYER_TASK>(() => new obretix_wwS_UPDATE_PLAYER_TASK());
  public static global::Google.Protobuf.MessageParser<obretix_wwS_UPDATE_PLAYER_TASK> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[3]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public obretix_wwS_UPDATE_PLAYER_TASK() {
  }

  public obretix_wwS_UPDATE_PLAYER_TASK(obretix_wwS_UPDATE_PLAYER_TASK other) : this() {
    // Deep-copies the nested message when present and leaves the copy's field null otherwise.
    PlayerTask = other.playerTask_ != null ? other.PlayerTask.Clone() : null;
  }

  public obretix_wwS_UPDATE_PLAYER_TASK Clone() {
    return new obretix_wwS_UPDATE_PLAYER_TASK(this);
  }

  /// <summary>Field number for the "PlayerTask" field.</summary>
  public const int PlayerTaskFieldNumber = 1;
  /// <summary>
  /// Null marks the field as absent: it is not written and adds no size or hash.
  /// </summary>
  private global::Com.Message.obretix_wwPlayerTaskMsg playerTask_;
  public global::Com.Message.obretix_wwPlayerTaskMsg PlayerTask {
    get { return playerTask_; }
    set {
      playerTask_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as obretix_wwS_UPDATE_PLAYER_TASK);
  }

  public bool Equals(obretix_wwS_UPDATE_PLAYER_TASK other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to the
    // nested message's own Equals.
    if (!object.Equals(PlayerTask, other.PlayerTask)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (playerTask_ != null) hash ^= PlayerTask.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (playerTask_ != null) {
      // 10 is 1<<3|2; WriteMessage writes the nested length as a varint and then its bytes.
      output.WriteRawTag(10);
      output.WriteMessage(PlayerTask);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (playerTask_ != null) {
      // The tag byte, a length prefix and the body: a 5-byte nested message costs 1 + 1 + 5 = 7
      // bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerTask);
    }
    return size;
  }

  public void MergeFrom(obretix_wwS_UPDATE_PLAYER_TASK other) {
    if (other == null) {
      return;
    }
    // Merges into the existing nested message field by field instead of replacing it, creating an
    // empty one first when this side has none.
    if (other.playerTask_ != null) {
      if (playerTask_ == null) {
        playerTask_ = new global::Com.Message.obretix_wwPlayerTaskMsg();
      }
      PlayerTask.MergeFrom(other.PlayerTask);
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
          // If field 1 appears more than once in the stream, later occurrences merge into the same
          // instance instead of overwriting it.
          if (playerTask_ == null) {
            playerTask_ = new global::Com.Message.obretix_wwPlayerTaskMsg();
          }
          input.ReadMessage(playerTask_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Another fieldless message that always serializes to zero bytes.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class obretix_wwC_GET_ACCEPTABLE_TASK_LIST : pb::IMessage<obretix_wwC_GET_ACCEPTABLE_TASK_LIST> {
  private static readonly pb::MessageParser<obretix_wwC_GET_ACCEPTABLE_TASK_LIST> _parser = new pb::MessageParser<obretix_wwC_GET_ACCEPTABLE_TASK_LIST>(() => new obretix_wwC_GET_ACCEPTABLE_TASK_LIST());
  public static global::Google.Protobuf.MessageParser<obretix_wwC_GET_ACCEPTABLE_TASK_LIST> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[4]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public obretix_wwC_GET_ACCEPTABLE_TASK_LIST() {
  }

  public obretix_wwC_GET_ACCEPTABLE_TASK_LIST(obretix_wwC_GET_ACCEPTABLE_TASK_LIST other) : this() {
  }

  public obretix_wwC_GET_ACCEPTABLE_TASK_LIST Clone() {
    return new obretix_wwC_GET_ACCEPTABLE_TASK_LIST(this);
  }

  public override bool Equals(object other) {
    return Equals(other as obretix_wwC_GET_ACCEPTABLE_TASK_LIST);
  }

  public bool Equals(obretix_wwC_GET_ACCEPTABLE_TASK_LIST other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
  }

  public int CalculateSize() {
    int size = 0;
    return size;
  }

  public void MergeFrom(obretix_wwC_GET_ACCEPTABLE_TASK_LIST other) {
    if (other == null) {
      return;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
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
/// Holds a list of the second task type as field 1 and an int32 as field 2.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class obretix_wwS_GET_ACCEPTABLE_TASK_LIST : pb::IMessage<obretix_wwS_GET_ACCEPTABLE_TASK_LIST> {
  private static readonly pb::MessageParser<obretix_wwS_GET_ACCEPTABLE_TASK_LIST> _parser = new pb::MessageParser<obretix_wwS_GET_ACCEPTABLE_TASK_LIST>(() => new obretix_wwS_GET_ACCEPTABLE_TASK_LIST());
  public static global::Google.Protobuf.MessageParser<obretix_wwS_GET_ACCEPTABLE_TASK_LIST> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[5]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public obretix_wwS_GET_ACCEPTABLE_TASK_LIST() {
  }

  public obretix_wwS_GET_ACCEPTABLE_TASK_LIST(obretix_wwS_GET_ACCEPTABLE_TASK_LIST other) : this() {
    taskMsg_ = other.taskMsg_.Clone();
    taskFlag_ = other.taskFlag_;
  }

  public obretix_wwS_GET_ACCEPTABLE_TASK_LIST Clone() {
    return new obretix_wwS_GET_ACCEPTABLE_TASK_LIST(this);
  }

  /// <summary>Field number for the "TaskMsg" field.</summary>
  public const int TaskMsgFieldNumber = 1;
  /// <summary>
  /// Tag 10 here because the list is field 1 in this message, while the same element type sits at
  /// field 3 (tag 26) in the first class.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerAcceptTaskMsg> _repeated_taskMsg_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerAcceptTaskMsg.Parser);
  private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerAcceptTaskMsg> taskMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerAcceptTaskMsg>();
  public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerAcceptTaskMsg> TaskMsg {
    get { return taskMsg_; }
  }

  /// <summary>Field number for the "TaskFlag" field.</summary>
  public const int TaskFlagFieldNumber = 2;
  /// <summary>
  /// Like the other int32 fields, 0 is treated as unset and left off the wire.
  /// </summary>
  private int taskFlag_;
  public int TaskFlag {
    get { return taskFlag_; }
    set {
      taskFlag_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as obretix_wwS_GET_ACCEPTABLE_TASK_LIST);
  }

  public bool Equals(obretix_wwS_GET_ACCEPTABLE_TASK_LIST other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!taskMsg_.Equals(other.taskMsg_)) return false;
    if (TaskFlag != other.TaskFlag) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= taskMsg_.GetHashCode();
    if (TaskFlag != 0) hash ^= TaskFlag.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    taskMsg_.WriteTo(output, _repeated_taskMsg_codec);
    if (TaskFlag != 0) {
      // 16 is 2<<3|0, field 2 as a varint.
      output.WriteRawTag(16);
      output.WriteInt32(TaskFlag);
    }
  }

  public int CalculateSize() {
    int size = 0;
    size += taskMsg_.CalculateSize(_repeated_taskMsg_codec);
    if (TaskFlag != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskFlag);
    }
    return size;
  }

  public void MergeFrom(obretix_wwS_GET_ACCEPTABLE_TASK_LIST other) {
    if (other == null) {
      return;
    }
    // Appends the other's list; the int is overwritten only by a nonzero value.
    taskMsg_.Add(other.taskMsg_);
    if (other.TaskFlag != 0) {
      TaskFlag = other.TaskFlag;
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
          taskMsg_.AddEntriesFrom(input, _repeated_taskMsg_codec);
          break;
        }
        // Reads the varint body of field 2; a later occurrence in the stream replaces an earlier
        // one.
        case 16: {
          TaskFlag = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
