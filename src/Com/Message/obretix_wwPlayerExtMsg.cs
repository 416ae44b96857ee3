/*
 * Holds one message's worth of per-player integer values and two integer lists, and converts them
 * to and from the Protocol Buffers binary wire format. Values are read and written through
 * properties. WriteTo serializes, and CalculateSize predicts the byte count WriteTo will produce,
 * so the two must change together. The two MergeFrom overloads fill an instance either from
 * another instance or from a stream, and the static Parser builds new instances through the stream
 * path. Zero scalars and empty lists are treated as unset: they are never written, never copied by
 * a merge, and add nothing to the hash.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Com.Message {

  /// <summary>
  /// 角色扩展信息
  /// </summary>
  public sealed class obretix_wwPlayerExtMsg : pb::IMessage<obretix_wwPlayerExtMsg>
  {
    /// <summary>
    /// The parser's factory supplies an empty instance for each parse, which is then filled by
    /// MergeFrom(CodedInputStream), so parsed objects never share state.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwPlayerExtMsg> _parser = new pb::MessageParser<obretix_wwPlayerExtMsg>(() => new obretix_wwPlayerExtMsg());

    /// <summary>
    /// A new instance has every scalar at zero and both lists empty, which serializes to zero
    /// bytes. The debugger attribute on this and the other members only makes the debugger step
    /// over them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerExtMsg() {
    }

    /// <summary>
    /// Makes a deep copy of another instance; the other instance must not be null, since its fields
    /// are read directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerExtMsg(obretix_wwPlayerExtMsg other) : this() {
      backpackSize_ = other.backpackSize_;
      openCellTime_ = other.openCellTime_;
      flag_ = other.flag_;
      storageSize_ = other.storageSize_;
      skillPoint_ = other.skillPoint_;
      guildTaskRefreshTime_ = other.guildTaskRefreshTime_;
      tradeMarketEarnings_ = other.tradeMarketEarnings_;
      jctID_ = other.jctID_;
      menuAuthorityValue_ = other.menuAuthorityValue_;
      sumExitTime_ = other.sumExitTime_;
      openActPay_ = other.openActPay_;
      // The lists are cloned rather than assigned so that adding to the copy's list leaves the
      // source's list unchanged; the scalars above are value types and copy by assignment.
      futiList_ = other.futiList_.Clone();
      finishJctID_ = other.finishJctID_;
      jijiaCollection_ = other.jijiaCollection_.Clone();
      baohuPlayerBackPackID_ = other.baohuPlayerBackPackID_;
      superVipFlag_ = other.superVipFlag_;
      superVipEndTime_ = other.superVipEndTime_;
      xingLingDaojishi_ = other.xingLingDaojishi_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwPlayerExtMsg> Parser { get { return _parser; } }

    /// <summary>
    /// Returns the entry at index 5 of the message types in PlayerMsgReflection's file descriptor,
    /// which reflection and JSON formatting use to find field names and numbers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.PlayerMsgReflection.Descriptor.MessageTypes[5]; }
    }

    /// <summary>
    /// Explicit interface implementation so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Delegates to the copy constructor, so the clone's lists are independent of this instance's
    /// lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerExtMsg Clone() {
      return new obretix_wwPlayerExtMsg(this);
    }

    /// <summary>Field number for the "BackpackSize" field.</summary>
    public const int BackpackSizeFieldNumber = 1;
    /// <summary>
    /// Field number 1. Zero doubles as "not set", so an explicit zero can't be told apart from an
    /// absent field after a round trip.
    /// </summary>
    private int backpackSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BackpackSize {
      get { return backpackSize_; }
      set {
        backpackSize_ = value;
      }
    }

    /// <summary>Field number for the "OpenCellTime" field.</summary>
    public const int OpenCellTimeFieldNumber = 2;
    private int openCellTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OpenCellTime {
      get { return openCellTime_; }
      set {
        openCellTime_ = value;
      }
    }

    /// <summary>Field number for the "Flag" field.</summary>
    public const int FlagFieldNumber = 3;
    private int flag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Flag {
      get { return flag_; }
      set {
        flag_ = value;
      }
    }

    /// <summary>Field number for the "StorageSize" field.</summary>
    public const int StorageSizeFieldNumber = 4;
    private int storageSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StorageSize {
      get { return storageSize_; }
      set {
        storageSize_ = value;
      }
    }

    /// <summary>Field number for the "SkillPoint" field.</summary>
    public const int SkillPointFieldNumber = 5;
    private int skillPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillPoint {
      get { return skillPoint_; }
      set {
        skillPoint_ = value;
      }
    }

    /// <summary>Field number for the "GuildTaskRefreshTime" field.</summary>
    public const int GuildTaskRefreshTimeFieldNumber = 6;
    /// <summary>
    /// The only 64-bit field; it is written with WriteInt64 and sized with ComputeInt64Size, unlike
    /// the int32 fields around it.
    /// </summary>
    private long guildTaskRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GuildTaskRefreshTime {
      get { return guildTaskRefreshTime_; }
      set {
        guildTaskRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "TradeMarketEarnings" field.</summary>
    public const int TradeMarketEarningsFieldNumber = 7;
    private int tradeMarketEarnings_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TradeMarketEarnings {
      get { return tradeMarketEarnings_; }
      set {
        tradeMarketEarnings_ = value;
      }
    }

    /// <summary>Field number for the "JctID" field.</summary>
    public const int JctIDFieldNumber = 8;
    private int jctID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JctID {
      get { return jctID_; }
      set {
        jctID_ = value;
      }
    }

    /// <summary>Field number for the "MenuAuthorityValue" field.</summary>
    public const int MenuAuthorityValueFieldNumber = 9;
    private int menuAuthorityValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MenuAuthorityValue {
      get { return menuAuthorityValue_; }
      set {
        menuAuthorityValue_ = value;
      }
    }

    /// <summary>Field number for the "SumExitTime" field.</summary>
    public const int SumExitTimeFieldNumber = 10;
    private int sumExitTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SumExitTime {
      get { return sumExitTime_; }
      set {
        sumExitTime_ = value;
      }
    }

    /// <summary>Field number for the "OpenActPay" field.</summary>
    public const int OpenActPayFieldNumber = 11;
    private int openActPay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OpenActPay {
      get { return openActPay_; }
      set {
        openActPay_ = value;
      }
    }

    /// <summary>Field number for the "FutiList" field.</summary>
    public const int FutiListFieldNumber = 12;
    /// <summary>
    /// Tag 98 is (12 &lt;&lt; 3) | 2, field 12 with the length-delimited wire type, so the list is
    /// written packed: one tag, a byte length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_futiList_codec
        = pb::FieldCodec.ForInt32(98);
    /// <summary>
    /// The list is readonly and has no setter, so callers change it in place through FutiList
    /// rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> futiList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> FutiList {
      get { return futiList_; }
    }

    /// <summary>Field number for the "FinishJctID" field.</summary>
    public const int FinishJctIDFieldNumber = 13;
    private int finishJctID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishJctID {
      get { return finishJctID_; }
      set {
        finishJctID_ = value;
      }
    }

    /// <summary>Field number for the "JijiaCollection" field.</summary>
    public const int JijiaCollectionFieldNumber = 14;
    /// <summary>
    /// Tag 114 is (14 &lt;&lt; 3) | 2, so this list is also written packed, in the same way as the
    /// field 12 list.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_jijiaCollection_codec
        = pb::FieldCodec.ForInt32(114);
    private readonly pbc::RepeatedField<int> jijiaCollection_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> JijiaCollection {
      get { return jijiaCollection_; }
    }

    /// <summary>Field number for the "BaohuPlayerBackPackID" field.</summary>
    public const int BaohuPlayerBackPackIDFieldNumber = 15;
    private int baohuPlayerBackPackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BaohuPlayerBackPackID {
      get { return baohuPlayerBackPackID_; }
      set {
        baohuPlayerBackPackID_ = value;
      }
    }

    /// <summary>Field number for the "SuperVipFlag" field.</summary>
    public const int SuperVipFlagFieldNumber = 16;
    private int superVipFlag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SuperVipFlag {
      get { return superVipFlag_; }
      set {
        superVipFlag_ = value;
      }
    }

    /// <summary>Field number for the "SuperVipEndTime" field.</summary>
    public const int SuperVipEndTimeFieldNumber = 17;
    private int superVipEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SuperVipEndTime {
      get { return superVipEndTime_; }
      set {
        superVipEndTime_ = value;
      }
    }

    /// <summary>Field number for the "XingLingDaojishi" field.</summary>
    public const int XingLingDaojishiFieldNumber = 18;
    /// <summary>
    /// Field numbers 16 to 18 give tags 128, 136 and 144, which are above 127 and so need two
    /// varint bytes each on the wire.
    /// </summary>
    private int xingLingDaojishi_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int XingLingDaojishi {
      get { return xingLingDaojishi_; }
      set {
        xingLingDaojishi_ = value;
      }
    }

    /// <summary>
    /// Any object that is not this message type becomes null through the "as" cast and compares
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwPlayerExtMsg);
    }

    /// <summary>
    /// Compares every field, stopping at the first difference. Null gives false, and the same
    /// reference gives true without comparing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwPlayerExtMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BackpackSize != other.BackpackSize) return false;
      if (OpenCellTime != other.OpenCellTime) return false;
      if (Flag != other.Flag) return false;
      if (StorageSize != other.StorageSize) return false;
      if (SkillPoint != other.SkillPoint) return false;
      if (GuildTaskRefreshTime != other.GuildTaskRefreshTime) return false;
      if (TradeMarketEarnings != other.TradeMarketEarnings) return false;
      if (JctID != other.JctID) return false;
      if (MenuAuthorityValue != other.MenuAuthorityValue) return false;
      if (SumExitTime != other.SumExitTime) return false;
      if (OpenActPay != other.OpenActPay) return false;
      // List equality is element by element in order, so lists holding {1, 2} and {2, 1} make two
      // messages unequal.
      if(!futiList_.Equals(other.futiList_)) return false;
      if (FinishJctID != other.FinishJctID) return false;
      if(!jijiaCollection_.Equals(other.jijiaCollection_)) return false;
      if (BaohuPlayerBackPackID != other.BaohuPlayerBackPackID) return false;
      if (SuperVipFlag != other.SuperVipFlag) return false;
      if (SuperVipEndTime != other.SuperVipEndTime) return false;
      if (XingLingDaojishi != other.XingLingDaojishi) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-zero scalar, so a message with only
    /// BackpackSize = 5 hashes to 1 ^ 5 = 4. Equal messages always hash alike, which keeps this
    /// consistent with Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BackpackSize != 0) hash ^= BackpackSize.GetHashCode();
      if (OpenCellTime != 0) hash ^= OpenCellTime.GetHashCode();
      if (Flag != 0) hash ^= Flag.GetHashCode();
      if (StorageSize != 0) hash ^= StorageSize.GetHashCode();
      if (SkillPoint != 0) hash ^= SkillPoint.GetHashCode();
      if (GuildTaskRefreshTime != 0L) hash ^= GuildTaskRefreshTime.GetHashCode();
      if (TradeMarketEarnings != 0) hash ^= TradeMarketEarnings.GetHashCode();
      if (JctID != 0) hash ^= JctID.GetHashCode();
      if (MenuAuthorityValue != 0) hash ^= MenuAuthorityValue.GetHashCode();
      if (SumExitTime != 0) hash ^= SumExitTime.GetHashCode();
      if (OpenActPay != 0) hash ^= OpenActPay.GetHashCode();
      // The list hashes are XORed in unconditionally, unlike the scalars, which are skipped when
      // zero.
      hash ^= futiList_.GetHashCode();
      if (FinishJctID != 0) hash ^= FinishJctID.GetHashCode();
      hash ^= jijiaCollection_.GetHashCode();
      if (BaohuPlayerBackPackID != 0) hash ^= BaohuPlayerBackPackID.GetHashCode();
      if (SuperVipFlag != 0) hash ^= SuperVipFlag.GetHashCode();
      if (SuperVipEndTime != 0) hash ^= SuperVipEndTime.GetHashCode();
      if (XingLingDaojishi != 0) hash ^= XingLingDaojishi.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON for logs and debugging. Fields at their default value are left
    /// out of the output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each set field as a tag followed by its varint value, in ascending field-number
    /// order. Zero scalars and empty lists produce no bytes, so a fresh instance writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A value of zero is skipped entirely. A reader that finds no tag 8 leaves BackpackSize at
      // its default of zero, so the value survives the round trip.
      if (BackpackSize != 0) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 with the varint wire type. Every scalar tag below
        // follows the same rule: field number times 8.
        output.WriteRawTag(8);
        output.WriteInt32(BackpackSize);
      }
      if (OpenCellTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(OpenCellTime);
      }
      if (Flag != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Flag);
      }
      if (StorageSize != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(StorageSize);
      }
      if (SkillPoint != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SkillPoint);
      }
      // Tag 48 is field 6 with the varint wire type. Its value is written as a 64-bit varint.
      if (GuildTaskRefreshTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(GuildTaskRefreshTime);
      }
      if (TradeMarketEarnings != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(TradeMarketEarnings);
      }
      if (JctID != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(JctID);
      }
      if (MenuAuthorityValue != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MenuAuthorityValue);
      }
      if (SumExitTime != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(SumExitTime);
      }
      if (OpenActPay != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(OpenActPay);
      }
      // Writes nothing for an empty list. Otherwise the list emits tag 98, the payload length, and
      // the elements.
      futiList_.WriteTo(output, _repeated_futiList_codec);
      if (FinishJctID != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(FinishJctID);
      }
      jijiaCollection_.WriteTo(output, _repeated_jijiaCollection_codec);
      if (BaohuPlayerBackPackID != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(BaohuPlayerBackPackID);
      }
      // The bytes 128 and 1 are the two-byte varint encoding of tag 128: the low seven bits of 128
      // are zero, so the first byte is just the continuation bit, and the second byte carries the
      // remaining value 1.
      if (SuperVipFlag != 0) {
        output.WriteRawTag(128, 1);
        output.WriteInt32(SuperVipFlag);
      }
      if (SuperVipEndTime != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(SuperVipEndTime);
      }
      if (XingLingDaojishi != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(XingLingDaojishi);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field by field, adding tag bytes plus the varint size of each non-zero
    /// value. If the two disagree, a message nested inside another would get a wrong length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BackpackSize != 0) {
        // The 1 is the one-byte tag. ComputeInt32Size(300) is 2, so BackpackSize = 300 costs 3
        // bytes. A negative int32 is sign-extended to ten varint bytes, so a value of -1 costs 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BackpackSize);
      }
      if (OpenCellTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenCellTime);
      }
      if (Flag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flag);
      }
      if (StorageSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StorageSize);
      }
      if (SkillPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillPoint);
      }
      if (GuildTaskRefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuildTaskRefreshTime);
      }
      if (TradeMarketEarnings != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TradeMarketEarnings);
      }
      if (JctID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JctID);
      }
      if (MenuAuthorityValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MenuAuthorityValue);
      }
      if (SumExitTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SumExitTime);
      }
      if (OpenActPay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenActPay);
      }
      // Includes the tag and the length prefix when the list is not empty, and adds nothing when
      // it is empty. For {1, 300} the data is 1 + 2 = 3 bytes, plus a 1-byte tag and a 1-byte
      // length, for 5 bytes in total.
      size += futiList_.CalculateSize(_repeated_futiList_codec);
      if (FinishJctID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishJctID);
      }
      size += jijiaCollection_.CalculateSize(_repeated_jijiaCollection_codec);
      if (BaohuPlayerBackPackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaohuPlayerBackPackID);
      }
      if (SuperVipFlag != 0) {
        // The 2 counts the two-byte tag 128 written by WriteTo for field 16. Fields 17 and 18
        // below use the same count.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SuperVipFlag);
      }
      if (SuperVipEndTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SuperVipEndTime);
      }
      if (XingLingDaojishi != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(XingLingDaojishi);
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one: non-zero scalars from the other overwrite this one's
    /// values, and its list elements are appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwPlayerExtMsg other) {
      // Merging null leaves this instance unchanged instead of throwing an exception.
      if (other == null) {
        return;
      }
      // A zero in the source never clears a non-zero value here. For example, merging BackpackSize
      // 0 into 7 keeps 7, while merging 3 into 7 gives 3.
      if (other.BackpackSize != 0) {
        BackpackSize = other.BackpackSize;
      }
      if (other.OpenCellTime != 0) {
        OpenCellTime = other.OpenCellTime;
      }
      if (other.Flag != 0) {
        Flag = other.Flag;
      }
      if (other.StorageSize != 0) {
        StorageSize = other.StorageSize;
      }
      if (other.SkillPoint != 0) {
        SkillPoint = other.SkillPoint;
      }
      if (other.GuildTaskRefreshTime != 0L) {
        GuildTaskRefreshTime = other.GuildTaskRefreshTime;
      }
      if (other.TradeMarketEarnings != 0) {
        TradeMarketEarnings = other.TradeMarketEarnings;
      }
      if (other.JctID != 0) {
        JctID = other.JctID;
      }
      if (other.MenuAuthorityValue != 0) {
        MenuAuthorityValue = other.MenuAuthorityValue;
      }
      if (other.SumExitTime != 0) {
        SumExitTime = other.SumExitTime;
      }
      if (other.OpenActPay != 0) {
        OpenActPay = other.OpenActPay;
      }
      // Appends rather than replaces, so merging {2} into {1} yields {1, 2}. Merging an instance
      // into itself this way would double its list.
      futiList_.Add(other.futiList_);
      if (other.FinishJctID != 0) {
        FinishJctID = other.FinishJctID;
      }
      jijiaCollection_.Add(other.jijiaCollection_);
      if (other.BaohuPlayerBackPackID != 0) {
        BaohuPlayerBackPackID = other.BaohuPlayerBackPackID;
      }
      if (other.SuperVipFlag != 0) {
        SuperVipFlag = other.SuperVipFlag;
      }
      if (other.SuperVipEndTime != 0) {
        SuperVipEndTime = other.SuperVipEndTime;
      }
      if (other.XingLingDaojishi != 0) {
        XingLingDaojishi = other.XingLingDaojishi;
      }
    }

    /// <summary>
    /// Reads tags until the input ends and routes each one to its field. This is the path Parser
    /// uses, and it can also merge more data into an existing instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A stream made only of
      // unset fields is empty and leaves every field at its default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags for unknown field numbers, or with unexpected wire types, are skipped. Their data
          // is not kept, so writing this instance back out omits them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If the same scalar tag occurs twice, the later value overwrites the earlier one, the
            // same as merging two encoded messages.
            BackpackSize = input.ReadInt32();
            break;
          }
          case 16: {
            OpenCellTime = input.ReadInt32();
            break;
          }
          case 24: {
            Flag = input.ReadInt32();
            break;
          }
          case 32: {
            StorageSize = input.ReadInt32();
            break;
          }
          case 40: {
            SkillPoint = input.ReadInt32();
            break;
          }
          case 48: {
            GuildTaskRefreshTime = input.ReadInt64();
            break;
          }
          case 56: {
            TradeMarketEarnings = input.ReadInt32();
            break;
          }
          case 64: {
            JctID = input.ReadInt32();
            break;
          }
          case 72: {
            MenuAuthorityValue = input.ReadInt32();
            break;
          }
          case 80: {
            SumExitTime = input.ReadInt32();
            break;
          }
          case 88: {
            OpenActPay = input.ReadInt32();
            break;
          }
          // Accepts both the packed form (98, length-delimited) and the unpacked form (96, one
          // varint per tag), so input written in either style fills the list. Each occurrence adds
          // to the entries already in the list.
          case 98:
          case 96: {
            futiList_.AddEntriesFrom(input, _repeated_futiList_codec);
            break;
          }
          case 104: {
            FinishJctID = input.ReadInt32();
            break;
          }
          // Field 14 gets the same dual handling: 114 for packed data and 112 for single varint
          // elements.
          case 114:
          case 112: {
            jijiaCollection_.AddEntriesFrom(input, _repeated_jijiaCollection_codec);
            break;
          }
          case 120: {
            BaohuPlayerBackPackID = input.ReadInt32();
            break;
          }
          // ReadTag has already decoded the two wire bytes 128 and 1 into the single value 128, so
          // one case label is enough here, unlike the two-byte form that WriteTo uses.
          case 128: {
            SuperVipFlag = input.ReadInt32();
            break;
          }
          case 136: {
            SuperVipEndTime = input.ReadInt32();
            break;
          }
          case 144: {
            XingLingDaojishi = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion
