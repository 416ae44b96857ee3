/*
 * Holds one player's daily counters: twenty-five int32 values and one repeated int32 list. The
 * class converts them to and from the protobuf binary wire format. Parser builds empty instances
 * and feeds input bytes into MergeFrom(CodedInputStream), which switches on each wire tag to set
 * one field. WriteTo writes the fields in field-number order, and CalculateSize must count exactly
 * the bytes WriteTo produces. Every scalar treats zero as unset: WriteTo and CalculateSize skip a
 * zero, GetHashCode leaves it out, and MergeFrom(message) does not copy it. The field-number
 * constants, the raw tags in WriteTo and the case labels in MergeFrom must stay in agreement.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>
  /// 玩家每日数据，
  /// </summary>
  public sealed class obretix_wwPlayerDailyDataMsg : pb::IMessage<obretix_wwPlayerDailyDataMsg> {
    /// <summary>
    /// One shared parser for the type; its factory returns a fresh empty message, which the library
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwPlayerDailyDataMsg> _parser = new pb::MessageParser<obretix_wwPlayerDailyDataMsg>(() => new obretix_wwPlayerDailyDataMsg());

    /// <summary>
    /// A wire tag is (field number &lt;&lt; 3) | wire type. For field 1 with varint wire type 0
    /// that is (1 &lt;&lt; 3) | 0 = 8, the value WriteTo emits and MergeFrom matches for this
    /// field.
    /// </summary>
    public const int MoneyDonateTimesFieldNumber = 1;
    private int moneyDonateTimes_;

    public const int BuyJctTimesFieldNumber = 2;
    private int buyJctTimes_;

    /// <summary>
    /// No field uses number 3, so the numbering jumps from 2 to 4. If input holds tag 24 (field 3,
    /// varint), MergeFrom falls to its default case and skips it.
    /// </summary>
    public const int FlagFieldNumber = 4;
    private int flag_;

    public const int MarryInsTimesFieldNumber = 5;
    private int marryInsTimes_;

    public const int DailyExpTaskFieldNumber = 6;
    private int dailyExpTask_;

    public const int DailyLilianTaskFieldNumber = 7;
    private int dailyLilianTask_;

    public const int RevivalTimesFieldNumber = 8;
    private int revivalTimes_;

    public const int DailyOnlineTimeFieldNumber = 9;
    private int dailyOnlineTime_;

    public const int AnswerTimeFieldNumber = 10;
    private int answerTime_;

    public const int CampActivityTaskFieldNumber = 11;
    private int campActivityTask_;

    public const int WabaoTaskFieldNumber = 12;
    private int wabaoTask_;

    public const int DigongKillCountFieldNumber = 13;
    private int digongKillCount_;

    public const int ChuanGongTimeFieldNumber = 14;
    private int chuanGongTime_;

    public const int ChuanGongFieldNumber = 15;
    private int chuanGong_;

    /// <summary>
    /// Field 16 is the first whose tag no longer fits in one varint byte: (16 &lt;&lt; 3) | 0 = 128
    /// is written as the two bytes 128, 1. From here on, CalculateSize charges 2 bytes per tag
    /// instead of 1.
    /// </summary>
    public const int XingXingNumFieldNumber = 16;
    private int xingXingNum_;

    public const int XingXingFloorFieldNumber = 17;
    private int xingXingFloor_;

    public const int XingXingGridFieldNumber = 18;
    private int xingXingGrid_;

    public const int XingXingresTimeFieldNumber = 19;
    private int xingXingresTime_;

    /// <summary>
    /// Tag 162 is (20 &lt;&lt; 3) | 2, the length-delimited wire type, so the list is written
    /// packed: one tag, one length, then all values as varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_xingXingRewardState_codec = pb::FieldCodec.ForInt32(162);
    /// <summary>
    /// Readonly and exposed only through a getter. Callers change its contents in place (Add, Clear
    /// and so on) and cannot replace the list object.
    /// </summary>
    private readonly pbc::RepeatedField<int> xingXingRewardState_ = new pbc::RepeatedField<int>();
    public const int XingXingRewardStateFieldNumber = 20;

    public const int YijiBindNumFieldNumber = 21;
    private int yijiBindNum_;

    public const int CampXuanShangFieldNumber = 22;
    private int campXuanShang_;
    public const int CampCaijiFieldNumber = 23;
    private int campCaiji_;

    public const int XiaoZeFieldNumber = 24;
    private int xiaoZe_;

    public const int JiaoFeiFieldNumber = 25;
    private int jiaoFei_;

    public const int CarraySubmitFieldNumber = 26;
    private int carraySubmit_;

    public const int ForgeNumFieldNumber = 27;
    private int forgeNum_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwPlayerDailyDataMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by position in the file-level descriptor. Index 6 must match where this
      // message sits in PlayerMsgReflection's descriptor; if message order there changes,
      // reflection and JSON formatting would use the wrong type.
      get { return global::Com.Message.PlayerMsgReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerDailyDataMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerDailyDataMsg(obretix_wwPlayerDailyDataMsg other) : this() {
      // Scalars are ints, so plain assignment gives the copy its own values. Only the list field
      // needs extra work.
      moneyDonateTimes_ = other.moneyDonateTimes_;
      buyJctTimes_ = other.buyJctTimes_;
      flag_ = other.flag_;
      marryInsTimes_ = other.marryInsTimes_;
      dailyExpTask_ = other.dailyExpTask_;
      dailyLilianTask_ = other.dailyLilianTask_;
      revivalTimes_ = other.revivalTimes_;
      dailyOnlineTime_ = other.dailyOnlineTime_;
      answerTime_ = other.answerTime_;
      campActivityTask_ = other.campActivityTask_;
      wabaoTask_ = other.wabaoTask_;
      digongKillCount_ = other.digongKillCount_;
      chuanGongTime_ = other.chuanGongTime_;
      chuanGong_ = other.chuanGong_;
      xingXingNum_ = other.xingXingNum_;
      xingXingFloor_ = other.xingXingFloor_;
      xingXingGrid_ = other.xingXingGrid_;
      xingXingresTime_ = other.xingXingresTime_;
      // The list is cloned so that later Add or Clear calls on either message do not show up in
      // the other.
      xingXingRewardState_ = other.xingXingRewardState_.Clone();
      yijiBindNum_ = other.yijiBindNum_;
      campXuanShang_ = other.campXuanShang_;
      campCaiji_ = other.campCaiji_;
      xiaoZe_ = other.xiaoZe_;
      jiaoFei_ = other.jiaoFei_;
      carraySubmit_ = other.carraySubmit_;
      forgeNum_ = other.forgeNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerDailyDataMsg Clone() {
      // Returns a deep copy through the copy constructor. The copy shares no mutable state with
      // this instance.
      return new obretix_wwPlayerDailyDataMsg(this);
    }

    /// <summary>
    /// 玩家捐钱次数，
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoneyDonateTimes {
      get { return moneyDonateTimes_; }
      set {
        moneyDonateTimes_ = value;
      }
    }

    /// <summary>
    /// 玩家购买经脉次数，
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuyJctTimes {
      get { return buyJctTimes_; }
      set {
        buyJctTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Flag {
      get { return flag_; }
      set {
        flag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MarryInsTimes {
      get { return marryInsTimes_; }
      set {
        marryInsTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyExpTask {
      get { return dailyExpTask_; }
      set {
        dailyExpTask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyLilianTask {
      get { return dailyLilianTask_; }
      set {
        dailyLilianTask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RevivalTimes {
      get { return revivalTimes_; }
      set {
        revivalTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyOnlineTime {
      get { return dailyOnlineTime_; }
      set {
        dailyOnlineTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AnswerTime {
      get { return answerTime_; }
      set {
        answerTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampActivityTask {
      get { return campActivityTask_; }
      set {
        campActivityTask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WabaoTask {
      get { return wabaoTask_; }
      set {
        wabaoTask_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DigongKillCount {
      get { return digongKillCount_; }
      set {
        digongKillCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChuanGongTime {
      get { return chuanGongTime_; }
      set {
        chuanGongTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChuanGong {
      get { return chuanGong_; }
      set {
        chuanGong_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int XingXingNum {
      get { return xingXingNum_; }
      set {
        xingXingNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int XingXingFloor {
      get { return xingXingFloor_; }
      set {
        xingXingFloor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int XingXingGrid {
      get { return xingXingGrid_; }
      set {
        xingXingGrid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int XingXingresTime {
      get { return xingXingresTime_; }
      set {
        xingXingresTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> XingXingRewardState {
      // Never null. A message that has just been built or parsed without field 20 returns an empty
      // list.
      get { return xingXingRewardState_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int YijiBindNum {
      get { return yijiBindNum_; }
      set {
        yijiBindNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampXuanShang {
      get { return campXuanShang_; }
      set {
        campXuanShang_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampCaiji {
      get { return campCaiji_; }
      set {
        campCaiji_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int XiaoZe {
      get { return xiaoZe_; }
      set {
        xiaoZe_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JiaoFei {
      get { return jiaoFei_; }
      set {
        jiaoFei_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CarraySubmit {
      get { return carraySubmit_; }
      set {
        carraySubmit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ForgeNum {
      get { return forgeNum_; }
      set {
        forgeNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast turns a null argument or any other type into null, which the typed overload
      // answers with false.
      return Equals(other as obretix_wwPlayerDailyDataMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwPlayerDailyDataMsg other) {
      // Null is never equal to a message, even one with every field at zero.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance: skip the field-by-field checks.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MoneyDonateTimes != other.MoneyDonateTimes) return false;
      if (BuyJctTimes != other.BuyJctTimes) return false;
      if (Flag != other.Flag) return false;
      if (MarryInsTimes != other.MarryInsTimes) return false;
      if (DailyExpTask != other.DailyExpTask) return false;
      if (DailyLilianTask != other.DailyLilianTask) return false;
      if (RevivalTimes != other.RevivalTimes) return false;
      if (DailyOnlineTime != other.DailyOnlineTime) return false;
      if (AnswerTime != other.AnswerTime) return false;
      if (CampActivityTask != other.CampActivityTask) return false;
      if (WabaoTask != other.WabaoTask) return false;
      if (DigongKillCount != other.DigongKillCount) return false;
      if (ChuanGongTime != other.ChuanGongTime) return false;
      if (ChuanGong != other.ChuanGong) return false;
      if (XingXingNum != other.XingXingNum) return false;
      if (XingXingFloor != other.XingXingFloor) return false;
      if (XingXingGrid != other.XingXingGrid) return false;
      if (XingXingresTime != other.XingXingresTime) return false;
      // Lists are equal only when they have the same count and the same values in the same order.
      // For example, [1,2] and [2,1] differ.
      if(!xingXingRewardState_.Equals(other.xingXingRewardState_)) return false;
      if (YijiBindNum != other.YijiBindNum) return false;
      if (CampXuanShang != other.CampXuanShang) return false;
      if (CampCaiji != other.CampCaiji) return false;
      if (XiaoZe != other.XiaoZe) return false;
      if (JiaoFei != other.JiaoFei) return false;
      if (CarraySubmit != other.CarraySubmit) return false;
      if (ForgeNum != other.ForgeNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field. int.GetHashCode returns the int itself, so
      // MoneyDonateTimes = 3 with all else zero gives 1 ^ 3 = 2. Equal messages always hash equal,
      // although different messages can collide.
      int hash = 1;
      if (MoneyDonateTimes != 0) hash ^= MoneyDonateTimes.GetHashCode();
      if (BuyJctTimes != 0) hash ^= BuyJctTimes.GetHashCode();
      if (Flag != 0) hash ^= Flag.GetHashCode();
      if (MarryInsTimes != 0) hash ^= MarryInsTimes.GetHashCode();
      if (DailyExpTask != 0) hash ^= DailyExpTask.GetHashCode();
      if (DailyLilianTask != 0) hash ^= DailyLilianTask.GetHashCode();
      if (RevivalTimes != 0) hash ^= RevivalTimes.GetHashCode();
      if (DailyOnlineTime != 0) hash ^= DailyOnlineTime.GetHashCode();
      if (AnswerTime != 0) hash ^= AnswerTime.GetHashCode();
      if (CampActivityTask != 0) hash ^= CampActivityTask.GetHashCode();
      if (WabaoTask != 0) hash ^= WabaoTask.GetHashCode();
      if (DigongKillCount != 0) hash ^= DigongKillCount.GetHashCode();
      if (ChuanGongTime != 0) hash ^= ChuanGongTime.GetHashCode();
      if (ChuanGong != 0) hash ^= ChuanGong.GetHashCode();
      if (XingXingNum != 0) hash ^= XingXingNum.GetHashCode();
      if (XingXingFloor != 0) hash ^= XingXingFloor.GetHashCode();
      if (XingXingGrid != 0) hash ^= XingXingGrid.GetHashCode();
      if (XingXingresTime != 0) hash ^= XingXingresTime.GetHashCode();
      // The list hash is mixed in even when the list is empty, matching Equals, which always
      // compares the list.
      hash ^= xingXingRewardState_.GetHashCode();
      if (YijiBindNum != 0) hash ^= YijiBindNum.GetHashCode();
      if (CampXuanShang != 0) hash ^= CampXuanShang.GetHashCode();
      if (CampCaiji != 0) hash ^= CampCaiji.GetHashCode();
      if (XiaoZe != 0) hash ^= XiaoZe.GetHashCode();
      if (JiaoFei != 0) hash ^= JiaoFei.GetHashCode();
      if (CarraySubmit != 0) hash ^= CarraySubmit.GetHashCode();
      if (ForgeNum != 0) hash ^= ForgeNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the protobuf formatter. This is for logs and
      // debugging; it is not a wire encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is never written, so a reader cannot tell an explicit 0 from an absent field. Both
      // parse back as 0.
      if (MoneyDonateTimes != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MoneyDonateTimes);
      }
      if (BuyJctTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BuyJctTimes);
      }
      if (Flag != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Flag);
      }
      if (MarryInsTimes != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MarryInsTimes);
      }
      if (DailyExpTask != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DailyExpTask);
      }
      if (DailyLilianTask != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(DailyLilianTask);
      }
      if (RevivalTimes != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RevivalTimes);
      }
      if (DailyOnlineTime != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(DailyOnlineTime);
      }
      if (AnswerTime != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(AnswerTime);
      }
      if (CampActivityTask != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(CampActivityTask);
      }
      if (WabaoTask != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(WabaoTask);
      }
      if (DigongKillCount != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(DigongKillCount);
      }
      if (ChuanGongTime != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(ChuanGongTime);
      }
      if (ChuanGong != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(ChuanGong);
      }
      if (XingXingNum != 0) {
        // Two-byte tag for field 16 (see the field constant). The value itself is still a varint
        // that WriteInt32 writes.
        output.WriteRawTag(128, 1);
        output.WriteInt32(XingXingNum);
      }
      if (XingXingFloor != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(XingXingFloor);
      }
      if (XingXingGrid != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(XingXingGrid);
      }
      if (XingXingresTime != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(XingXingresTime);
      }
      // Writes nothing when the list is empty. Otherwise it writes tag 162, the byte length of the
      // packed values, then each value.
      xingXingRewardState_.WriteTo(output, _repeated_xingXingRewardState_codec);
      if (YijiBindNum != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(YijiBindNum);
      }
      if (CampXuanShang != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(CampXuanShang);
      }
      if (CampCaiji != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(CampCaiji);
      }
      if (XiaoZe != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(XiaoZe);
      }
      if (JiaoFei != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(JiaoFei);
      }
      if (CarraySubmit != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(CarraySubmit);
      }
      if (ForgeNum != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(ForgeNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must equal the byte count WriteTo produces for the same state. Callers use it to size
      // buffers and length prefixes ahead of writing.
      int size = 0;
      if (MoneyDonateTimes != 0) {
        // The 1 is the one-byte tag. Example: MoneyDonateTimes = 300 is the varint AC 02 (2
        // bytes), so this adds 3. A negative value takes 10 varint bytes, adding 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MoneyDonateTimes);
      }
      if (BuyJctTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyJctTimes);
      }
      if (Flag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flag);
      }
      if (MarryInsTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MarryInsTimes);
      }
      if (DailyExpTask != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyExpTask);
      }
      if (DailyLilianTask != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyLilianTask);
      }
      if (RevivalTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RevivalTimes);
      }
      if (DailyOnlineTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyOnlineTime);
      }
      if (AnswerTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AnswerTime);
      }
      if (CampActivityTask != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampActivityTask);
      }
      if (WabaoTask != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WabaoTask);
      }
      if (DigongKillCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DigongKillCount);
      }
      if (ChuanGongTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChuanGongTime);
      }
      if (ChuanGong != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChuanGong);
      }
      if (XingXingNum != 0) {
        // Fields 16 and above carry a 2-byte tag. Example: XingXingNum = 5 adds 2 + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(XingXingNum);
      }
      if (XingXingFloor != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(XingXingFloor);
      }
      if (XingXingGrid != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(XingXingGrid);
      }
      if (XingXingresTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(XingXingresTime);
      }
      // The codec adds the tag, the length prefix and the packed values for a non-empty list, and
      // 0 for an empty one. This matches what WriteTo writes.
      size += xingXingRewardState_.CalculateSize(_repeated_xingXingRewardState_codec);
      if (YijiBindNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(YijiBindNum);
      }
      if (CampXuanShang != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CampXuanShang);
      }
      if (CampCaiji != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CampCaiji);
      }
      if (XiaoZe != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(XiaoZe);
      }
      if (JiaoFei != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(JiaoFei);
      }
      if (CarraySubmit != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CarraySubmit);
      }
      if (ForgeNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ForgeNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwPlayerDailyDataMsg other) {
      // Merging from null leaves this message unchanged and does not throw.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite. Merging a message whose MoneyDonateTimes is 0 keeps the
      // current value, so merging cannot reset a counter to zero.
      if (other.MoneyDonateTimes != 0) {
        MoneyDonateTimes = other.MoneyDonateTimes;
      }
      if (other.BuyJctTimes != 0) {
        BuyJctTimes = other.BuyJctTimes;
      }
      if (other.Flag != 0) {
        Flag = other.Flag;
      }
      if (other.MarryInsTimes != 0) {
        MarryInsTimes = other.MarryInsTimes;
      }
      if (other.DailyExpTask != 0) {
        DailyExpTask = other.DailyExpTask;
      }
      if (other.DailyLilianTask != 0) {
        DailyLilianTask = other.DailyLilianTask;
      }
      if (other.RevivalTimes != 0) {
        RevivalTimes = other.RevivalTimes;
      }
      if (other.DailyOnlineTime != 0) {
        DailyOnlineTime = other.DailyOnlineTime;
      }
      if (other.AnswerTime != 0) {
        AnswerTime = other.AnswerTime;
      }
      if (other.CampActivityTask != 0) {
        CampActivityTask = other.CampActivityTask;
      }
      if (other.WabaoTask != 0) {
        WabaoTask = other.WabaoTask;
      }
      if (other.DigongKillCount != 0) {
        DigongKillCount = other.DigongKillCount;
      }
      if (other.ChuanGongTime != 0) {
        ChuanGongTime = other.ChuanGongTime;
      }
      if (other.ChuanGong != 0) {
        ChuanGong = other.ChuanGong;
      }
      if (other.XingXingNum != 0) {
        XingXingNum = other.XingXingNum;
      }
      if (other.XingXingFloor != 0) {
        XingXingFloor = other.XingXingFloor;
      }
      if (other.XingXingGrid != 0) {
        XingXingGrid = other.XingXingGrid;
      }
      if (other.XingXingresTime != 0) {
        XingXingresTime = other.XingXingresTime;
      }
      // The list is appended to, not replaced. Merging [1,2] into a message that holds [3] gives
      // [3,1,2].
      xingXingRewardState_.Add(other.xingXingRewardState_);
      if (other.YijiBindNum != 0) {
        YijiBindNum = other.YijiBindNum;
      }
      if (other.CampXuanShang != 0) {
        CampXuanShang = other.CampXuanShang;
      }
      if (other.CampCaiji != 0) {
        CampCaiji = other.CampCaiji;
      }
      if (other.XiaoZe != 0) {
        XiaoZe = other.XiaoZe;
      }
      if (other.JiaoFei != 0) {
        JiaoFei = other.JiaoFei;
      }
      if (other.CarraySubmit != 0) {
        CarraySubmit = other.CarraySubmit;
      }
      if (other.ForgeNum != 0) {
        ForgeNum = other.ForgeNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input (or at the current length limit), which ends the
      // loop. Fields may arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including field 3 and any number not listed below, are read past and
            // dropped. Their bytes do not survive a later WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            // Each assignment overwrites the field, so if a tag appears more than once, the last
            // value read wins.
            MoneyDonateTimes = input.ReadInt32();
            break;
          }
          case 16: {
            BuyJctTimes = input.ReadInt32();
            break;
          }
          case 32: {
            Flag = input.ReadInt32();
            break;
          }
          case 40: {
            MarryInsTimes = input.ReadInt32();
            break;
          }
          case 48: {
            DailyExpTask = input.ReadInt32();
            break;
          }
          case 56: {
            DailyLilianTask = input.ReadInt32();
            break;
          }
          case 64: {
            RevivalTimes = input.ReadInt32();
            break;
          }
          case 72: {
            DailyOnlineTime = input.ReadInt32();
            break;
          }
          case 80: {
            AnswerTime = input.ReadInt32();
            break;
          }
          case 88: {
            CampActivityTask = input.ReadInt32();
            break;
          }
          case 96: {
            WabaoTask = input.ReadInt32();
            break;
          }
          case 104: {
            DigongKillCount = input.ReadInt32();
            break;
          }
          case 112: {
            ChuanGongTime = input.ReadInt32();
            break;
          }
          case 120: {
            ChuanGong = input.ReadInt32();
            break;
          }
          case 128: {
            // ReadTag returns the decoded varint, so the two bytes 128, 1 written by WriteTo
            // arrive here as the single value 128.
            XingXingNum = input.ReadInt32();
            break;
          }
          case 136: {
            XingXingFloor = input.ReadInt32();
            break;
          }
          case 144: {
            XingXingGrid = input.ReadInt32();
            break;
          }
          case 152: {
            XingXingresTime = input.ReadInt32();
            break;
          }
          // Both encodings of field 20 are accepted: 162 is the packed form that WriteTo emits,
          // and 160 is (20 << 3) | 0, one unpacked value per tag.
          case 162:
          case 160: {
            // Adds the values read to the end of the list; it does not clear it first. Parsing
            // into a message that already holds entries therefore keeps them.
            xingXingRewardState_.AddEntriesFrom(input, _repeated_xingXingRewardState_codec);
            break;
          }
          case 168: {
            YijiBindNum = input.ReadInt32();
            break;
          }
          case 176: {
            CampXuanShang = input.ReadInt32();
            break;
          }
          case 184: {
            CampCaiji = input.ReadInt32();
            break;
          }
          case 192: {
            XiaoZe = input.ReadInt32();
            break;
          }
          case 200: {
            JiaoFei = input.ReadInt32();
            break;
          }
          case 208: {
            CarraySubmit = input.ReadInt32();
            break;
          }
          case 216: {
            ForgeNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
