// Messages of proto/tradeMarket.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in TradeMarketReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_TRADE_MARKET_LIST : pb::IMessage<obretix_wwS_TRADE_MARKET_LIST> {
    /// <summary>
    /// Parser.ParseFrom creates an empty message with this factory and runs
    /// MergeFrom(CodedInputStream) on it. The repeated field therefore starts empty, and Size
    /// starts at 0.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_TRADE_MARKET_LIST> _parser = new pb::MessageParser<obretix_wwS_TRADE_MARKET_LIST>(() => new obretix_wwS_TRADE_MARKET_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_TRADE_MARKET_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's position among TradeMarketReflection's top-level messages. It
      // must track the order there, or Descriptor, reflection and JSON output refer to another
      // message.
      get { return global::Com.Message.TradeMarketReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_LIST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_LIST(obretix_wwS_TRADE_MARKET_LIST other) : this() {
      // RepeatedField.Clone gives a new list whose message elements are cloned as well, so editing
      // the copy's entries leaves the source alone. Assigning the readonly field is allowed here
      // because this is a constructor, and it replaces the empty list made by the initializer.
      tradeMarketMsg_ = other.tradeMarketMsg_.Clone();
      size_ = other.size_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_LIST Clone() {
      return new obretix_wwS_TRADE_MARKET_LIST(this);
    }

    /// <summary>Field number for the "tradeMarketMsg" field.</summary>
    public const int obretix_wwTradeMarketMsgFieldNumber = 1;
    /// <summary>
    /// One shared codec for field 1 with tag 10 = (1 &lt;&lt; 3) | 2. WriteTo, CalculateSize and
    /// MergeFrom all use it, so each element travels as its own tag, length and message record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwTradeMarketMsg> _repeated_tradeMarketMsg_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwTradeMarketMsg.Parser);
    /// <summary>
    /// Readonly with a getter only: callers add, remove or clear entries through the property but
    /// cannot swap the list, and it is never null. That is why the methods below use it without
    /// null checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwTradeMarketMsg> tradeMarketMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwTradeMarketMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwTradeMarketMsg> obretix_wwTradeMarketMsg {
      get { return tradeMarketMsg_; }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 2;
    private int size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_TRADE_MARKET_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_TRADE_MARKET_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and then each element in order with that element's
      // Equals. The same entries in a different order make the messages unequal.
      if(!tradeMarketMsg_.Equals(other.tradeMarketMsg_)) return false;
      if (Size != other.Size) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash depends on its elements and their order, which keeps it consistent with
      // the ordered comparison in Equals.
      hash ^= tradeMarketMsg_.GetHashCode();
      if (Size != 0) hash ^= Size.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every element with tag 10 in list order; an empty list writes nothing. The list
      // comes before Size because fields are emitted in field-number order.
      tradeMarketMsg_.WriteTo(output, _repeated_tradeMarketMsg_codec);
      if (Size != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint. A Size of 0 is omitted, and readers see 0
        // as the default.
        output.WriteRawTag(16);
        output.WriteInt32(Size);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This local is the running byte count and is unrelated to the Size property and its size_
      // field. Any rename must keep the two apart.
      int size = 0;
      // Adds, for every element, one tag byte plus the varint length plus the message bytes. For
      // example, two elements of 5 bytes each give 2 × (1 + 1 + 5) = 14.
      size += tradeMarketMsg_.CalculateSize(_repeated_tradeMarketMsg_codec);
      if (Size != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_TRADE_MARKET_LIST other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the current ones. Nothing is matched or
      // deduplicated, so merging the same message twice lists its entries twice.
      tradeMarketMsg_.Add(other.tradeMarketMsg_);
      // Size is overwritten only by a nonzero value, so merging cannot reset it to 0.
      if (other.Size != 0) {
        Size = other.Size;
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
            // Each tag-10 record adds one element, and elements are kept in wire order. Records of
            // field 1 that are split up by other fields still all end up in the list.
            tradeMarketMsg_.AddEntriesFrom(input, _repeated_tradeMarketMsg_codec);
            break;
          }
          case 16: {
            // If field 2 occurs more than once, the last value read wins.
            Size = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_TRADE_MARKET_PLAYER_LIST : pb::IMessage<obretix_wwS_TRADE_MARKET_PLAYER_LIST> {
    private static readonly pb::MessageParser<obretix_wwS_TRADE_MARKET_PLAYER_LIST> _parser = new pb::MessageParser<obretix_wwS_TRADE_MARKET_PLAYER_LIST>(() => new obretix_wwS_TRADE_MARKET_PLAYER_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_TRADE_MARKET_PLAYER_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in TradeMarketReflection's message list; it must follow the order of messages in
      // that descriptor.
      get { return global::Com.Message.TradeMarketReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_PLAYER_LIST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_PLAYER_LIST(obretix_wwS_TRADE_MARKET_PLAYER_LIST other) : this() {
      // Copies the list with cloned elements and copies the 64-bit value directly.
      tradeMarketMsg_ = other.tradeMarketMsg_.Clone();
      lastNoticeTime_ = other.lastNoticeTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_PLAYER_LIST Clone() {
      return new obretix_wwS_TRADE_MARKET_PLAYER_LIST(this);
    }

    /// <summary>Field number for the "tradeMarketMsg" field.</summary>
    public const int obretix_wwTradeMarketMsgFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwTradeMarketMsg> _repeated_tradeMarketMsg_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwTradeMarketMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwTradeMarketMsg> tradeMarketMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwTradeMarketMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwTradeMarketMsg> obretix_wwTradeMarketMsg {
      get { return tradeMarketMsg_; }
    }

    /// <summary>Field number for the "lastNoticeTime" field.</summary>
    public const int LastNoticeTimeFieldNumber = 2;
    /// <summary>
    /// A 64-bit value, unlike the 32-bit Size at field 2 in the other list messages. Both still use
    /// tag 16 because both are field 2 with varint wire type.
    /// </summary>
    private long lastNoticeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastNoticeTime {
      get { return lastNoticeTime_; }
      set {
        lastNoticeTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_TRADE_MARKET_PLAYER_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_TRADE_MARKET_PLAYER_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!tradeMarketMsg_.Equals(other.tradeMarketMsg_)) return false;
      if (LastNoticeTime != other.LastNoticeTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= tradeMarketMsg_.GetHashCode();
      // Zero is skipped so that an unset value and an explicit 0 hash alike. Long.GetHashCode
      // folds the upper and lower 32 bits together.
      if (LastNoticeTime != 0) hash ^= LastNoticeTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      tradeMarketMsg_.WriteTo(output, _repeated_tradeMarketMsg_codec);
      if (LastNoticeTime != 0) {
        output.WriteRawTag(16);
        // Written as an int64 varint, so any negative value costs 10 bytes and 0 is not written at
        // all.
        output.WriteInt64(LastNoticeTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += tradeMarketMsg_.CalculateSize(_repeated_tradeMarketMsg_codec);
      if (LastNoticeTime != 0) {
        // For example, a value of 1,000,000 lies between 2^14 and 2^21, so it needs 3 varint
        // bytes, and this line adds 1 + 3 = 4.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastNoticeTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_TRADE_MARKET_PLAYER_LIST other) {
      if (other == null) {
        return;
      }
      // Entries from the other message are appended, so calling this twice with the same message
      // doubles them.
      tradeMarketMsg_.Add(other.tradeMarketMsg_);
      if (other.LastNoticeTime != 0) {
        LastNoticeTime = other.LastNoticeTime;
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
            tradeMarketMsg_.AddEntriesFrom(input, _repeated_tradeMarketMsg_codec);
            break;
          }
          case 16: {
            // ReadInt64 must match the WriteInt64 in WriteTo. Reading with a 32-bit call would cut
            // off large values.
            LastNoticeTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_TRADE_MARKET_SELL : pb::IMessage<obretix_wwS_TRADE_MARKET_SELL> {
    private static readonly pb::MessageParser<obretix_wwS_TRADE_MARKET_SELL> _parser = new pb::MessageParser<obretix_wwS_TRADE_MARKET_SELL>(() => new obretix_wwS_TRADE_MARKET_SELL());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_TRADE_MARKET_SELL> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 among TradeMarketReflection's messages; it must stay aligned with that
      // descriptor's message order.
      get { return global::Com.Message.TradeMarketReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_SELL() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_SELL(obretix_wwS_TRADE_MARKET_SELL other) : this() {
      // Clones the single nested entry through the property setter; a null in the source stays
      // null in the copy.
      obretix_wwTradeMarketMsg = other.tradeMarketMsg_ != null ? other.obretix_wwTradeMarketMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_SELL Clone() {
      return new obretix_wwS_TRADE_MARKET_SELL(this);
    }

    /// <summary>Field number for the "tradeMarketMsg" field.</summary>
    public const int obretix_wwTradeMarketMsgFieldNumber = 1;
    /// <summary>
    /// Can be null. Every member checks tradeMarketMsg_ before use, and a null field is neither
    /// written nor counted in the size.
    /// </summary>
    private global::Com.Message.obretix_wwTradeMarketMsg tradeMarketMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwTradeMarketMsg obretix_wwTradeMarketMsg {
      get { return tradeMarketMsg_; }
      set {
        tradeMarketMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_TRADE_MARKET_SELL);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_TRADE_MARKET_SELL other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is true when both sides are null and false when only one is; otherwise it
      // calls the nested Equals. So a null field and an empty instance count as different.
      if (!object.Equals(obretix_wwTradeMarketMsg, other.obretix_wwTradeMarketMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is taken only when the field is set, so a null field leaves the hash at 1.
      if (tradeMarketMsg_ != null) hash ^= obretix_wwTradeMarketMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (tradeMarketMsg_ != null) {
        // Tag 10 is (1 << 3) | 2. An empty but non-null entry is still written as tag 10 with
        // length 0, so the receiver gets a non-null, all-default instance.
        output.WriteRawTag(10);
        output.WriteMessage(obretix_wwTradeMarketMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (tradeMarketMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(obretix_wwTradeMarketMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_TRADE_MARKET_SELL other) {
      if (other == null) {
        return;
      }
      if (other.tradeMarketMsg_ != null) {
        // Creates the target instance only when the other side has one. The merge then copies the
        // other's nonzero fields and its nested message into it.
        if (tradeMarketMsg_ == null) {
          tradeMarketMsg_ = new global::Com.Message.obretix_wwTradeMarketMsg();
        }
        obretix_wwTradeMarketMsg.MergeFrom(other.obretix_wwTradeMarketMsg);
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
            // Repeated field-1 records in the input merge into one instance, so later values
            // overwrite earlier nonzero ones field by field.
            if (tradeMarketMsg_ == null) {
              tradeMarketMsg_ = new global::Com.Message.obretix_wwTradeMarketMsg();
            }
            input.ReadMessage(tradeMarketMsg_);
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwTradeMarketMsg : pb::IMessage<obretix_wwTradeMarketMsg> {
    private static readonly pb::MessageParser<obretix_wwTradeMarketMsg> _parser = new pb::MessageParser<obretix_wwTradeMarketMsg>(() => new obretix_wwTradeMarketMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwTradeMarketMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in TradeMarketReflection's message list. The list messages above build their
      // codecs from this class's Parser, so the class is parsed wherever those lists are read.
      get { return global::Com.Message.TradeMarketReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwTradeMarketMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwTradeMarketMsg(obretix_wwTradeMarketMsg other) : this() {
      tradeID_ = other.tradeID_;
      rewardType_ = other.rewardType_;
      totalDiamond_ = other.totalDiamond_;
      diamond_ = other.diamond_;
      // Deep-copies the nested message; the other six fields are value types and are copied
      // directly.
      PbMsg = other.pbMsg_ != null ? other.PbMsg.Clone() : null;
      num_ = other.num_;
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwTradeMarketMsg Clone() {
      return new obretix_wwTradeMarketMsg(this);
    }

    /// <summary>Field number for the "tradeID" field.</summary>
    public const int TradeIDFieldNumber = 1;
    private int tradeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TradeID {
      get { return tradeID_; }
      set {
        tradeID_ = value;
      }
    }

    /// <summary>Field number for the "rewardType" field.</summary>
    public const int RewardTypeFieldNumber = 3;
    /// <summary>
    /// Field numbers here run 1, 3, 4, 5, 6, 7 and 9. Records numbered 2 or 8 reach the default
    /// branch in MergeFrom and are skipped.
    /// </summary>
    private int rewardType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardType {
      get { return rewardType_; }
      set {
        rewardType_ = value;
      }
    }

    /// <summary>Field number for the "totalDiamond" field.</summary>
    public const int TotalDiamondFieldNumber = 4;
    private int totalDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalDiamond {
      get { return totalDiamond_; }
      set {
        totalDiamond_ = value;
      }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 5;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    /// <summary>Field number for the "pbMsg" field.</summary>
    public const int PbMsgFieldNumber = 6;
    /// <summary>
    /// The only reference-typed field in this message; it may be null, and each method checks for
    /// that before touching it.
    /// </summary>
    private global::Com.Message.obretix_wwPlayerBackpackMsg pbMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerBackpackMsg PbMsg {
      get { return pbMsg_; }
      set {
        pbMsg_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 7;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 9;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwTradeMarketMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwTradeMarketMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TradeID != other.TradeID) return false;
      if (RewardType != other.RewardType) return false;
      if (TotalDiamond != other.TotalDiamond) return false;
      if (Diamond != other.Diamond) return false;
      // Compares the nested message by value through its Equals. Null on both sides counts as
      // equal, and null on one side only counts as unequal.
      if (!object.Equals(PbMsg, other.PbMsg)) return false;
      if (Num != other.Num) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero scalars and a null nested message leave the hash untouched. So two messages that
      // Equals treats as equal hash the same.
      int hash = 1;
      if (TradeID != 0) hash ^= TradeID.GetHashCode();
      if (RewardType != 0) hash ^= RewardType.GetHashCode();
      if (TotalDiamond != 0) hash ^= TotalDiamond.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (pbMsg_ != null) hash ^= PbMsg.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 24, 32, 40, 50, 56 and 72 are field numbers 1, 3, 4, 5, 6, 7 and 9 shifted left
      // three bits. Only 50 has wire type 2, because field 6 is a nested message.
      if (TradeID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TradeID);
      }
      if (RewardType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RewardType);
      }
      if (TotalDiamond != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TotalDiamond);
      }
      if (Diamond != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Diamond);
      }
      if (pbMsg_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(PbMsg);
      }
      if (Num != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Num);
      }
      if (State != 0) {
        // 72 = 9 << 3: field 9 as a varint, written last to keep field-number order.
        output.WriteRawTag(72);
        output.WriteInt32(State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag is one byte because all field numbers are at most 15. For example, TradeID 5,
      // Diamond 200 and State 1, with everything else zero or null, give (1+1) + (1+2) + (1+1) = 7
      // bytes.
      int size = 0;
      if (TradeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TradeID);
      }
      if (RewardType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardType);
      }
      if (TotalDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalDiamond);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (pbMsg_ != null) {
        // Adds the tag byte plus the nested message's length prefix and body. This mirrors the
        // WriteMessage call in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PbMsg);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwTradeMarketMsg other) {
      // A null argument leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Each scalar copies over only when nonzero, so a merge cannot clear a value back to 0.
      if (other.TradeID != 0) {
        TradeID = other.TradeID;
      }
      if (other.RewardType != 0) {
        RewardType = other.RewardType;
      }
      if (other.TotalDiamond != 0) {
        TotalDiamond = other.TotalDiamond;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      // The nested message is merged into this side's instance, which is created first when
      // missing. Fields of this side that the other leaves at default survive.
      if (other.pbMsg_ != null) {
        if (pbMsg_ == null) {
          pbMsg_ = new global::Com.Message.obretix_wwPlayerBackpackMsg();
        }
        PbMsg.MergeFrom(other.PbMsg);
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.State != 0) {
        State = other.State;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including those for field numbers 2 and 8, are skipped and not kept for
          // re-serialization.
          default:
            input.SkipLastField();
            break;
          case 8: {
            TradeID = input.ReadInt32();
            break;
          }
          case 24: {
            RewardType = input.ReadInt32();
            break;
          }
          case 32: {
            TotalDiamond = input.ReadInt32();
            break;
          }
          case 40: {
            Diamond = input.ReadInt32();
            break;
          }
          // A second field-6 record merges into the same instance instead of replacing it.
          case 50: {
            if (pbMsg_ == null) {
              pbMsg_ = new global::Com.Message.obretix_wwPlayerBackpackMsg();
            }
            input.ReadMessage(pbMsg_);
            break;
          }
          case 56: {
            Num = input.ReadInt32();
            break;
          }
          case 72: {
            State = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_TRADE_MARKET_SEARCH : pb::IMessage<obretix_wwS_TRADE_MARKET_SEARCH> {
    private static readonly pb::MessageParser<obretix_wwS_TRADE_MARKET_SEARCH> _parser = new pb::MessageParser<obretix_wwS_TRADE_MARKET_SEARCH>(() => new obretix_wwS_TRADE_MARKET_SEARCH());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_TRADE_MARKET_SEARCH> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 in TradeMarketReflection's message list; it must keep matching the descriptor's
      // order.
      get { return global::Com.Message.TradeMarketReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_SEARCH() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_SEARCH(obretix_wwS_TRADE_MARKET_SEARCH other) : this() {
      // The copy's list holds cloned elements, and size_ is copied directly. Changing entries in
      // the copy does not affect the source.
      tradeMarketMsg_ = other.tradeMarketMsg_.Clone();
      size_ = other.size_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_MARKET_SEARCH Clone() {
      return new obretix_wwS_TRADE_MARKET_SEARCH(this);
    }

    /// <summary>Field number for the "tradeMarketMsg" field.</summary>
    public const int obretix_wwTradeMarketMsgFieldNumber = 1;
    /// <summary>
    /// A separate static codec for this class with the same tag 10. It is created once per type,
    /// together with the class's other static fields.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwTradeMarketMsg> _repeated_tradeMarketMsg_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwTradeMarketMsg.Parser);
    /// <summary>
    /// Always non-null and not replaceable from outside; callers change its contents through the
    /// getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwTradeMarketMsg> tradeMarketMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwTradeMarketMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwTradeMarketMsg> obretix_wwTradeMarketMsg {
      get { return tradeMarketMsg_; }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 2;
    private int size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_TRADE_MARKET_SEARCH);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_TRADE_MARKET_SEARCH other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Element-wise comparison in list order, followed by Size.
      if(!tradeMarketMsg_.Equals(other.tradeMarketMsg_)) return false;
      if (Size != other.Size) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= tradeMarketMsg_.GetHashCode();
      if (Size != 0) hash ^= Size.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Elements first, in list order and each with tag 10, then Size with tag 16 when nonzero.
      // This is the same layout as obretix_wwS_TRADE_MARKET_LIST.
      tradeMarketMsg_.WriteTo(output, _repeated_tradeMarketMsg_codec);
      if (Size != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Size);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums each element's tag, length prefix and body through the shared codec; an empty list
      // adds 0.
      size += tradeMarketMsg_.CalculateSize(_repeated_tradeMarketMsg_codec);
      if (Size != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_TRADE_MARKET_SEARCH other) {
      if (other == null) {
        return;
      }
      // Appends the other's entries and keeps any existing ones; nothing is deduplicated.
      tradeMarketMsg_.Add(other.tradeMarketMsg_);
      if (other.Size != 0) {
        Size = other.Size;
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
            // Adds one element for each tag-10 record, in the order they appear in the input.
            tradeMarketMsg_.AddEntriesFrom(input, _repeated_tradeMarketMsg_codec);
            break;
          }
          case 16: {
            // The last field-2 value in the input wins. A 0 read here does set Size to 0, unlike a
            // merge from another message.
            Size = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
