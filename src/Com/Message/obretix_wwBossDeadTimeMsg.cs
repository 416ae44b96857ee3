/*
 * Holds a Protocol Buffers message with two int32 fields, a scene monster ID and a dead time, that
 * serializes itself, parses itself, merges, clones and compares by value. Fields follow proto3
 * rules: a zero value counts as unset, so it is left out of the output, the size and merges. Its
 * descriptor comes from BattleMsgReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  #region Messages
  public sealed class obretix_wwBossDeadTimeMsg : pb::IMessage<obretix_wwBossDeadTimeMsg> {
    private static readonly pb::MessageParser<obretix_wwBossDeadTimeMsg> _parser = new pb::MessageParser<obretix_wwBossDeadTimeMsg>(() => new obretix_wwBossDeadTimeMsg());
    public static pb::MessageParser<obretix_wwBossDeadTimeMsg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 is this message's position among the types BattleMsgReflection registers, so that
      // order must stay in step with it.
      get { return global::Com.Message.BattleMsgReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwBossDeadTimeMsg() {
    }

    /// <summary>
    /// Both fields are plain ints, so the copy shares no state with the source.
    /// </summary>
    public obretix_wwBossDeadTimeMsg(obretix_wwBossDeadTimeMsg other) : this() {
      sceneMonsterID_ = other.sceneMonsterID_;
      deadTime_ = other.deadTime_;
    }

    public obretix_wwBossDeadTimeMsg Clone() {
      return new obretix_wwBossDeadTimeMsg(this);
    }

    public const int SceneMonsterIDFieldNumber = 1;
    private int sceneMonsterID_;
    public int SceneMonsterID {
      get { return sceneMonsterID_; }
      set {
        sceneMonsterID_ = value;
      }
    }

    public const int DeadTimeFieldNumber = 2;
    private int deadTime_;
    public int DeadTime {
      get { return deadTime_; }
      set {
        deadTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwBossDeadTimeMsg);
    }

    public bool Equals(obretix_wwBossDeadTimeMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SceneMonsterID != other.SceneMonsterID) return false;
      if (DeadTime != other.DeadTime) return false;
      return true;
    }

    /// <summary>
    /// Only non-zero fields are XORed in, starting from 1: SceneMonsterID 5 with DeadTime 0 gives 1
    /// ^ 5 = 4.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (SceneMonsterID != 0) hash ^= SceneMonsterID.GetHashCode();
      if (DeadTime != 0) hash ^= DeadTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is the field number shifted left by 3 with varint wire type 0, so 1 becomes 8 and 2
    /// becomes 16. An all-zero message writes no bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SceneMonsterID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SceneMonsterID);
      }
      if (DeadTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DeadTime);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SceneMonsterID != 0) {
        // One byte of tag plus the varint length of the value; a negative int32 takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneMonsterID);
      }
      if (DeadTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadTime);
      }
      return size;
    }

    /// <summary>
    /// A zero in the other message never clears a value already set here.
    /// </summary>
    public void MergeFrom(obretix_wwBossDeadTimeMsg other) {
      if (other == null) {
        return;
      }
      if (other.SceneMonsterID != 0) {
        SceneMonsterID = other.SceneMonsterID;
      }
      if (other.DeadTime != 0) {
        DeadTime = other.DeadTime;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input. Unknown tags are skipped, and a repeated field keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SceneMonsterID = input.ReadInt32();
            break;
          }
          case 16: {
            DeadTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
