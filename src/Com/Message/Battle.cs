/*
 * Defines two protobuf messages used in battle traffic: one for a skill's effect on a target
 * fighter (Dmg, Hp, HpFlag, AtkType, Hudundmg, Hudun) and one for a buff on a target (buff ID,
 * value, times, duration, source fighter, skill position). Each class stores fields in private
 * members behind properties and implements IMessage: WriteTo and CalculateSize must agree for
 * output, and MergeFrom(CodedInputStream) reads input into an instance. Parser creates an empty
 * instance and merges the stream into it. Fields equal to zero or an empty string count as absent,
 * so they are not written, hashed or merged.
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
  ///技能伤害
  /// </summary>
  public sealed partial class obretix_wwSkillEffectMsg : pb::IMessage<obretix_wwSkillEffectMsg> {
    /// <summary>
    /// The factory lambda gives every parse a fresh instance, so parsed messages never share state
    /// with each other.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwSkillEffectMsg> _parser = new pb::MessageParser<obretix_wwSkillEffectMsg>(() => new obretix_wwSkillEffectMsg());
    public static pb::MessageParser<obretix_wwSkillEffectMsg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // MessageTypes lists the file's messages in declaration order, so index 1 must stay in step
      // with where this message sits in BattleMsgReflection's descriptor.
      get { return global::Com.Message.BattleMsgReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwSkillEffectMsg() {
    }

    /// <summary>
    /// Copies every field, giving a copy that compares equal to the source; the string fields can
    /// share references because .NET strings are immutable.
    /// </summary>
    public obretix_wwSkillEffectMsg(obretix_wwSkillEffectMsg other) : this() {
      targetFighterID_ = other.targetFighterID_;
      dmg_ = other.dmg_;
      hp_ = other.hp_;
      hpFlag_ = other.hpFlag_;
      atkType_ = other.atkType_;
      hudundmg_ = other.hudundmg_;
      hudun_ = other.hudun_;
    }

    public obretix_wwSkillEffectMsg Clone() {
      return new obretix_wwSkillEffectMsg(this);
    }

    /// <summary>Field number for the "TargetFighterID" field.</summary>
    public const int TargetFighterIDFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never meet null.
    /// </summary>
    private string targetFighterID_ = "";
    public string TargetFighterID {
      get { return targetFighterID_; }
      set {
        // Assigning null throws ArgumentNullException, which keeps the non-null rule above true
        // after construction.
        targetFighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Dmg" field.</summary>
    public const int DmgFieldNumber = 2;
    private int dmg_;
    public int Dmg {
      get { return dmg_; }
      set {
        dmg_ = value;
      }
    }

    /// <summary>Field number for the "Hp" field.</summary>
    public const int HpFieldNumber = 3;
    private int hp_;
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>Field number for the "HpFlag" field.</summary>
    public const int HpFlagFieldNumber = 4;
    private int hpFlag_;
    public int HpFlag {
      get { return hpFlag_; }
      set {
        hpFlag_ = value;
      }
    }

    /// <summary>Field number for the "AtkType" field.</summary>
    public const int AtkTypeFieldNumber = 5;
    private int atkType_;
    public int AtkType {
      get { return atkType_; }
      set {
        atkType_ = value;
      }
    }

    /// <summary>Field number for the "hudundmg" field.</summary>
    public const int HudundmgFieldNumber = 6;
    private int hudundmg_;
    public int Hudundmg {
      get { return hudundmg_; }
      set {
        hudundmg_ = value;
      }
    }

    /// <summary>Field number for the "hudun" field.</summary>
    public const int HudunFieldNumber = 7;
    private int hudun_;
    public int Hudun {
      get { return hudun_; }
      set {
        hudun_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwSkillEffectMsg);
    }

    /// <summary>
    /// Compares field by field with value semantics, so two separately parsed copies of the same
    /// bytes are equal even though they are different objects.
    /// </summary>
    public bool Equals(obretix_wwSkillEffectMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetFighterID != other.TargetFighterID) return false;
      if (Dmg != other.Dmg) return false;
      if (Hp != other.Hp) return false;
      if (HpFlag != other.HpFlag) return false;
      if (AtkType != other.AtkType) return false;
      if (Hudundmg != other.Hudundmg) return false;
      if (Hudun != other.Hudun) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in only non-zero fields, matching Equals: equal messages give equal
    /// hashes. Example: only Dmg = 5 set gives 1 ^ 5 = 4.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (TargetFighterID.Length != 0) hash ^= TargetFighterID.GetHashCode();
      if (Dmg != 0) hash ^= Dmg.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (HpFlag != 0) hash ^= HpFlag.GetHashCode();
      if (AtkType != 0) hash ^= AtkType.GetHashCode();
      if (Hudundmg != 0) hash ^= Hudundmg.GetHashCode();
      if (Hudun != 0) hash ^= Hudun.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type: 10 is field 1 with wire type 2
    /// (length-delimited string), and 16 is field 2 with wire type 0 (varint). Fields are written
    /// in field-number order, and zero values are skipped entirely. A reader therefore cannot tell
    /// an explicit 0 from an unset field.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetFighterID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TargetFighterID);
      }
      if (Dmg != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Dmg);
      }
      if (Hp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Hp);
      }
      if (HpFlag != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HpFlag);
      }
      if (AtkType != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AtkType);
      }
      if (Hudundmg != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Hudundmg);
      }
      if (Hudun != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Hudun);
      }
    }

    /// <summary>
    /// Must give exactly the byte count WriteTo produces, because callers use it to size buffers
    /// and length prefixes. Every tag here fits in one byte since all field numbers are at most 15.
    /// Example: Dmg = 300 costs 1 tag byte plus a 2-byte varint, 3 in total. A negative int32 such
    /// as -1 costs 1 + 10 bytes, because it is sign-extended to 64 bits.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (TargetFighterID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetFighterID);
      }
      if (Dmg != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dmg);
      }
      if (Hp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (HpFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HpFlag);
      }
      if (AtkType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AtkType);
      }
      if (Hudundmg != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hudundmg);
      }
      if (Hudun != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hudun);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-zero or non-empty fields from other, so a zero can never clear a value.
    /// Example: this.Hp = 50 merged with other.Hp = 0 keeps 50. A null other leaves this unchanged.
    /// </summary>
    public void MergeFrom(obretix_wwSkillEffectMsg other) {
      if (other == null) {
        return;
      }
      if (other.TargetFighterID.Length != 0) {
        TargetFighterID = other.TargetFighterID;
      }
      if (other.Dmg != 0) {
        Dmg = other.Dmg;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.HpFlag != 0) {
        HpFlag = other.HpFlag;
      }
      if (other.AtkType != 0) {
        AtkType = other.AtkType;
      }
      if (other.Hudundmg != 0) {
        Hudundmg = other.Hudundmg;
      }
      if (other.Hudun != 0) {
        Hudun = other.Hudun;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input, and assigns each known field as it
    /// is found. If a field appears twice, the later value wins. Fields missing from the stream
    /// keep whatever this instance already held.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored. Their data is therefore lost if this
            // message is written out again.
            input.SkipLastField();
            break;
          case 10: {
            TargetFighterID = input.ReadString();
            break;
          }
          case 16: {
            Dmg = input.ReadInt32();
            break;
          }
          case 24: {
            Hp = input.ReadInt32();
            break;
          }
          case 32: {
            HpFlag = input.ReadInt32();
            break;
          }
          case 40: {
            AtkType = input.ReadInt32();
            break;
          }
          case 48: {
            Hudundmg = input.ReadInt32();
            break;
          }
          case 56: {
            Hudun = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class obretix_wwSkillBuffMsg : pb::IMessage<obretix_wwSkillBuffMsg> {
    /// <summary>
    /// The parser for the buff message, with the same fresh-instance factory as the effect
    /// message's parser.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwSkillBuffMsg> _parser = new pb::MessageParser<obretix_wwSkillBuffMsg>(() => new obretix_wwSkillBuffMsg());
    public static pb::MessageParser<obretix_wwSkillBuffMsg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 ties this class to the third message in BattleMsgReflection's descriptor list.
      // Reordering that list would give this class another message's descriptor.
      get { return global::Com.Message.BattleMsgReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwSkillBuffMsg() {
    }

    /// <summary>
    /// Copies all ten fields, including both strings, so Clone returns an independent message equal
    /// to this one.
    /// </summary>
    public obretix_wwSkillBuffMsg(obretix_wwSkillBuffMsg other) : this() {
      targetID_ = other.targetID_;
      buffID_ = other.buffID_;
      value_ = other.value_;
      times_ = other.times_;
      hp_ = other.hp_;
      hpFlag_ = other.hpFlag_;
      duration_ = other.duration_;
      fighterID_ = other.fighterID_;
      skillPosX_ = other.skillPosX_;
      skillPosY_ = other.skillPosY_;
    }

    public obretix_wwSkillBuffMsg Clone() {
      return new obretix_wwSkillBuffMsg(this);
    }

    /// <summary>Field number for the "TargetID" field.</summary>
    public const int TargetIDFieldNumber = 1;
    private string targetID_ = "";
    public string TargetID {
      get { return targetID_; }
      set {
        targetID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BuffID" field.</summary>
    public const int BuffIDFieldNumber = 2;
    private int buffID_;
    public int BuffID {
      get { return buffID_; }
      set {
        buffID_ = value;
      }
    }

    /// <summary>Field number for the "Value" field.</summary>
    public const int ValueFieldNumber = 3;
    private int value_;
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "Times" field.</summary>
    public const int TimesFieldNumber = 4;
    private int times_;
    public int Times {
      get { return times_; }
      set {
        times_ = value;
      }
    }

    /// <summary>Field number for the "Hp" field.</summary>
    public const int HpFieldNumber = 5;
    private int hp_;
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>Field number for the "HpFlag" field.</summary>
    public const int HpFlagFieldNumber = 6;
    private int hpFlag_;
    public int HpFlag {
      get { return hpFlag_; }
      set {
        hpFlag_ = value;
      }
    }

    /// <summary>Field number for the "Duration" field.</summary>
    public const int DurationFieldNumber = 7;
    private int duration_;
    public int Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    /// <summary>Field number for the "FighterID" field.</summary>
    public const int FighterIDFieldNumber = 8;
    /// <summary>
    /// Like TargetID, this starts as the empty string, and its setter refuses null. Length tests
    /// elsewhere rely on that.
    /// </summary>
    private string fighterID_ = "";
    public string FighterID {
      get { return fighterID_; }
      set {
        fighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SkillPosX" field.</summary>
    public const int SkillPosXFieldNumber = 9;
    private int skillPosX_;
    public int SkillPosX {
      get { return skillPosX_; }
      set {
        skillPosX_ = value;
      }
    }

    /// <summary>Field number for the "SkillPosY" field.</summary>
    public const int SkillPosYFieldNumber = 10;
    private int skillPosY_;
    public int SkillPosY {
      get { return skillPosY_; }
      set {
        skillPosY_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwSkillBuffMsg);
    }

    /// <summary>
    /// Checks all ten fields in field-number order and returns false at the first field that
    /// differs.
    /// </summary>
    public bool Equals(obretix_wwSkillBuffMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetID != other.TargetID) return false;
      if (BuffID != other.BuffID) return false;
      if (Value != other.Value) return false;
      if (Times != other.Times) return false;
      if (Hp != other.Hp) return false;
      if (HpFlag != other.HpFlag) return false;
      if (Duration != other.Duration) return false;
      if (FighterID != other.FighterID) return false;
      if (SkillPosX != other.SkillPosX) return false;
      if (SkillPosY != other.SkillPosY) return false;
      return true;
    }

    /// <summary>
    /// XOR ignores field order, so swapping equal values between two fields can produce the same
    /// hash. Equals still tells such messages apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (TargetID.Length != 0) hash ^= TargetID.GetHashCode();
      if (BuffID != 0) hash ^= BuffID.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      if (Times != 0) hash ^= Times.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (HpFlag != 0) hash ^= HpFlag.GetHashCode();
      if (Duration != 0) hash ^= Duration.GetHashCode();
      if (FighterID.Length != 0) hash ^= FighterID.GetHashCode();
      if (SkillPosX != 0) hash ^= SkillPosX.GetHashCode();
      if (SkillPosY != 0) hash ^= SkillPosY.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the same tag scheme as the effect message, extended to ten fields. Any new field must
    /// be added here, in CalculateSize, in both MergeFrom methods, in Equals and in GetHashCode
    /// together.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TargetID);
      }
      if (BuffID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BuffID);
      }
      if (Value != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Value);
      }
      if (Times != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Times);
      }
      if (Hp != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Hp);
      }
      if (HpFlag != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(HpFlag);
      }
      if (Duration != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Duration);
      }
      if (FighterID.Length != 0) {
        // 66 is field 8 with wire type 2: (8 << 3) | 2. The string is written with its length
        // prefix.
        output.WriteRawTag(66);
        output.WriteString(FighterID);
      }
      if (SkillPosX != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(SkillPosX);
      }
      if (SkillPosY != 0) {
        // 80 is field 10 with wire type 0: (10 << 3) | 0. It is the last field and still fits in a
        // one-byte tag.
        output.WriteRawTag(80);
        output.WriteInt32(SkillPosY);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field for field. A string adds 1 tag byte, a varint length and its UTF-8
    /// bytes. Example: TargetID "ab" costs 1 + 1 + 2 = 4 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (TargetID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetID);
      }
      if (BuffID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffID);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      if (Times != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Times);
      }
      if (Hp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (HpFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HpFlag);
      }
      if (Duration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
      }
      if (FighterID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FighterID);
      }
      if (SkillPosX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillPosX);
      }
      if (SkillPosY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillPosY);
      }
      return size;
    }

    /// <summary>
    /// Overwrites only with non-zero or non-empty values from other. A buff whose Duration or
    /// SkillPosX is really 0 cannot be merged in as a change.
    /// </summary>
    public void MergeFrom(obretix_wwSkillBuffMsg other) {
      if (other == null) {
        return;
      }
      if (other.TargetID.Length != 0) {
        TargetID = other.TargetID;
      }
      if (other.BuffID != 0) {
        BuffID = other.BuffID;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      if (other.Times != 0) {
        Times = other.Times;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.HpFlag != 0) {
        HpFlag = other.HpFlag;
      }
      if (other.Duration != 0) {
        Duration = other.Duration;
      }
      if (other.FighterID.Length != 0) {
        FighterID = other.FighterID;
      }
      if (other.SkillPosX != 0) {
        SkillPosX = other.SkillPosX;
      }
      if (other.SkillPosY != 0) {
        SkillPosY = other.SkillPosY;
      }
    }

    /// <summary>
    /// Tag cases must match the values WriteTo emits. A tag with the right field number but an
    /// unexpected wire type falls to default and is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            TargetID = input.ReadString();
            break;
          }
          case 16: {
            BuffID = input.ReadInt32();
            break;
          }
          case 24: {
            Value = input.ReadInt32();
            break;
          }
          case 32: {
            Times = input.ReadInt32();
            break;
          }
          case 40: {
            Hp = input.ReadInt32();
            break;
          }
          case 48: {
            HpFlag = input.ReadInt32();
            break;
          }
          case 56: {
            Duration = input.ReadInt32();
            break;
          }
          // Reads FighterID, field 8, as a length-delimited string. ReadString never returns null,
          // so the setter's null check passes.
          case 66: {
            FighterID = input.ReadString();
            break;
          }
          case 72: {
            SkillPosX = input.ReadInt32();
            break;
          }
          // SkillPosY, field 10, is the last known tag. Anything after it in the switch order is
          // handled by the default case.
          case 80: {
            SkillPosY = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
