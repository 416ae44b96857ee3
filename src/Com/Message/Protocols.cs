/*
 * Defines three Google.Protobuf message classes: a jump-point end record holding a jump number and
 * nested player data, a monster record and a partner record. Each class pairs a static parser with
 * a schema descriptor taken by index from MapReflection's message list. Serialization writes only
 * fields that differ from their defaults (zero, empty string, null), and CalculateSize tests the
 * same conditions so its count matches what WriteTo emits. Parsing reads tags until the input ends
 * and skips unknown ones. Merging from another instance copies only that instance's non-default
 * fields.
 */
using System;
using Com.Message;
using Google.Protobuf;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message
{
    #region Messages

/// <summary>
///跳点会议结束
/// </summary>
public sealed class obretix_wwS_JUMP_END : pb::IMessage<obretix_wwS_JUMP_END> {
  /// <summary>
  /// The factory lambda gives each parse a new empty instance, which the library's parser then
  /// fills through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<obretix_wwS_JUMP_END> _parser = new pb::MessageParser<obretix_wwS_JUMP_END>(() => new obretix_wwS_JUMP_END());
  public static pb::MessageParser<obretix_wwS_JUMP_END> Parser { get { return _parser; } }
  public static pbr::MessageDescriptor Descriptor {
    // Index 24 ties this class to its schema entry in MapReflection; ToString's JSON output reads
    // field names from this descriptor.
    get { return global::Com.Message.MapReflection.Descriptor.MessageTypes[24]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public obretix_wwS_JUMP_END() {
  }

  /// <summary>
  /// The int is copied by value. The nested player message goes through its own Clone instead of
  /// sharing the reference, and a null source stays null.
  /// </summary>
  public obretix_wwS_JUMP_END(obretix_wwS_JUMP_END other) : this() {
    jumpID_ = other.jumpID_;
    PlayerMsg = other.playerMsg_ != null ? other.PlayerMsg.Clone() : null;
  }

  /// <summary>
  /// Delegates to the copy constructor, so any field added to the class must also be copied there
  /// or Clone will drop it.
  /// </summary>
  public obretix_wwS_JUMP_END Clone() {
    return new obretix_wwS_JUMP_END(this);
  }
    
  /// <summary>跳点编号</summary>
  public const int JumpIDFieldNumber = 1;
  /// <summary>
  /// Zero is the protobuf default and is never written, so a reader cannot tell an explicit 0 from
  /// an absent field.
  /// </summary>
  private int jumpID_;
  public int JumpID {
    get { return jumpID_; }
    set {
      jumpID_ = value;
    }
  }
    
  /// <summary>玩家数据</summary>
  public const int PlayerMsgFieldNumber = 2;
  /// <summary>
  /// Null means absent. It is the only field here whose default is a reference that MergeFrom may
  /// need to create.
  /// </summary>
  private global::Com.Message.obretix_wwPlayerDataMsg playerMsg_;
  public global::Com.Message.obretix_wwPlayerDataMsg PlayerMsg {
    get { return playerMsg_; }
    set {
      playerMsg_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as obretix_wwS_JUMP_END);
  }
    
  /// <summary>
  /// Compares fields in declaration order and returns at the first mismatch. object.Equals treats
  /// two nulls as equal and otherwise calls the nested message's Equals.
  /// </summary>
  public bool Equals(obretix_wwS_JUMP_END other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (JumpID != other.JumpID) return false;
    if (!object.Equals(PlayerMsg, other.PlayerMsg)) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1. Equal
  /// messages contribute identical terms, which keeps the hash consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (JumpID != 0) hash ^= JumpID.GetHashCode();
    if (playerMsg_ != null) hash ^= PlayerMsg.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// A tag is the field number shifted left 3 bits, OR'd with the wire type. Tag 8 is field 1 as a
  /// varint (1&lt;&lt;3|0), and 18 is field 2 length-delimited (2&lt;&lt;3|2). WriteMessage
  /// prefixes the nested bytes with their length.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (JumpID != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(JumpID);
    }
    if (playerMsg_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(PlayerMsg);
    }
  }

  /// <summary>
  /// Each present field costs one tag byte, since every tag here is below 128, plus its value size.
  /// For example, JumpID = 300 takes 1 + 2 = 3 bytes. A negative int32 is sign-extended to a
  /// 10-byte varint.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (JumpID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(JumpID);
    }
    if (playerMsg_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerMsg);
    }
    return size;
  }

  /// <summary>
  /// A zero JumpID in the other message leaves the current value alone, so a merge can never reset
  /// it to 0. Player data is merged field by field into the existing nested object, created empty
  /// first if needed, rather than replaced.
  /// </summary>
  public void MergeFrom(obretix_wwS_JUMP_END other) {
    if (other == null) {
      return;
    }
    if (other.JumpID != 0) {
      JumpID = other.JumpID;
    }
    if (other.playerMsg_ != null) {
      if (playerMsg_ == null) {
        playerMsg_ = new global::Com.Message.obretix_wwPlayerDataMsg();
      }
      PlayerMsg.MergeFrom(other.PlayerMsg);
    }
  }

  /// <summary>
  /// ReadTag returns 0 at the end of the input or the current length limit, which ends the loop.
  /// Tags not listed go to SkipLastField, so extra fields in the payload are dropped instead of
  /// causing an error.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          JumpID = input.ReadInt32();
          break;
        }
        case 18: {
          // Reusing an existing nested object means that if field 2 appears twice, the second
          // occurrence merges into the first instead of replacing it.
          if (playerMsg_ == null) {
            playerMsg_ = new global::Com.Message.obretix_wwPlayerDataMsg();
          }
          input.ReadMessage(playerMsg_);
          break;
        }
      }
    }
  }

}

