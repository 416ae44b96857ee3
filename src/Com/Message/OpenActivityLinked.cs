// Messages of proto/openActivity.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in OpenActivityReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// This message has two fields: a repeated list of obretix_wwsevenAimMsg under field 5 and an int
  /// RewardBoxState under field 6. Numbers 1 to 4 are not used, and every tag below is derived from
  /// 5 and 6.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_SEVENDAY_AIM_DATA : pb::IMessage<obretix_wwS_GET_SEVENDAY_AIM_DATA> {
    private static readonly pb::MessageParser<obretix_wwS_GET_SEVENDAY_AIM_DATA> _parser = new pb::MessageParser<obretix_wwS_GET_SEVENDAY_AIM_DATA>(() => new obretix_wwS_GET_SEVENDAY_AIM_DATA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_SEVENDAY_AIM_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in OpenActivityReflection's top-level message list. ToString formats through this
      // descriptor, so the index must match the message's place there.
      get { return global::Com.Message.OpenActivityReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_SEVENDAY_AIM_DATA() {
    }

    /// <summary>
    /// The list is cloned so the two messages do not share it; RewardBoxState is a plain int and
    /// copies by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_SEVENDAY_AIM_DATA(obretix_wwS_GET_SEVENDAY_AIM_DATA other) : this() {
      sevenAimMsgList_ = other.sevenAimMsgList_.Clone();
      rewardBoxState_ = other.rewardBoxState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_SEVENDAY_AIM_DATA Clone() {
      return new obretix_wwS_GET_SEVENDAY_AIM_DATA(this);
    }

    /// <summary>Field number for the "sevenAimMsgList" field.</summary>
    public const int SevenAimMsgListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (length-delimited): 5 &lt;&lt; 3 | 2 = 42. Each entry is
    /// written as its own tagged, length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwsevenAimMsg> _repeated_sevenAimMsgList_codec
      = pb::FieldCodec.ForMessage(42, global::Com.Message.obretix_wwsevenAimMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwsevenAimMsg> sevenAimMsgList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwsevenAimMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwsevenAimMsg> SevenAimMsgList {
      get { return sevenAimMsgList_; }
    }

    /// <summary>Field number for the "rewardBoxState" field.</summary>
    public const int RewardBoxStateFieldNumber = 6;
    /// <summary>
    /// Zero is both the default and the "not sent" value. WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all skip it, so a receiver cannot tell an explicit 0 from an absent field.
    /// </summary>
    private int rewardBoxState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardBoxState {
      get { return rewardBoxState_; }
      set {
        rewardBoxState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_SEVENDAY_AIM_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_SEVENDAY_AIM_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!sevenAimMsgList_.Equals(other.sevenAimMsgList_)) return false;
      if (RewardBoxState != other.RewardBoxState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= sevenAimMsgList_.GetHashCode();
      // The hash starts at 1, XORs in the list hash, and adds RewardBoxState only when it is
      // nonzero. With list hash h and RewardBoxState 3, the result is 1 ^ h ^ 3.
      if (RewardBoxState != 0) hash ^= RewardBoxState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      sevenAimMsgList_.WriteTo(output, _repeated_sevenAimMsgList_codec);
      // Tag 48 is 6 << 3 | 0, the varint wire type. RewardBoxState 2 is written as the two bytes
      // 48 and 2.
      if (RewardBoxState != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RewardBoxState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += sevenAimMsgList_.CalculateSize(_repeated_sevenAimMsgList_codec);
      if (RewardBoxState != 0) {
        // The cost is one tag byte plus the varint: 2 gives 1 + 1 = 2 and 300 gives 1 + 2 = 3. A
        // negative value gives 1 + 10 = 11, because negative int32 values are sign-extended to
        // ten-byte varints.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardBoxState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_SEVENDAY_AIM_DATA other) {
      if (other == null) {
        return;
      }
      sevenAimMsgList_.Add(other.sevenAimMsgList_);
      // Only a nonzero value overwrites, so merging a message whose RewardBoxState is 0 keeps the
      // current value.
      if (other.RewardBoxState != 0) {
        RewardBoxState = other.RewardBoxState;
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
          case 42: {
            // Each tag-42 record appends one entry, keeping the order in which entries arrive.
            sevenAimMsgList_.AddEntriesFrom(input, _repeated_sevenAimMsgList_codec);
            break;
          }
          case 48: {
            // If tag 48 appears more than once, the last value read wins.
            RewardBoxState = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
