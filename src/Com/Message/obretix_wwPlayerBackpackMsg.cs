/*
 * Holds one backpack slot record as a Protocol Buffers message and converts it to and from the
 * protobuf wire format. The record has twenty-three int fields, one string, three repeated lists
 * of obretix_wwIntIntMapMsg and one repeated int list. WriteTo and CalculateSize walk the fields
 * in field-number order and skip any scalar that is zero and the string when empty, so a default
 * value and a missing field look the same on the wire. MergeFrom(CodedInputStream), reached
 * through the static Parser, reads those same tags back. Equals, GetHashCode and the copy
 * constructor each cover every field.
 */
#pragma warning disable 0219, 1591
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {
  /// <summary>
  /// 玩家背包格子信息
  /// </summary>
  public sealed class obretix_wwPlayerBackpackMsg : pb::IMessage<obretix_wwPlayerBackpackMsg> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwPlayerBackpackMsg> _parser = new pb::MessageParser<obretix_wwPlayerBackpackMsg>(() => new obretix_wwPlayerBackpackMsg());
    /// <summary>
    /// The repeated fields are readonly and have no setters, so callers change their contents in
    /// place. Only the copy constructor assigns new lists to them.
    /// </summary>
    private readonly pbc::RepeatedField<obretix_wwIntIntMapMsg> besetMsg_ = new pbc::RepeatedField<obretix_wwIntIntMapMsg>();
    private readonly pbc::RepeatedField<obretix_wwIntIntMapMsg> xilianProMsg_ = new pbc::RepeatedField<obretix_wwIntIntMapMsg>();
    private readonly pbc::RepeatedField<obretix_wwIntIntMapMsg> xilianProPreMsg_ = new pbc::RepeatedField<obretix_wwIntIntMapMsg>();
    /// <summary>
    /// Integer list for field 19. Its codec writes it in packed form, and parsing accepts both
    /// packed and unpacked input.
    /// </summary>
    private readonly pbc::RepeatedField<int> partnerSkill_ = new pbc::RepeatedField<int>();

    /// <summary>
    /// Tag 66 is field 8 shifted left three bits (64) plus wire type 2, which is length-delimited.
    /// Each element of the list is written as its own tagged, length-prefixed submessage.
    /// </summary>
    private static readonly pb::FieldCodec<obretix_wwIntIntMapMsg> _repeated_besetMsg_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    /// <summary>
    /// Tag 106 is field 13 (13 &lt;&lt; 3 = 104) plus wire type 2. It must match the case label in
    /// MergeFrom(CodedInputStream), or those entries are skipped as unknown.
    /// </summary>
    private static readonly pb::FieldCodec<obretix_wwIntIntMapMsg> _repeated_xilianProMsg_codec
        = pb::FieldCodec.ForMessage(106, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    /// <summary>
    /// Tag 114 is field 14 (14 &lt;&lt; 3 = 112) plus wire type 2, which is length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<obretix_wwIntIntMapMsg> _repeated_xilianProPreMsg_codec
        = pb::FieldCodec.ForMessage(114, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    /// <summary>
    /// Tag 154 is field 19 (19 &lt;&lt; 3 = 152) plus wire type 2. The whole int list is written as
    /// one length-prefixed packed block instead of one tag per element.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_partnerSkill_codec
        = pb::FieldCodec.ForInt32(154);

    /// <summary>
    /// 背包ID
    /// </summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    /// <summary>
    /// The scalar backing fields start at zero. Zero is also the value the serializer treats as
    /// absent, so it never writes a field that holds zero.
    /// </summary>
    private int playerBackpackID_;
    /// <summary>
    /// 玩家ID
    /// </summary>
    public const int PlayerIDFieldNumber = 2;
    private int playerID_;
    /// <summary>
    /// 物品ID
    /// </summary>
    public const int ItemIDFieldNumber = 3;
    private int itemID_;
    /// <summary>
    /// 格子位置
    /// </summary>
    public const int ItemIndexFieldNumber = 4;
    private int itemIndex_;
    /// <summary>
    /// 格子数量
    /// </summary>
    public const int NumFieldNumber = 5;
    private int num_;
    /// <summary>
    /// 是否是绑定道具
    /// </summary>
    public const int IsBindingFieldNumber = 6;
    private int isBinding_;
    /// <summary>
    /// 强化等级
    /// </summary>
    public const int StrongLevelFieldNumber = 7;
    private int strongLevel_;
    /// <summary>
    /// 镶嵌宝石
    /// </summary>
    public const int BesetMsgFieldNumber = 8;
    /// <summary>
    /// 物品归属
    /// </summary>
    public const int AscriptionIDFieldNumber = 9;
    private int ascriptionID_;
    /// <summary>
    /// 物品附魔等级
    /// </summary>
    public const int EnchantLevelFieldNumber = 10;
    private int enchantLevel_;
    /// <summary>
    /// 物品转职等级，0为未转职，1为1转，2为2转
    /// </summary>
    public const int PetChangeJobLevelFieldNumber = 11;
    private int petChangeJobLevel_;
    /// <summary>
    /// 临时背包中，物品存在时间
    /// </summary>
    public const int AvoidTimeFieldNumber = 12;
    private int avoidTime_;
    /// <summary>
    /// 洗练属性
    /// </summary>
    public const int XilianProMsgFieldNumber = 13;
    /// <summary>
    /// 备选洗练属性
    /// </summary>
    public const int XilianProPreMsgFieldNumber = 14;
    /// <summary>
    /// 宠物星级
    /// </summary>
    public const int StarFieldNumber = 15;
    private int star_;
    /// <summary>
    /// 初始资质等级
    /// </summary>
    public const int ZizhiLevelFieldNumber = 16;
    private int zizhiLevel_;
    /// <summary>
    /// 当前达人等级
    /// </summary>
    public const int PartnerLevelFieldNumber = 17;
    private int partnerLevel_;
    /// <summary>
    /// 达人当前经验
    /// </summary>
    public const int PartnerExpFieldNumber = 18;
    private int partnerExp_;
    /// <summary>
    /// 达人技能ID
    /// </summary>
    public const int PartnerSkillFieldNumber = 19;
    /// <summary>
    /// 驿站达人在AOI中的位置
    /// </summary>
    public const int FutiPosFieldNumber = 20;
    private int futiPos_;
    /// <summary>
    /// 达人出战状态
    /// </summary>
    public const int PartnerFightStatusFieldNumber = 21;
    private int partnerFightStatus_;
    /// <summary>
    /// 达人遣散时间
    /// </summary>
    public const int PartnerRelieveTimeFieldNumber = 22;
    private int partnerRelieveTime_;
    /// <summary>
    /// 远行挖宝的地图ID
    /// </summary>
    public const int WabaoMapFieldNumber = 23;
    private int wabaoMap_;
    /// <summary>
    /// 挖宝地图坐标X
    /// </summary>
    public const int WabaoPosXFieldNumber = 24;
    private int wabaoPosX_;
    /// <summary>
    /// 挖宝地图坐标Y
    /// </summary>
    public const int WabaoPosYFieldNumber = 25;
    private int wabaoPosY_;
    /// <summary>
    /// 开启碎片次数
    /// </summary>
    public const int TizhenFieldNumber = 26;
    private int tizhen_;
    /// <summary>
    /// 达人名字
    /// </summary>
    public const int PartnerNameFieldNumber = 27;
    /// <summary>
    /// Starts as an empty string, and the PartnerName setter rejects null. Because of this, the
    /// Length checks in GetHashCode, WriteTo, CalculateSize and MergeFrom never see null.
    /// </summary>
    private string partnerName_ = "";
    /// <summary>
    /// 消耗经验方式增加的1转宠物经验
    /// </summary>
    public const int AddExpFieldNumber = 28;
    private int addExp_;

    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members instead of stopping inside
    /// them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerBackpackMsg() {
    }

    /// <summary>
    /// Copy constructor used by Clone. It copies every scalar field and gives the copy its own list
    /// objects, so adding to or removing from one instance's lists never changes the other's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerBackpackMsg(obretix_wwPlayerBackpackMsg other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      playerID_ = other.playerID_;
      itemID_ = other.itemID_;
      itemIndex_ = other.itemIndex_;
      num_ = other.num_;
      isBinding_ = other.isBinding_;
      strongLevel_ = other.strongLevel_;
      // RepeatedField.Clone builds a new list. Assigning it here, inside a constructor, is the one
      // place the readonly list fields may be replaced.
      besetMsg_ = other.besetMsg_.Clone();
      ascriptionID_ = other.ascriptionID_;
      enchantLevel_ = other.enchantLevel_;
      petChangeJobLevel_ = other.petChangeJobLevel_;
      avoidTime_ = other.avoidTime_;
      xilianProMsg_ = other.xilianProMsg_.Clone();
      xilianProPreMsg_ = other.xilianProPreMsg_.Clone();
      star_ = other.star_;
      zizhiLevel_ = other.zizhiLevel_;
      partnerLevel_ = other.partnerLevel_;
      partnerExp_ = other.partnerExp_;
      partnerSkill_ = other.partnerSkill_.Clone();
      futiPos_ = other.futiPos_;
      partnerFightStatus_ = other.partnerFightStatus_;
      partnerRelieveTime_ = other.partnerRelieveTime_;
      wabaoMap_ = other.wabaoMap_;
      wabaoPosX_ = other.wabaoPosX_;
      wabaoPosY_ = other.wabaoPosY_;
      tizhen_ = other.tizhen_;
      // The string reference is shared. .NET strings are immutable, so neither instance can change
      // the other's name.
      partnerName_ = other.partnerName_;
      addExp_ = other.addExp_;
    }

    /// <summary>
    /// Entry point for parsing, for example Parser.ParseFrom(bytes), which returns a new instance
    /// built from the bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwPlayerBackpackMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the eleventh message type (index 10) in BackpackReflection's file descriptor. The
      // index follows declaration order in that descriptor, so adding a message ahead of this one
      // there would shift it.
      get { return global::Com.Message.BackpackReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerBackpackMsg Clone() {
      // Full copy through the copy constructor. The result shares no list objects with this
      // instance.
      return new obretix_wwPlayerBackpackMsg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemIndex {
      get { return itemIndex_; }
      set {
        itemIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsBinding {
      get { return isBinding_; }
      set {
        isBinding_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StrongLevel {
      get { return strongLevel_; }
      set {
        strongLevel_ = value;
      }
    }

    /// <summary>
    /// Getter only. Gem-inlay entries are added to or cleared from the returned list directly, and
    /// each Add call appends an element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<obretix_wwIntIntMapMsg> BesetMsg {
      get { return besetMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AscriptionID {
      get { return ascriptionID_; }
      set {
        ascriptionID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnchantLevel {
      get { return enchantLevel_; }
      set {
        enchantLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PetChangeJobLevel {
      get { return petChangeJobLevel_; }
      set {
        petChangeJobLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AvoidTime {
      get { return avoidTime_; }
      set {
        avoidTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<obretix_wwIntIntMapMsg> XilianProMsg {
      get { return xilianProMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<obretix_wwIntIntMapMsg> XilianProPreMsg {
      get { return xilianProPreMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZizhiLevel {
      get { return zizhiLevel_; }
      set {
        zizhiLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartnerLevel {
      get { return partnerLevel_; }
      set {
        partnerLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartnerExp {
      get { return partnerExp_; }
      set {
        partnerExp_ = value;
      }
    }

    /// <summary>
    /// Getter only, like the other repeated fields. Empty by default, and an empty list adds
    /// nothing to the serialized output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PartnerSkill {
      get { return partnerSkill_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FutiPos {
      get { return futiPos_; }
      set {
        futiPos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartnerFightStatus {
      get { return partnerFightStatus_; }
      set {
        partnerFightStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartnerRelieveTime {
      get { return partnerRelieveTime_; }
      set {
        partnerRelieveTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WabaoMap {
      get { return wabaoMap_; }
      set {
        wabaoMap_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WabaoPosX {
      get { return wabaoPosX_; }
      set {
        wabaoPosX_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WabaoPosY {
      get { return wabaoPosY_; }
      set {
        wabaoPosY_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tizhen {
      get { return tizhen_; }
      set {
        tizhen_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PartnerName {
      get { return partnerName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. That keeps partnerName_ non-null,
        // which the Length checks elsewhere rely on.
        partnerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AddExp {
      get { return addExp_; }
      set {
        addExp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for null or for any other type, and the typed Equals then returns
      // false for null.
      return Equals(other as obretix_wwPlayerBackpackMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwPlayerBackpackMsg other) {
      // A null argument is never equal. The same reference short-circuits to true without
      // comparing any field.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in field-number order and returns false at the first difference. No field
      // is skipped, so two instances are equal only if every value matches.
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (PlayerID != other.PlayerID) return false;
      if (ItemID != other.ItemID) return false;
      if (ItemIndex != other.ItemIndex) return false;
      if (Num != other.Num) return false;
      if (IsBinding != other.IsBinding) return false;
      if (StrongLevel != other.StrongLevel) return false;
      // RepeatedField.Equals compares element by element in order. The same entries in a different
      // order make the messages unequal.
      if(!besetMsg_.Equals(other.besetMsg_)) return false;
      if (AscriptionID != other.AscriptionID) return false;
      if (EnchantLevel != other.EnchantLevel) return false;
      if (PetChangeJobLevel != other.PetChangeJobLevel) return false;
      if (AvoidTime != other.AvoidTime) return false;
      if(!xilianProMsg_.Equals(other.xilianProMsg_)) return false;
      if(!xilianProPreMsg_.Equals(other.xilianProPreMsg_)) return false;
      if (Star != other.Star) return false;
      if (ZizhiLevel != other.ZizhiLevel) return false;
      if (PartnerLevel != other.PartnerLevel) return false;
      if (PartnerExp != other.PartnerExp) return false;
      if(!partnerSkill_.Equals(other.partnerSkill_)) return false;
      if (FutiPos != other.FutiPos) return false;
      if (PartnerFightStatus != other.PartnerFightStatus) return false;
      if (PartnerRelieveTime != other.PartnerRelieveTime) return false;
      if (WabaoMap != other.WabaoMap) return false;
      if (WabaoPosX != other.WabaoPosX) return false;
      if (WabaoPosY != other.WabaoPosY) return false;
      if (Tizhen != other.Tizhen) return false;
      // String != compares ordinally. An empty name and a name that was never set both hold "" and
      // so compare equal.
      if (PartnerName != other.PartnerName) return false;
      if (AddExp != other.AddExp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero scalar's hash. Int32.GetHashCode returns the value
      // itself, so a message with only PlayerBackpackID = 6 hashes to 1 ^ 6 = 7.
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (PlayerID != 0) hash ^= PlayerID.GetHashCode();
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      if (ItemIndex != 0) hash ^= ItemIndex.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (IsBinding != 0) hash ^= IsBinding.GetHashCode();
      if (StrongLevel != 0) hash ^= StrongLevel.GetHashCode();
      // List hashes are mixed in unconditionally, even when the list is empty. Equal lists give
      // equal hashes, which keeps GetHashCode consistent with Equals.
      hash ^= besetMsg_.GetHashCode();
      if (AscriptionID != 0) hash ^= AscriptionID.GetHashCode();
      if (EnchantLevel != 0) hash ^= EnchantLevel.GetHashCode();
      if (PetChangeJobLevel != 0) hash ^= PetChangeJobLevel.GetHashCode();
      if (AvoidTime != 0) hash ^= AvoidTime.GetHashCode();
      hash ^= xilianProMsg_.GetHashCode();
      hash ^= xilianProPreMsg_.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      if (ZizhiLevel != 0) hash ^= ZizhiLevel.GetHashCode();
      if (PartnerLevel != 0) hash ^= PartnerLevel.GetHashCode();
      if (PartnerExp != 0) hash ^= PartnerExp.GetHashCode();
      hash ^= partnerSkill_.GetHashCode();
      if (FutiPos != 0) hash ^= FutiPos.GetHashCode();
      if (PartnerFightStatus != 0) hash ^= PartnerFightStatus.GetHashCode();
      if (PartnerRelieveTime != 0) hash ^= PartnerRelieveTime.GetHashCode();
      if (WabaoMap != 0) hash ^= WabaoMap.GetHashCode();
      if (WabaoPosX != 0) hash ^= WabaoPosX.GetHashCode();
      if (WabaoPosY != 0) hash ^= WabaoPosY.GetHashCode();
      if (Tizhen != 0) hash ^= Tizhen.GetHashCode();
      // Skipping the empty name mirrors how zero scalars are skipped. A default instance therefore
      // hashes to 1 XOR the four list hashes.
      if (PartnerName.Length != 0) hash ^= PartnerName.GetHashCode();
      if (AddExp != 0) hash ^= AddExp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the protobuf JsonFormatter, for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, with each repeated list at its own number's
    /// position. The bytes written must add up to CalculateSize, since callers size buffers from
    /// it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        // Tag 8 is field 1 with wire type 0 (varint). Fields 1 to 15 fit their tag in a single
        // byte.
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (PlayerID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PlayerID);
      }
      if (ItemID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemID);
      }
      if (ItemIndex != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ItemIndex);
      }
      if (Num != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Num);
      }
      if (IsBinding != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(IsBinding);
      }
      if (StrongLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(StrongLevel);
      }
      // An empty list writes nothing. Otherwise the codec writes tag 66, then each element's
      // length and its bytes.
      besetMsg_.WriteTo(output, _repeated_besetMsg_codec);
      if (AscriptionID != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(AscriptionID);
      }
      if (EnchantLevel != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(EnchantLevel);
      }
      if (PetChangeJobLevel != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(PetChangeJobLevel);
      }
      if (AvoidTime != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(AvoidTime);
      }
      xilianProMsg_.WriteTo(output, _repeated_xilianProMsg_codec);
      xilianProPreMsg_.WriteTo(output, _repeated_xilianProPreMsg_codec);
      if (Star != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Star);
      }
      if (ZizhiLevel != 0) {
        // Field 16 gives tag 16 << 3 = 128, which needs two varint bytes: 128 (low seven bits 0
        // plus the continuation bit) then 1. Every field from 16 up therefore writes a two-byte
        // raw tag.
        output.WriteRawTag(128, 1);
        output.WriteInt32(ZizhiLevel);
      }
      if (PartnerLevel != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(PartnerLevel);
      }
      if (PartnerExp != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(PartnerExp);
      }
      // Writes tag 154, then the byte length of the varint-encoded values, then the values
      // themselves. An empty list writes nothing.
      partnerSkill_.WriteTo(output, _repeated_partnerSkill_codec);
      if (FutiPos != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(FutiPos);
      }
      if (PartnerFightStatus != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(PartnerFightStatus);
      }
      if (PartnerRelieveTime != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(PartnerRelieveTime);
      }
      if (WabaoMap != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(WabaoMap);
      }
      if (WabaoPosX != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(WabaoPosX);
      }
      if (WabaoPosY != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(WabaoPosY);
      }
      if (Tizhen != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(Tizhen);
      }
      if (PartnerName.Length != 0) {
        // Field 27 with wire type 2 gives tag 218, which is written as the bytes 218 and 1.
        // WriteString then adds the UTF-8 length prefix and the bytes.
        output.WriteRawTag(218, 1);
        output.WriteString(PartnerName);
      }
      if (AddExp != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(AddExp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds up exactly what WriteTo emits: tag bytes plus the encoded value for each field it
      // would write, under the same zero and empty checks.
      int size = 0;
      if (PlayerBackpackID != 0) {
        // For example, PlayerBackpackID = 300 counts 1 tag byte plus 2 varint bytes, for 3 bytes.
        // A negative int32 always takes 10 varint bytes, because it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (PlayerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerID);
      }
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
      }
      if (ItemIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemIndex);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (IsBinding != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsBinding);
      }
      if (StrongLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StrongLevel);
      }
      // The list codec accounts for every element's tag, length prefix and body. For the packed
      // int list it counts one tag and length plus all the values.
      size += besetMsg_.CalculateSize(_repeated_besetMsg_codec);
      if (AscriptionID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AscriptionID);
      }
      if (EnchantLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnchantLevel);
      }
      if (PetChangeJobLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PetChangeJobLevel);
      }
      if (AvoidTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvoidTime);
      }
      size += xilianProMsg_.CalculateSize(_repeated_xilianProMsg_codec);
      size += xilianProPreMsg_.CalculateSize(_repeated_xilianProPreMsg_codec);
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      if (ZizhiLevel != 0) {
        // From field 16 onward the tag costs 2 bytes, matching the two-byte raw tags written in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ZizhiLevel);
      }
      if (PartnerLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PartnerLevel);
      }
      if (PartnerExp != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PartnerExp);
      }
      size += partnerSkill_.CalculateSize(_repeated_partnerSkill_codec);
      if (FutiPos != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FutiPos);
      }
      if (PartnerFightStatus != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PartnerFightStatus);
      }
      if (PartnerRelieveTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PartnerRelieveTime);
      }
      if (WabaoMap != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WabaoMap);
      }
      if (WabaoPosX != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WabaoPosX);
      }
      if (WabaoPosY != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WabaoPosY);
      }
      if (Tizhen != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Tizhen);
      }
      if (PartnerName.Length != 0) {
        // ComputeStringSize already includes the length prefix and the UTF-8 byte count, so only
        // the 2 tag bytes are added here.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PartnerName);
      }
      if (AddExp != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AddExp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwPlayerBackpackMsg other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // A scalar is copied only when it is nonzero in other. So merging can never reset a field
      // back to zero: merging Num = 0 into Num = 5 leaves 5.
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.PlayerID != 0) {
        PlayerID = other.PlayerID;
      }
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
      if (other.ItemIndex != 0) {
        ItemIndex = other.ItemIndex;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.IsBinding != 0) {
        IsBinding = other.IsBinding;
      }
      if (other.StrongLevel != 0) {
        StrongLevel = other.StrongLevel;
      }
      // Lists are appended, not replaced. Merging a message with two inlay entries into one with
      // three leaves five.
      besetMsg_.Add(other.besetMsg_);
      if (other.AscriptionID != 0) {
        AscriptionID = other.AscriptionID;
      }
      if (other.EnchantLevel != 0) {
        EnchantLevel = other.EnchantLevel;
      }
      if (other.PetChangeJobLevel != 0) {
        PetChangeJobLevel = other.PetChangeJobLevel;
      }
      if (other.AvoidTime != 0) {
        AvoidTime = other.AvoidTime;
      }
      xilianProMsg_.Add(other.xilianProMsg_);
      xilianProPreMsg_.Add(other.xilianProPreMsg_);
      if (other.Star != 0) {
        Star = other.Star;
      }
      if (other.ZizhiLevel != 0) {
        ZizhiLevel = other.ZizhiLevel;
      }
      if (other.PartnerLevel != 0) {
        PartnerLevel = other.PartnerLevel;
      }
      if (other.PartnerExp != 0) {
        PartnerExp = other.PartnerExp;
      }
      partnerSkill_.Add(other.partnerSkill_);
      if (other.FutiPos != 0) {
        FutiPos = other.FutiPos;
      }
      if (other.PartnerFightStatus != 0) {
        PartnerFightStatus = other.PartnerFightStatus;
      }
      if (other.PartnerRelieveTime != 0) {
        PartnerRelieveTime = other.PartnerRelieveTime;
      }
      if (other.WabaoMap != 0) {
        WabaoMap = other.WabaoMap;
      }
      if (other.WabaoPosX != 0) {
        WabaoPosX = other.WabaoPosX;
      }
      if (other.WabaoPosY != 0) {
        WabaoPosY = other.WabaoPosY;
      }
      if (other.Tizhen != 0) {
        Tizhen = other.Tizhen;
      }
      if (other.PartnerName.Length != 0) {
        // Only a non-empty name overwrites. Because this goes through the property setter, the
        // value is still checked for null.
        PartnerName = other.PartnerName;
      }
      if (other.AddExp != 0) {
        AddExp = other.AddExp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Scalars read later overwrite earlier ones, and lists keep appending, which matches
      // protobuf merge rules.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed here, such as fields added to the schema later, are read past and
            // dropped. They are not kept for re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
          case 16: {
            PlayerID = input.ReadInt32();
            break;
          }
          case 24: {
            ItemID = input.ReadInt32();
            break;
          }
          case 32: {
            ItemIndex = input.ReadInt32();
            break;
          }
          case 40: {
            Num = input.ReadInt32();
            break;
          }
          case 48: {
            IsBinding = input.ReadInt32();
            break;
          }
          case 56: {
            StrongLevel = input.ReadInt32();
            break;
          }
          case 66: {
            // Each occurrence of tag 66 parses one submessage and appends it. Entries already in
            // the list are kept, so parsing into a non-empty instance adds to it.
            besetMsg_.AddEntriesFrom(input, _repeated_besetMsg_codec);
            break;
          }
          case 72: {
            AscriptionID = input.ReadInt32();
            break;
          }
          case 80: {
            EnchantLevel = input.ReadInt32();
            break;
          }
          case 88: {
            PetChangeJobLevel = input.ReadInt32();
            break;
          }
          case 96: {
            AvoidTime = input.ReadInt32();
            break;
          }
          case 106: {
            xilianProMsg_.AddEntriesFrom(input, _repeated_xilianProMsg_codec);
            break;
          }
          case 114: {
            xilianProPreMsg_.AddEntriesFrom(input, _repeated_xilianProPreMsg_codec);
            break;
          }
          case 120: {
            Star = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 128, 1 written for field 16
          // arrive here as the single value 128.
          case 128: {
            ZizhiLevel = input.ReadInt32();
            break;
          }
          case 136: {
            PartnerLevel = input.ReadInt32();
            break;
          }
          case 144: {
            PartnerExp = input.ReadInt32();
            break;
          }
          // Tag 152 is field 19 sent one value at a time as a varint, and tag 154 is the packed
          // form. AddEntriesFrom handles both, so the field parses whichever form the sender used.
          case 152:
          case 154: {
            partnerSkill_.AddEntriesFrom(input, _repeated_partnerSkill_codec);
            break;
          }
          case 160: {
            FutiPos = input.ReadInt32();
            break;
          }
          case 168: {
            PartnerFightStatus = input.ReadInt32();
            break;
          }
          case 176: {
            PartnerRelieveTime = input.ReadInt32();
            break;
          }
          case 184: {
            WabaoMap = input.ReadInt32();
            break;
          }
          case 192: {
            WabaoPosX = input.ReadInt32();
            break;
          }
          case 200: {
            WabaoPosY = input.ReadInt32();
            break;
          }
          case 208: {
            Tizhen = input.ReadInt32();
            break;
          }
          case 218: {
            // ReadString returns a decoded string, never null, so the null check in the setter
            // always passes here.
            PartnerName = input.ReadString();
            break;
          }
          case 224: {
            // Tag 224 is field 28 with wire type 0. On the wire it takes the two bytes 224, 1,
            // which ReadTag decodes back to 224.
            AddExp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
