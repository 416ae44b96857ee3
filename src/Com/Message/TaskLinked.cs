// Messages of proto/task.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in TaskReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Defines five task protobuf messages whose descriptors sit in TaskReflection.
  /// obretix_wwS_ACCEPT_TASK wraps one obretix_wwPlayerTaskMsg, and obretix_wwS_SUBMIT_TASK
  /// combines a player task, an obretix_wwRewardMsg and three ints. The two daily-task messages
  /// pair ints with an obretix_wwPlayerAcceptTaskMsg, and obretix_wwS_GET_NEW_DAILYTASK_INFO holds
  /// a count plus a list of obretix_wwPlayerTaskMsg. Nested messages stay null until set or read,
  /// and every method checks the backing field before writing, sizing or hashing it. Merging and
  /// parsing never replace a nested instance that already exists; they create it on first need and
  /// merge into it, so data from several merges or repeated tags combines.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_ACCEPT_TASK : pb::IMessage<obretix_wwS_ACCEPT_TASK> {
    /// <summary>
    /// One parser per type, handing it a new empty instance for each input.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_ACCEPT_TASK> _parser = new pb::MessageParser<obretix_wwS_ACCEPT_TASK>(() => new obretix_wwS_ACCEPT_TASK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_ACCEPT_TASK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 must be this message's position among TaskReflection's message types; the other
      // classes here use 11, 14, 29 and 31 in the same way.
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ACCEPT_TASK() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ACCEPT_TASK(obretix_wwS_ACCEPT_TASK other) : this() {
      // A null nested task stays null; otherwise the copy takes the result of the nested message's
      // Clone, not the source's reference.
      PlayerTask = other.playerTask_ != null ? other.PlayerTask.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ACCEPT_TASK Clone() {
      return new obretix_wwS_ACCEPT_TASK(this);
    }

    /// <summary>Field number for the "playerTask" field.</summary>
    public const int PlayerTaskFieldNumber = 1;
    /// <summary>
    /// Null means absent, and the setter accepts null to clear the field.
    /// </summary>
    private global::Com.Message.obretix_wwPlayerTaskMsg playerTask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerTaskMsg PlayerTask {
      get { return playerTask_; }
      set {
        playerTask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_ACCEPT_TASK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_ACCEPT_TASK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side: two nulls are equal, a single null is not, and
      // otherwise the nested message's Equals decides.
      if (!object.Equals(PlayerTask, other.PlayerTask)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The null check keeps an absent task out of the hash, so a default instance hashes to 1.
      if (playerTask_ != null) hash ^= PlayerTask.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (playerTask_ != null) {
        // Tag 10 is (1 << 3) | 2, field 1 length-delimited. WriteMessage writes the nested
        // message's size and then its bytes, so that message's CalculateSize has to be right.
        output.WriteRawTag(10);
        output.WriteMessage(PlayerTask);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (playerTask_ != null) {
        // This counts one tag byte plus the nested length prefix and body. A task that is present
        // but empty still counts 2 bytes, so on the wire an empty task is not the same as null.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerTask);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_ACCEPT_TASK other) {
      if (other == null) {
        return;
      }
      if (other.playerTask_ != null) {
        // The nested task is created only when other has one and is then merged into. Values
        // already in this task that other leaves at zero survive.
        if (playerTask_ == null) {
          playerTask_ = new global::Com.Message.obretix_wwPlayerTaskMsg();
        }
        PlayerTask.MergeFrom(other.PlayerTask);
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
          case 10: {
            // A second tag-10 record merges into the task read from the first one instead of
            // replacing it.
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
  /// Five-field reply that joins two nested messages (task and reward) with three ints. The reward
  /// uses the obretix_wwRewardMsg type, so field 3 carries that message's wire layout.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SUBMIT_TASK : pb::IMessage<obretix_wwS_SUBMIT_TASK> {
    private static readonly pb::MessageParser<obretix_wwS_SUBMIT_TASK> _parser = new pb::MessageParser<obretix_wwS_SUBMIT_TASK>(() => new obretix_wwS_SUBMIT_TASK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SUBMIT_TASK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SUBMIT_TASK() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SUBMIT_TASK(obretix_wwS_SUBMIT_TASK other) : this() {
      // Both nested messages are cloned when present and left null when absent; the three ints
      // copy by value.
      PlayerTask = other.playerTask_ != null ? other.PlayerTask.Clone() : null;
      unacceptableTask_ = other.unacceptableTask_;
      Reward = other.reward_ != null ? other.Reward.Clone() : null;
      submitTaskID_ = other.submitTaskID_;
      submitTaskType_ = other.submitTaskType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SUBMIT_TASK Clone() {
      return new obretix_wwS_SUBMIT_TASK(this);
    }

    /// <summary>Field number for the "playerTask" field.</summary>
    public const int PlayerTaskFieldNumber = 1;
    private global::Com.Message.obretix_wwPlayerTaskMsg playerTask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerTaskMsg PlayerTask {
      get { return playerTask_; }
      set {
        playerTask_ = value;
      }
    }

    /// <summary>Field number for the "unacceptableTask" field.</summary>
    public const int UnacceptableTaskFieldNumber = 2;
    private int unacceptableTask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnacceptableTask {
      get { return unacceptableTask_; }
      set {
        unacceptableTask_ = value;
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 3;
    /// <summary>
    /// Null means no reward; when set, the reward is written as field 3 behind tag 26.
    /// </summary>
    private global::Com.Message.obretix_wwRewardMsg reward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwRewardMsg Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    /// <summary>Field number for the "submitTaskID" field.</summary>
    public const int SubmitTaskIDFieldNumber = 4;
    private int submitTaskID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubmitTaskID {
      get { return submitTaskID_; }
      set {
        submitTaskID_ = value;
      }
    }

    /// <summary>Field number for the "submitTaskType" field.</summary>
    public const int SubmitTaskTypeFieldNumber = 5;
    private int submitTaskType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubmitTaskType {
      get { return submitTaskType_; }
      set {
        submitTaskType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SUBMIT_TASK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SUBMIT_TASK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in number order, and nested messages go through object.Equals, so two
      // null fields match.
      if (!object.Equals(PlayerTask, other.PlayerTask)) return false;
      if (UnacceptableTask != other.UnacceptableTask) return false;
      if (!object.Equals(Reward, other.Reward)) return false;
      if (SubmitTaskID != other.SubmitTaskID) return false;
      if (SubmitTaskType != other.SubmitTaskType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (playerTask_ != null) hash ^= PlayerTask.GetHashCode();
      if (UnacceptableTask != 0) hash ^= UnacceptableTask.GetHashCode();
      // Each nested message adds its own hash only when present, and each int only when nonzero.
      if (reward_ != null) hash ^= Reward.GetHashCode();
      if (SubmitTaskID != 0) hash ^= SubmitTaskID.GetHashCode();
      if (SubmitTaskType != 0) hash ^= SubmitTaskType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (playerTask_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PlayerTask);
      }
      if (UnacceptableTask != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(UnacceptableTask);
      }
      if (reward_ != null) {
        // Tag 26 is (3 << 3) | 2 for the length-delimited reward; the ints around it use the
        // varint tags 16, 32 and 40.
        output.WriteRawTag(26);
        output.WriteMessage(Reward);
      }
      if (SubmitTaskID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SubmitTaskID);
      }
      if (SubmitTaskType != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SubmitTaskType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (playerTask_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerTask);
      }
      if (UnacceptableTask != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnacceptableTask);
      }
      if (reward_ != null) {
        // Sizing follows WriteTo condition for condition; if the two disagree, a parent that
        // prefixes this message with its CalculateSize would frame the bytes wrongly.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
      }
      if (SubmitTaskID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubmitTaskID);
      }
      if (SubmitTaskType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubmitTaskType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SUBMIT_TASK other) {
      if (other == null) {
        return;
      }
      if (other.playerTask_ != null) {
        if (playerTask_ == null) {
          playerTask_ = new global::Com.Message.obretix_wwPlayerTaskMsg();
        }
        PlayerTask.MergeFrom(other.PlayerTask);
      }
      if (other.UnacceptableTask != 0) {
        UnacceptableTask = other.UnacceptableTask;
      }
      if (other.reward_ != null) {
        // A reward is created only if other brings one, so merging a message without a reward
        // leaves reward_ null.
        if (reward_ == null) {
          reward_ = new global::Com.Message.obretix_wwRewardMsg();
        }
        Reward.MergeFrom(other.Reward);
      }
      // Ints overwrite only when nonzero: with SubmitTaskID 7 here and 0 in other, the merge keeps
      // 7.
      if (other.SubmitTaskID != 0) {
        SubmitTaskID = other.SubmitTaskID;
      }
      if (other.SubmitTaskType != 0) {
        SubmitTaskType = other.SubmitTaskType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not handled below, including field numbers above 5, goes to SkipLastField.
            input.SkipLastField();
            break;
          case 10: {
            if (playerTask_ == null) {
              playerTask_ = new global::Com.Message.obretix_wwPlayerTaskMsg();
            }
            input.ReadMessage(playerTask_);
            break;
          }
          case 16: {
            UnacceptableTask = input.ReadInt32();
            break;
          }
          case 26: {
            // Repeated tag-26 records merge into one reward, so through obretix_wwRewardMsg's
            // MergeFrom their item lists build up and later counters overwrite earlier ones.
            if (reward_ == null) {
              reward_ = new global::Com.Message.obretix_wwRewardMsg();
            }
            input.ReadMessage(reward_);
            break;
          }
          case 32: {
            SubmitTaskID = input.ReadInt32();
            break;
          }
          case 40: {
            SubmitTaskType = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Three-field message: an int TaskID, an int SubmitState and a nested
  /// obretix_wwPlayerAcceptTaskMsg on field 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SUBMIT_DAILY_TASK : pb::IMessage<obretix_wwS_SUBMIT_DAILY_TASK> {
    private static readonly pb::MessageParser<obretix_wwS_SUBMIT_DAILY_TASK> _parser = new pb::MessageParser<obretix_wwS_SUBMIT_DAILY_TASK>(() => new obretix_wwS_SUBMIT_DAILY_TASK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SUBMIT_DAILY_TASK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SUBMIT_DAILY_TASK() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SUBMIT_DAILY_TASK(obretix_wwS_SUBMIT_DAILY_TASK other) : this() {
      taskID_ = other.taskID_;
      submitState_ = other.submitState_;
      // Only the nested message needs Clone, and null is kept as null.
      TaskMsg = other.taskMsg_ != null ? other.TaskMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SUBMIT_DAILY_TASK Clone() {
      return new obretix_wwS_SUBMIT_DAILY_TASK(this);
    }

    /// <summary>Field number for the "taskID" field.</summary>
    public const int TaskIDFieldNumber = 1;
    private int taskID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskID {
      get { return taskID_; }
      set {
        taskID_ = value;
      }
    }

    /// <summary>Field number for the "submitState" field.</summary>
    public const int SubmitStateFieldNumber = 2;
    private int submitState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubmitState {
      get { return submitState_; }
      set {
        submitState_ = value;
      }
    }

    /// <summary>Field number for the "taskMsg" field.</summary>
    public const int TaskMsgFieldNumber = 3;
    /// <summary>
    /// This is field 3 here but field 2 in obretix_wwS_GET_DAILYTASK_REWARD. The two tags therefore
    /// differ, 26 here and 18 there, even though the property type is the same.
    /// </summary>
    private global::Com.Message.obretix_wwPlayerAcceptTaskMsg taskMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerAcceptTaskMsg TaskMsg {
      get { return taskMsg_; }
      set {
        taskMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SUBMIT_DAILY_TASK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SUBMIT_DAILY_TASK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TaskID != other.TaskID) return false;
      if (SubmitState != other.SubmitState) return false;
      if (!object.Equals(TaskMsg, other.TaskMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TaskID != 0) hash ^= TaskID.GetHashCode();
      if (SubmitState != 0) hash ^= SubmitState.GetHashCode();
      // Example: TaskID = 6 and SubmitState = 1 with no TaskMsg hash to 1 ^ 6 ^ 1 = 6.
      if (taskMsg_ != null) hash ^= TaskMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TaskID != 0) {
        // Tag 8 is field 1 with the varint wire type. A TaskID of 0 writes nothing, so a receiver
        // cannot tell 0 from absent.
        output.WriteRawTag(8);
        output.WriteInt32(TaskID);
      }
      if (SubmitState != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SubmitState);
      }
      if (taskMsg_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(TaskMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TaskID != 0) {
        // TaskID = 200 and SubmitState = 1 without TaskMsg give (1 + 2) + (1 + 1) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskID);
      }
      if (SubmitState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubmitState);
      }
      if (taskMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TaskMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SUBMIT_DAILY_TASK other) {
      if (other == null) {
        return;
      }
      if (other.TaskID != 0) {
        TaskID = other.TaskID;
      }
      if (other.SubmitState != 0) {
        SubmitState = other.SubmitState;
      }
      if (other.taskMsg_ != null) {
        // Created on demand and then merged into, so an existing TaskMsg keeps any field the
        // incoming one leaves at its default.
        if (taskMsg_ == null) {
          taskMsg_ = new global::Com.Message.obretix_wwPlayerAcceptTaskMsg();
        }
        TaskMsg.MergeFrom(other.TaskMsg);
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
            TaskID = input.ReadInt32();
            break;
          }
          case 16: {
            SubmitState = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadMessage reads the length prefix, limits the nested parse to that many bytes and
            // merges into taskMsg_, keeping values from earlier records.
            if (taskMsg_ == null) {
              taskMsg_ = new global::Com.Message.obretix_wwPlayerAcceptTaskMsg();
            }
            input.ReadMessage(taskMsg_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Two-field message: TaskID on field 1 and a nested obretix_wwPlayerAcceptTaskMsg on field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_DAILYTASK_REWARD : pb::IMessage<obretix_wwS_GET_DAILYTASK_REWARD> {
    private static readonly pb::MessageParser<obretix_wwS_GET_DAILYTASK_REWARD> _parser = new pb::MessageParser<obretix_wwS_GET_DAILYTASK_REWARD>(() => new obretix_wwS_GET_DAILYTASK_REWARD());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_DAILYTASK_REWARD> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_DAILYTASK_REWARD() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_DAILYTASK_REWARD(obretix_wwS_GET_DAILYTASK_REWARD other) : this() {
      taskID_ = other.taskID_;
      // The nested message is cloned when present, and TaskID is copied by value.
      TaskMsg = other.taskMsg_ != null ? other.TaskMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_DAILYTASK_REWARD Clone() {
      return new obretix_wwS_GET_DAILYTASK_REWARD(this);
    }

    /// <summary>Field number for the "taskID" field.</summary>
    public const int TaskIDFieldNumber = 1;
    private int taskID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskID {
      get { return taskID_; }
      set {
        taskID_ = value;
      }
    }

    /// <summary>Field number for the "taskMsg" field.</summary>
    public const int TaskMsgFieldNumber = 2;
    private global::Com.Message.obretix_wwPlayerAcceptTaskMsg taskMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerAcceptTaskMsg TaskMsg {
      get { return taskMsg_; }
      set {
        taskMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_DAILYTASK_REWARD);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_DAILYTASK_REWARD other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TaskID != other.TaskID) return false;
      if (!object.Equals(TaskMsg, other.TaskMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TaskID != 0) hash ^= TaskID.GetHashCode();
      // With neither field set the hash stays 1 for every default instance, which fits Equals
      // treating them as equal.
      if (taskMsg_ != null) hash ^= TaskMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TaskID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TaskID);
      }
      if (taskMsg_ != null) {
        // Tag 18 is (2 << 3) | 2; it must match case 18 below and TaskMsgFieldNumber.
        output.WriteRawTag(18);
        output.WriteMessage(TaskMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TaskID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskID);
      }
      if (taskMsg_ != null) {
        // A TaskMsg that is present costs at least 2 bytes (the tag and a zero length), even when
        // all its fields are default.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TaskMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_DAILYTASK_REWARD other) {
      if (other == null) {
        return;
      }
      if (other.TaskID != 0) {
        // A TaskID of 0 in other never overwrites, so a merge cannot clear the ID.
        TaskID = other.TaskID;
      }
      if (other.taskMsg_ != null) {
        if (taskMsg_ == null) {
          taskMsg_ = new global::Com.Message.obretix_wwPlayerAcceptTaskMsg();
        }
        TaskMsg.MergeFrom(other.TaskMsg);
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
            TaskID = input.ReadInt32();
            break;
          }
          case 18: {
            // The existing TaskMsg is reused, so a field 2 split over several records combines
            // into one message.
            if (taskMsg_ == null) {
              taskMsg_ = new global::Com.Message.obretix_wwPlayerAcceptTaskMsg();
            }
            input.ReadMessage(taskMsg_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Carries FinishNum as field 1 and a repeated list of obretix_wwPlayerTaskMsg as field 2. The
  /// elements are the same task type that obretix_wwS_ACCEPT_TASK and obretix_wwS_SUBMIT_TASK nest
  /// singly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_NEW_DAILYTASK_INFO : pb::IMessage<obretix_wwS_GET_NEW_DAILYTASK_INFO> {
    private static readonly pb::MessageParser<obretix_wwS_GET_NEW_DAILYTASK_INFO> _parser = new pb::MessageParser<obretix_wwS_GET_NEW_DAILYTASK_INFO>(() => new obretix_wwS_GET_NEW_DAILYTASK_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_NEW_DAILYTASK_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.TaskReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_NEW_DAILYTASK_INFO() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_NEW_DAILYTASK_INFO(obretix_wwS_GET_NEW_DAILYTASK_INFO other) : this() {
      finishNum_ = other.finishNum_;
      // The list is cloned into a new collection, and FinishNum copies by value.
      dailyTaskList_ = other.dailyTaskList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_NEW_DAILYTASK_INFO Clone() {
      return new obretix_wwS_GET_NEW_DAILYTASK_INFO(this);
    }

    /// <summary>Field number for the "finishNum" field.</summary>
    public const int FinishNumFieldNumber = 1;
    private int finishNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishNum {
      get { return finishNum_; }
      set {
        finishNum_ = value;
      }
    }

    /// <summary>Field number for the "dailyTaskList" field.</summary>
    public const int DailyTaskListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, and elements are parsed by obretix_wwPlayerTaskMsg.Parser; the
    /// same value appears in case 18 of MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerTaskMsg> _repeated_dailyTaskList_codec
      = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwPlayerTaskMsg.Parser);
    /// <summary>
    /// Readonly and never null; callers edit the tasks through DailyTaskList, since there is no
    /// setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerTaskMsg> dailyTaskList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerTaskMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerTaskMsg> DailyTaskList {
      get { return dailyTaskList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_NEW_DAILYTASK_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_NEW_DAILYTASK_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FinishNum != other.FinishNum) return false;
      // Order matters here: equal tasks in a different order make the messages unequal.
      if(!dailyTaskList_.Equals(other.dailyTaskList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FinishNum != 0) hash ^= FinishNum.GetHashCode();
      // The list hash is folded in every time, while FinishNum is folded in only when nonzero.
      hash ^= dailyTaskList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FinishNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FinishNum);
      }
      // After FinishNum, each task is written as its own tag-18 record. An empty list writes
      // nothing, so a default message has size 0.
      dailyTaskList_.WriteTo(output, _repeated_dailyTaskList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FinishNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishNum);
      }
      // Each task adds one tag byte, a length varint and its own size; FinishNum = 3 plus one
      // 4-byte task gives (1 + 1) + (1 + 1 + 4) = 8.
      size += dailyTaskList_.CalculateSize(_repeated_dailyTaskList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_NEW_DAILYTASK_INFO other) {
      if (other == null) {
        return;
      }
      if (other.FinishNum != 0) {
        FinishNum = other.FinishNum;
      }
      // Tasks from other are appended after the existing ones, while a nonzero FinishNum from
      // other replaces the one here.
      dailyTaskList_.Add(other.dailyTaskList_);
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
            // A later FinishNum in the input overwrites an earlier one.
            FinishNum = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record is parsed into a new task and appended to the list in input
            // order.
            dailyTaskList_.AddEntriesFrom(input, _repeated_dailyTaskList_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
