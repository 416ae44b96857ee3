/*
 * Holds a protobuf message with two int32 counters and a repeated list of obretix_wwIntIntMapMsg
 * entries, and converts it to and from the binary wire format. Parser creates empty instances and
 * fills them through MergeFrom(CodedInputStream). WriteTo emits only the non-zero counters and
 * then each list entry, and CalculateSize follows the same rules so its byte count matches what
 * WriteTo writes. Clone gives a copy with its own list, and Equals and GetHashCode cover all three
 * fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {
  public sealed class obretix_wwPlayerWealthExtMsg : pb::IMessage<obretix_wwPlayerWealthExtMsg> {
    /// <summary>
    /// The factory makes an empty instance, which the parser then fills by merging input into it.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwPlayerWealthExtMsg> _parser = new pb::MessageParser<obretix_wwPlayerWealthExtMsg>(() => new obretix_wwPlayerWealthExtMsg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerWealthExtMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerWealthExtMsg(obretix_wwPlayerWealthExtMsg other) : this() {
      totalPayDiamond_ = other.totalPayDiamond_;
      todayPayDiamond_ = other.todayPayDiamond_;
      // The list is cloned rather than shared, so adding to or removing from the copy's list
      // leaves the source unchanged.
      singlePay_ = other.singlePay_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwPlayerWealthExtMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type declared in PlayerMsgReflection's file
      // descriptor.
      get { return global::Com.Message.PlayerMsgReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerWealthExtMsg Clone() {
      return new obretix_wwPlayerWealthExtMsg(this);
    }

    /// <summary>Field number for the "totalPayDiamond" field.</summary>
    public const int TotalPayDiamondFieldNumber = 1;
    /// <summary>
    /// Zero is the default value, and it is never written to the wire.
    /// </summary>
    private int totalPayDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalPayDiamond {
      get { return totalPayDiamond_; }
      set {
        totalPayDiamond_ = value;
      }
    }

    /// <summary>Field number for the "todayPayDiamond" field.</summary>
    public const int TodayPayDiamondFieldNumber = 2;
    private int todayPayDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TodayPayDiamond {
      get { return todayPayDiamond_; }
      set {
        todayPayDiamond_ = value;
      }
    }

    /// <summary>Field number for the "singlePay" field.</summary>
    public const int SinglePayFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field number 3 shifted left by three, plus wire type 2 (length-delimited): 3*8+2 =
    /// 26.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_singlePay_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    /// <summary>
    /// The field has no setter and is never null, so callers change the list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> singlePay_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> SinglePay {
      get { return singlePay_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwPlayerWealthExtMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwPlayerWealthExtMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TotalPayDiamond != other.TotalPayDiamond) return false;
      if (TodayPayDiamond != other.TodayPayDiamond) return false;
      // RepeatedField equality compares elements pairwise in order, so the same entries in a
      // different order are not equal.
      if(!singlePay_.Equals(other.singlePay_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TotalPayDiamond != 0) hash ^= TotalPayDiamond.GetHashCode();
      if (TodayPayDiamond != 0) hash ^= TodayPayDiamond.GetHashCode();
      hash ^= singlePay_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TotalPayDiamond != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), and tag 16 below is field 2 with the same
        // wire type.
        output.WriteRawTag(8);
        output.WriteInt32(TotalPayDiamond);
      }
      if (TodayPayDiamond != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TodayPayDiamond);
      }
      singlePay_.WriteTo(output, _repeated_singlePay_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TotalPayDiamond != 0) {
        // The tag takes one byte. For example, a value of 150 needs a two-byte varint, so this
        // adds 3, while any negative value takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalPayDiamond);
      }
      if (TodayPayDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TodayPayDiamond);
      }
      size += singlePay_.CalculateSize(_repeated_singlePay_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwPlayerWealthExtMsg other) {
      if (other == null) {
        return;
      }
      // A zero in other never overwrites a value here. Scalars are replaced, but list entries are
      // appended, so merging twice duplicates them.
      if (other.TotalPayDiamond != 0) {
        TotalPayDiamond = other.TotalPayDiamond;
      }
      if (other.TodayPayDiamond != 0) {
        TodayPayDiamond = other.TodayPayDiamond;
      }
      singlePay_.Add(other.singlePay_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and are not kept, so they are lost if the message is
            // written back.
            input.SkipLastField();
            break;
          case 8: {
            TotalPayDiamond = input.ReadInt32();
            break;
          }
          case 16: {
            TodayPayDiamond = input.ReadInt32();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 appends one entry, so repeated entries build up across the
            // stream.
            singlePay_.AddEntriesFrom(input, _repeated_singlePay_codec);
            break;
          }
        }
      }
    }

  }

}