/// <summary>
///怪物数据
/// </summary>
public sealed class obretix_wwMonsterDataMsg : pb::IMessage<obretix_wwMonsterDataMsg> {
  /// <summary>
  /// Each call to the factory yields an independent instance, so parsed messages never share state
  /// through the parser.
  /// </summary>
  private static readonly pb::MessageParser<obretix_wwMonsterDataMsg> _parser = new pb::MessageParser<obretix_wwMonsterDataMsg>(() => new obretix_wwMonsterDataMsg());
  public static pb::MessageParser<obretix_wwMonsterDataMsg> Parser { get { return _parser; } }
  public static pbr::MessageDescriptor Descriptor {
    // Index 25 must stay in step with where this message's schema sits in MapReflection's list.
    get { return global::Com.Message.MapReflection.Descriptor.MessageTypes[25]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public obretix_wwMonsterDataMsg() {
  }

  /// <summary>
  /// Every field is a value type or an immutable string, so a field-by-field copy fully separates
  /// the clone from the source.
  /// </summary>
  public obretix_wwMonsterDataMsg(obretix_wwMonsterDataMsg other) : this() {
    fighterID_ = other.fighterID_;
    objectID_ = other.objectID_;
    posX_ = other.posX_;
    posY_ = other.posY_;
    hp_ = other.hp_;
    deadTime_ = other.deadTime_;
    ownerID_ = other.ownerID_;
    wabaoFighterID_ = other.wabaoFighterID_;
    monsterID_ = other.monsterID_;
  }

  public obretix_wwMonsterDataMsg Clone() {
    return new obretix_wwMonsterDataMsg(this);
  }
    
  /// <summary>怪物角色ID</summary>
  public const int FighterIDFieldNumber = 1;
  /// <summary>
  /// Strings start empty rather than null. The setter's CheckNotNull throws ArgumentNullException
  /// on null, which lets the Length tests in WriteTo, CalculateSize and MergeFrom skip null checks.
  /// </summary>
  private string fighterID_ = string.Empty;
  public string FighterID {
    get { return fighterID_; }
    set {
      fighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
    
  /// <summary>怪物对象ID</summary>
  public const int ObjectIDFieldNumber = 2;
  private int objectID_;
  public int ObjectID {
    get { return objectID_; }
    set {
      objectID_ = value;
    }
  }
    
  /// <summary>怪物位置x</summary>
  public const int PosXFieldNumber = 3;
  private int posX_;
  public int PosX {
    get { return posX_; }
    set {
      posX_ = value;
    }
  }
    
  /// <summary>怪物位置y</summary>
  public const int PosYFieldNumber = 4;
  private int posY_;
  public int PosY {
    get { return posY_; }
    set {
      posY_ = value;
    }
  }
    
  /// <summary>怪物血量</summary>
  public const int HpFieldNumber = 5;
  private int hp_;
  public int Hp {
    get { return hp_; }
    set {
      hp_ = value;
    }
  }
    
  /// <summary>怪物死亡时间</summary>
  public const int DeadTimeFieldNumber = 6;
  private int deadTime_;
  public int DeadTime {
    get { return deadTime_; }
    set {
      deadTime_ = value;
    }
  }
    
  /// <summary>拥有者角色ID</summary>
  public const int OwnerIDFieldNumber = 7;
  private string ownerID_ = string.Empty;
  public string OwnerID {
    get { return ownerID_; }
    set {
      ownerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
    
  /// <summary>娃宝角色ID</summary>
  public const int WabaoFighterIDFieldNumber = 8;
  private string wabaoFighterID_ = string.Empty;
  public string WabaoFighterID {
    get { return wabaoFighterID_; }
    set {
      wabaoFighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
    
  /// <summary>怪物ID</summary>
  public const int MonsterIDFieldNumber = 9;
  private int monsterID_;
  public int MonsterID {
    get { return monsterID_; }
    set {
      monsterID_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as obretix_wwMonsterDataMsg);
  }
    
  /// <summary>
  /// Strings are compared with !=, which compares their contents ordinally, not their references.
  /// </summary>
  public bool Equals(obretix_wwMonsterDataMsg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (FighterID != other.FighterID) return false;
    if (ObjectID != other.ObjectID) return false;
    if (PosX != other.PosX) return false;
    if (PosY != other.PosY) return false;
    if (Hp != other.Hp) return false;
    if (DeadTime != other.DeadTime) return false;
    if (OwnerID != other.OwnerID) return false;
    if (WabaoFighterID != other.WabaoFighterID) return false;
    if (MonsterID != other.MonsterID) return false;
    return true;
  }

  /// <summary>
  /// XOR lets terms cancel. PosX = PosY = 5 contributes nothing, giving the same hash as both being
  /// zero. Such collisions are settled by Equals.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (FighterID.Length != 0) hash ^= FighterID.GetHashCode();
    if (ObjectID != 0) hash ^= ObjectID.GetHashCode();
    if (PosX != 0) hash ^= PosX.GetHashCode();
    if (PosY != 0) hash ^= PosY.GetHashCode();
    if (Hp != 0) hash ^= Hp.GetHashCode();
    if (DeadTime != 0) hash ^= DeadTime.GetHashCode();
    if (OwnerID.Length != 0) hash ^= OwnerID.GetHashCode();
    if (WabaoFighterID.Length != 0) hash ^= WabaoFighterID.GetHashCode();
    if (MonsterID != 0) hash ^= MonsterID.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Fields are written in field-number order. String tags end in wire type 2 (10 = 1&lt;&lt;3|2,
  /// 58 = 7&lt;&lt;3|2, 66 = 8&lt;&lt;3|2), and int tags in 0 (16, 24, 32, 40, 48, 72).
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (FighterID.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(FighterID);
    }
    if (ObjectID != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ObjectID);
    }
    if (PosX != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(PosX);
    }
    if (PosY != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(PosY);
    }
    if (Hp != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Hp);
    }
    if (DeadTime != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(DeadTime);
    }
    if (OwnerID.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(OwnerID);
    }
    if (WabaoFighterID.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(WabaoFighterID);
    }
    if (MonsterID != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(MonsterID);
    }
  }

  /// <summary>
  /// ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, FighterID "abc"
  /// costs 1 + (1 + 3) = 5 bytes. Every condition here must mirror WriteTo, or a length-prefixed
  /// embedding of this message will be mis-sized.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (FighterID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FighterID);
    }
    if (ObjectID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ObjectID);
    }
    if (PosX != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
    }
    if (PosY != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
    }
    if (Hp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
    }
    if (DeadTime != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadTime);
    }
    if (OwnerID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OwnerID);
    }
    if (WabaoFighterID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(WabaoFighterID);
    }
    if (MonsterID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterID);
    }
    return size;
  }

  /// <summary>
  /// Only non-empty strings and nonzero ints overwrite the current values. A merge can therefore
  /// fill or change fields but can never clear one, e.g. Hp = 0 in the other message leaves the
  /// current Hp.
  /// </summary>
  public void MergeFrom(obretix_wwMonsterDataMsg other) {
    if (other == null) {
      return;
    }
    if (other.FighterID.Length != 0) {
      FighterID = other.FighterID;
    }
    if (other.ObjectID != 0) {
      ObjectID = other.ObjectID;
    }
    if (other.PosX != 0) {
      PosX = other.PosX;
    }
    if (other.PosY != 0) {
      PosY = other.PosY;
    }
    if (other.Hp != 0) {
      Hp = other.Hp;
    }
    if (other.DeadTime != 0) {
      DeadTime = other.DeadTime;
    }
    if (other.OwnerID.Length != 0) {
      OwnerID = other.OwnerID;
    }
    if (other.WabaoFighterID.Length != 0) {
      WabaoFighterID = other.WabaoFighterID;
    }
    if (other.MonsterID != 0) {
      MonsterID = other.MonsterID;
    }
  }

  /// <summary>
  /// Tags may arrive in any order. If a scalar or string field appears more than once, the last
  /// value read wins.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // ReadString decodes a length-prefixed UTF-8 value. The property setter then applies its
          // null check.
          FighterID = input.ReadString();
          break;
        }
        case 16: {
          ObjectID = input.ReadInt32();
          break;
        }
        case 24: {
          PosX = input.ReadInt32();
          break;
        }
        case 32: {
          PosY = input.ReadInt32();
          break;
        }
        case 40: {
          Hp = input.ReadInt32();
          break;
        }
        case 48: {
          // Tag 48 is DeadTime here but MaxHp in obretix_wwPartnerDataMsg. The two types share tags
          // 10 to 58, so parsing one as the other misreads field 6 without any error.
          DeadTime = input.ReadInt32();
          break;
        }
        case 58: {
          OwnerID = input.ReadString();
          break;
        }
        case 66: {
          WabaoFighterID = input.ReadString();
          break;
        }
        case 72: {
          MonsterID = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
///伙伴数据
/// </summary>
public sealed class obretix_wwPartnerDataMsg : pb::IMessage<obretix_wwPartnerDataMsg> {
  /// <summary>
  /// Fields 1 to 5 and 7 match obretix_wwMonsterDataMsg. Field 6 is MaxHp instead of DeadTime, and
  /// there is no field 8 or 9.
  /// </summary>
  private static readonly pb::MessageParser<obretix_wwPartnerDataMsg> _parser = new pb::MessageParser<obretix_wwPartnerDataMsg>(() => new obretix_wwPartnerDataMsg());
  /// <summary>
  /// Same factory pattern as the other messages: each parse starts from a fresh default instance.
  /// </summary>
  public static pb::MessageParser<obretix_wwPartnerDataMsg> Parser { get { return _parser; } }
  public static pbr::MessageDescriptor Descriptor {
    // Index 26 links this class to the partner schema entry that ToString's JSON formatting relies
    // on.
    get { return global::Com.Message.MapReflection.Descriptor.MessageTypes[26]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public obretix_wwPartnerDataMsg() {
  }

  /// <summary>
  /// Copies seven fields, one per field number 1 to 7; there are no nested messages to clone.
  /// </summary>
  public obretix_wwPartnerDataMsg(obretix_wwPartnerDataMsg other) : this() {
    fighterID_ = other.fighterID_;
    objectID_ = other.objectID_;
    posX_ = other.posX_;
    posY_ = other.posY_;
    hp_ = other.hp_;
    maxHp_ = other.maxHp_;
    ownerID_ = other.ownerID_;
  }

  public obretix_wwPartnerDataMsg Clone() {
    return new obretix_wwPartnerDataMsg(this);
  }
    
  /// <summary>伙伴角色ID</summary>
  public const int FighterIDFieldNumber = 1;
  private string fighterID_ = string.Empty;
  public string FighterID {
    get { return fighterID_; }
    set {
      fighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
    
  /// <summary>伙伴对象ID</summary>
  public const int ObjectIDFieldNumber = 2;
  private int objectID_;
  public int ObjectID {
    get { return objectID_; }
    set {
      objectID_ = value;
    }
  }
    
  /// <summary>伙伴位置x</summary>
  public const int PosXFieldNumber = 3;
  private int posX_;
  public int PosX {
    get { return posX_; }
    set {
      posX_ = value;
    }
  }
    
  /// <summary>伙伴位置y</summary>
  public const int PosYFieldNumber = 4;
  private int posY_;
  public int PosY {
    get { return posY_; }
    set {
      posY_ = value;
    }
  }
    
  /// <summary>伙伴血量</summary>
  public const int HpFieldNumber = 5;
  private int hp_;
  public int Hp {
    get { return hp_; }
    set {
      hp_ = value;
    }
  }
    
  /// <summary>伙伴最大血量</summary>
  public const int MaxHpFieldNumber = 6;
  /// <summary>
  /// Like the other ints, a MaxHp of 0 is treated as absent and is neither written, hashed nor
  /// merged.
  /// </summary>
  private int maxHp_;
  public int MaxHp {
    get { return maxHp_; }
    set {
      maxHp_ = value;
    }
  }
    
  /// <summary>所属角色ID</summary>
  public const int OwnerIDFieldNumber = 7;
  private string ownerID_ = string.Empty;
  public string OwnerID {
    get { return ownerID_; }
    set {
      ownerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as obretix_wwPartnerDataMsg);
  }
    
  /// <summary>
  /// Checks the same seven fields that WriteTo emits, so two messages that serialize identically
  /// compare equal.
  /// </summary>
  public bool Equals(obretix_wwPartnerDataMsg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (FighterID != other.FighterID) return false;
    if (ObjectID != other.ObjectID) return false;
    if (PosX != other.PosX) return false;
    if (PosY != other.PosY) return false;
    if (Hp != other.Hp) return false;
    if (MaxHp != other.MaxHp) return false;
    if (OwnerID != other.OwnerID) return false;
    return true;
  }

  /// <summary>
  /// Uses the same XOR scheme as the monster record, so a partner and a monster with identical
  /// shared fields and default extras hash alike; Equals still separates them by type.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (FighterID.Length != 0) hash ^= FighterID.GetHashCode();
    if (ObjectID != 0) hash ^= ObjectID.GetHashCode();
    if (PosX != 0) hash ^= PosX.GetHashCode();
    if (PosY != 0) hash ^= PosY.GetHashCode();
    if (Hp != 0) hash ^= Hp.GetHashCode();
    if (MaxHp != 0) hash ^= MaxHp.GetHashCode();
    if (OwnerID.Length != 0) hash ^= OwnerID.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Reuses the monster record's tag values for fields 1 to 7, so the two encodings are
  /// byte-for-byte alike wherever both have values.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (FighterID.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(FighterID);
    }
    if (ObjectID != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ObjectID);
    }
    if (PosX != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(PosX);
    }
    if (PosY != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(PosY);
    }
    if (Hp != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Hp);
    }
    if (MaxHp != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(MaxHp);
    }
    if (OwnerID.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(OwnerID);
    }
  }

  /// <summary>
  /// Mirrors WriteTo's seven conditions. A record with only Hp = 100 costs 1 + 1 = 2 bytes, since
  /// 100 fits in one varint byte.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (FighterID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FighterID);
    }
    if (ObjectID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ObjectID);
    }
    if (PosX != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
    }
    if (PosY != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
    }
    if (Hp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
    }
    if (MaxHp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxHp);
    }
    if (OwnerID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OwnerID);
    }
    return size;
  }

  /// <summary>
  /// Same overwrite-if-non-default rule as the monster record: values in the other message can
  /// replace these but can never clear them.
  /// </summary>
  public void MergeFrom(obretix_wwPartnerDataMsg other) {
    if (other == null) {
      return;
    }
    if (other.FighterID.Length != 0) {
      FighterID = other.FighterID;
    }
    if (other.ObjectID != 0) {
      ObjectID = other.ObjectID;
    }
    if (other.PosX != 0) {
      PosX = other.PosX;
    }
    if (other.PosY != 0) {
      PosY = other.PosY;
    }
    if (other.Hp != 0) {
      Hp = other.Hp;
    }
    if (other.MaxHp != 0) {
      MaxHp = other.MaxHp;
    }
    if (other.OwnerID.Length != 0) {
      OwnerID = other.OwnerID;
    }
  }

  /// <summary>
  /// Tags 66 and 72 fall to the default branch here, so a monster payload read as a partner loses
  /// its WabaoFighterID and MonsterID without error.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          FighterID = input.ReadString();
          break;
        }
        case 16: {
          ObjectID = input.ReadInt32();
          break;
        }
        case 24: {
          PosX = input.ReadInt32();
          break;
        }
        case 32: {
          PosY = input.ReadInt32();
          break;
        }
        case 40: {
          Hp = input.ReadInt32();
          break;
        }
        case 48: {
          MaxHp = input.ReadInt32();
          break;
        }
        case 58: {
          OwnerID = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}
