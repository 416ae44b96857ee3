/*
 * Defines three protocol buffer messages for casting a skill in battle: a request with caster,
 * skill, target list, positions, direction and flags; a broadcast with most of the same fields
 * under different field numbers; and a wrapper holding one nested skill result. Each class keeps
 * its values in private fields, and WriteTo, CalculateSize and both MergeFrom overloads all rely
 * on the same field numbers and tag bytes, so changing a field means changing it in every one of
 * those methods. Encoding follows proto3 rules: zero, false and empty-string values are never
 * written, so a parsed message leaves them at those defaults. The static Parser and Descriptor
 * link each class to the shared BattleReflection descriptor by list position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>
  ///战斗释放技能请求
  /// </summary>
  public sealed class obretix_wwC_RELEASE_SKILL : pb::IMessage<obretix_wwC_RELEASE_SKILL> {
    /// <summary>
    /// The shared parser creates each result with the empty constructor and then merges the input
    /// bytes into it, so every parse returns a new instance.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_RELEASE_SKILL> _parser = new pb::MessageParser<obretix_wwC_RELEASE_SKILL>(() => new obretix_wwC_RELEASE_SKILL());
    public static pb::MessageParser<obretix_wwC_RELEASE_SKILL> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Reads entry 0 of the message types listed by BattleReflection.Descriptor; this index must
      // match the request's position in that list, since reflection and JSON formatting find the
      // schema only through this property.
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwC_RELEASE_SKILL() {
    }

    /// <summary>
    /// Copy constructor: strings are immutable, so sharing them is harmless, but the target list is
    /// cloned so that adding to a copy's TargetID leaves the source's list unchanged.
    /// </summary>
    public obretix_wwC_RELEASE_SKILL(obretix_wwC_RELEASE_SKILL other) : this() {
      attackID_ = other.attackID_;
      skillID_ = other.skillID_;
      targetID_ = other.targetID_.Clone();
      posX_ = other.posX_;
      posY_ = other.posY_;
      movePosX_ = other.movePosX_;
      movePosY_ = other.movePosY_;
      direction_ = other.direction_;
      moveSkill_ = other.moveSkill_;
      posType_ = other.posType_;
      extData_ = other.extData_;
      noDmg_ = other.noDmg_;
    }

    public obretix_wwC_RELEASE_SKILL Clone() {
      return new obretix_wwC_RELEASE_SKILL(this);
    }

    /// <summary>Field number for the "AttackID" field.</summary>
    public const int AttackIDFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, not null; WriteTo, CalculateSize and GetHashCode read Length, so
    /// the setter's CheckNotNull throws ArgumentNullException rather than let null in.
    /// </summary>
    private string attackID_ = "";
    public string AttackID {
      get { return attackID_; }
      set {
        attackID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SkillID" field.</summary>
    public const int SkillIDFieldNumber = 2;
    private int skillID_;
    public int SkillID {
      get { return skillID_; }
      set {
        skillID_ = value;
      }
    }

    /// <summary>Field number for the "TargetID" field.</summary>
    public const int TargetIDFieldNumber = 3;
    /// <summary>
    /// Codec for field 3 with tag 26, that is 3 × 8 + 2 for a length-delimited value; each target
    /// string is written as its own tag-26 entry.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_targetID_codec
        = pb::FieldCodec.ForString(26);
    /// <summary>
    /// Readonly and exposed without a setter: callers add, remove or clear targets through the list
    /// itself, and only the copy constructor assigns a different list.
    /// </summary>
    private readonly pbc::RepeatedField<string> targetID_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> TargetID {
      get { return targetID_; }
    }

    /// <summary>Field number for the "PosX" field.</summary>
    public const int PosXFieldNumber = 4;
    private int posX_;
    public int PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    /// <summary>Field number for the "PosY" field.</summary>
    public const int PosYFieldNumber = 5;
    private int posY_;
    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    /// <summary>Field number for the "MovePosX" field.</summary>
    public const int MovePosXFieldNumber = 6;
    private int movePosX_;
    public int MovePosX {
      get { return movePosX_; }
      set {
        movePosX_ = value;
      }
    }

    /// <summary>Field number for the "MovePosY" field.</summary>
    public const int MovePosYFieldNumber = 7;
    private int movePosY_;
    public int MovePosY {
      get { return movePosY_; }
      set {
        movePosY_ = value;
      }
    }

    /// <summary>Field number for the "Direction" field.</summary>
    public const int DirectionFieldNumber = 8;
    private int direction_;
    public int Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    /// <summary>Field number for the "MoveSkill" field.</summary>
    public const int MoveSkillFieldNumber = 9;
    private bool moveSkill_;
    public bool MoveSkill {
      get { return moveSkill_; }
      set {
        moveSkill_ = value;
      }
    }

    /// <summary>Field number for the "PosType" field.</summary>
    public const int PosTypeFieldNumber = 10;
    private int posType_;
    public int PosType {
      get { return posType_; }
      set {
        posType_ = value;
      }
    }

    /// <summary>Field number for the "ExtData" field.</summary>
    public const int ExtDataFieldNumber = 11;
    private string extData_ = "";
    public string ExtData {
      get { return extData_; }
      set {
        extData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "NoDmg" field.</summary>
    public const int NoDmgFieldNumber = 12;
    private bool noDmg_;
    public bool NoDmg {
      get { return noDmg_; }
      set {
        noDmg_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_RELEASE_SKILL);
    }

    /// <summary>
    /// Compares every field by value, the target lists element by element in order; a null argument
    /// gives false and the same reference gives true before any field is checked.
    /// </summary>
    public bool Equals(obretix_wwC_RELEASE_SKILL other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AttackID != other.AttackID) return false;
      if (SkillID != other.SkillID) return false;
      if(!targetID_.Equals(other.targetID_)) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (MovePosX != other.MovePosX) return false;
      if (MovePosY != other.MovePosY) return false;
      if (Direction != other.Direction) return false;
      if (MoveSkill != other.MoveSkill) return false;
      if (PosType != other.PosType) return false;
      if (ExtData != other.ExtData) return false;
      if (NoDmg != other.NoDmg) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default, the same
    /// fields WriteTo would emit, plus the target list's hash every time. Equal messages always
    /// hash alike, but XOR ignores order, so different messages can still collide.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (AttackID.Length != 0) hash ^= AttackID.GetHashCode();
      if (SkillID != 0) hash ^= SkillID.GetHashCode();
      hash ^= targetID_.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (MovePosX != 0) hash ^= MovePosX.GetHashCode();
      if (MovePosY != 0) hash ^= MovePosY.GetHashCode();
      if (Direction != 0) hash ^= Direction.GetHashCode();
      if (MoveSkill != false) hash ^= MoveSkill.GetHashCode();
      if (PosType != 0) hash ^= PosType.GetHashCode();
      if (ExtData.Length != 0) hash ^= ExtData.GetHashCode();
      if (NoDmg != false) hash ^= NoDmg.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message through JsonFormatter's diagnostic form, meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a one-byte tag then its value, where
    /// tag = field number × 8 + wire type: AttackID is 1 × 8 + 2 = 10, SkillID 2 × 8 + 0 = 16,
    /// NoDmg 12 × 8 + 0 = 96. Values at zero, false or empty are skipped, so a request with every
    /// field at its default encodes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (AttackID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AttackID);
      }
      if (SkillID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SkillID);
      }
      // Repeated strings go out one tag-26 entry per element, in list order; an empty list writes
      // nothing.
      targetID_.WriteTo(output, _repeated_targetID_codec);
      if (PosX != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PosX);
      }
      if (PosY != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PosY);
      }
      if (MovePosX != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MovePosX);
      }
      if (MovePosY != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MovePosY);
      }
      if (Direction != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Direction);
      }
      if (MoveSkill != false) {
        output.WriteRawTag(72);
        output.WriteBool(MoveSkill);
      }
      if (PosType != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(PosType);
      }
      if (ExtData.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(ExtData);
      }
      if (NoDmg != false) {
        output.WriteRawTag(96);
        output.WriteBool(NoDmg);
      }
    }

    /// <summary>
    /// Must add up exactly what WriteTo emits: each written scalar costs one tag byte plus its
    /// encoded value. PosX = 5 adds 1 + 1 = 2 bytes, while PosX = -1 is sign-extended to a ten-byte
    /// varint and adds 1 + 10 = 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (AttackID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AttackID);
      }
      if (SkillID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillID);
      }
      size += targetID_.CalculateSize(_repeated_targetID_codec);
      if (PosX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      }
      if (PosY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      }
      if (MovePosX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MovePosX);
      }
      if (MovePosY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MovePosY);
      }
      if (Direction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Direction);
      }
      if (MoveSkill != false) {
        // A bool is always a single varint byte, so tag plus value is a fixed 2.
        size += 1 + 1;
      }
      if (PosType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosType);
      }
      if (ExtData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExtData);
      }
      if (NoDmg != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Copies from other only the values that differ from their defaults, so a merge can never
    /// reset a field to 0, false or empty. Target IDs are appended rather than replaced, so merging
    /// the same source twice lists its targets twice. A null source changes nothing.
    /// </summary>
    public void MergeFrom(obretix_wwC_RELEASE_SKILL other) {
      if (other == null) {
        return;
      }
      if (other.AttackID.Length != 0) {
        AttackID = other.AttackID;
      }
      if (other.SkillID != 0) {
        SkillID = other.SkillID;
      }
      targetID_.Add(other.targetID_);
      if (other.PosX != 0) {
        PosX = other.PosX;
      }
      if (other.PosY != 0) {
        PosY = other.PosY;
      }
      if (other.MovePosX != 0) {
        MovePosX = other.MovePosX;
      }
      if (other.MovePosY != 0) {
        MovePosY = other.MovePosY;
      }
      if (other.Direction != 0) {
        Direction = other.Direction;
      }
      if (other.MoveSkill != false) {
        MoveSkill = other.MoveSkill;
      }
      if (other.PosType != 0) {
        PosType = other.PosType;
      }
      if (other.ExtData.Length != 0) {
        ExtData = other.ExtData;
      }
      if (other.NoDmg != false) {
        NoDmg = other.NoDmg;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. A scalar that appears more than
    /// once keeps its last value, and each tag-26 entry appends to TargetID. Tags not listed below
    /// are skipped and not kept, so writing the message back out drops them.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // SkipLastField uses the wire type in the tag just read to step over that field's
            // bytes, so unknown fields of any type do not stop the loop.
            input.SkipLastField();
            break;
          case 10: {
            AttackID = input.ReadString();
            break;
          }
          case 16: {
            SkillID = input.ReadInt32();
            break;
          }
          case 26: {
            // Appends to whatever TargetID already holds, so parsing into a message that already
            // has targets keeps them in front of the new ones.
            targetID_.AddEntriesFrom(input, _repeated_targetID_codec);
            break;
          }
          case 32: {
            PosX = input.ReadInt32();
            break;
          }
          case 40: {
            PosY = input.ReadInt32();
            break;
          }
          case 48: {
            MovePosX = input.ReadInt32();
            break;
          }
          case 56: {
            MovePosY = input.ReadInt32();
            break;
          }
          case 64: {
            Direction = input.ReadInt32();
            break;
          }
          case 72: {
            MoveSkill = input.ReadBool();
            break;
          }
          case 80: {
            PosType = input.ReadInt32();
            break;
          }
          case 90: {
            ExtData = input.ReadString();
            break;
          }
          case 96: {
            NoDmg = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///服务器广播技能
  /// </summary>
  public sealed class S_SYNC_RELEASE_SKILL : pb::IMessage<S_SYNC_RELEASE_SKILL> {
    /// <summary>
    /// Same parser pattern as the request: each parse starts from a new empty broadcast.
    /// </summary>
    private static readonly pb::MessageParser<S_SYNC_RELEASE_SKILL> _parser = new pb::MessageParser<S_SYNC_RELEASE_SKILL>(() => new S_SYNC_RELEASE_SKILL());
    public static pb::MessageParser<S_SYNC_RELEASE_SKILL> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 1 of the BattleReflection message type list; the index must match this broadcast's
      // position there.
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public S_SYNC_RELEASE_SKILL() {
    }

    /// <summary>
    /// Copies the same values as the request's copy constructor except Direction and NoDmg, which
    /// this broadcast does not have; the target list is again cloned so copies do not share it.
    /// </summary>
    public S_SYNC_RELEASE_SKILL(S_SYNC_RELEASE_SKILL other) : this() {
      attackID_ = other.attackID_;
      skillID_ = other.skillID_;
      targetID_ = other.targetID_.Clone();
      posX_ = other.posX_;
      posY_ = other.posY_;
      movePosX_ = other.movePosX_;
      movePosY_ = other.movePosY_;
      moveSkill_ = other.moveSkill_;
      posType_ = other.posType_;
      extData_ = other.extData_;
    }

    public S_SYNC_RELEASE_SKILL Clone() {
      return new S_SYNC_RELEASE_SKILL(this);
    }

    /// <summary>Field number for the "AttackID" field.</summary>
    public const int AttackIDFieldNumber = 1;
    /// <summary>
    /// Same non-null rule as the request's AttackID: CheckNotNull rejects null so Length checks
    /// elsewhere stay valid.
    /// </summary>
    private string attackID_ = "";
    public string AttackID {
      get { return attackID_; }
      set {
        attackID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SkillID" field.</summary>
    public const int SkillIDFieldNumber = 2;
    private int skillID_;
    public int SkillID {
      get { return skillID_; }
      set {
        skillID_ = value;
      }
    }

    /// <summary>Field number for the "TargetID" field.</summary>
    public const int TargetIDFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 length-delimited, the same target encoding the request uses.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_targetID_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> targetID_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> TargetID {
      get { return targetID_; }
    }

    /// <summary>Field number for the "PosX" field.</summary>
    public const int PosXFieldNumber = 4;
    private int posX_;
    public int PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    /// <summary>Field number for the "PosY" field.</summary>
    public const int PosYFieldNumber = 5;
    private int posY_;
    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    /// <summary>Field number for the "MovePosX" field.</summary>
    public const int MovePosXFieldNumber = 6;
    private int movePosX_;
    public int MovePosX {
      get { return movePosX_; }
      set {
        movePosX_ = value;
      }
    }

    /// <summary>Field number for the "MovePosY" field.</summary>
    public const int MovePosYFieldNumber = 7;
    private int movePosY_;
    public int MovePosY {
      get { return movePosY_; }
      set {
        movePosY_ = value;
      }
    }

    /// <summary>Field number for the "MoveSkill" field.</summary>
    public const int MoveSkillFieldNumber = 8;
    /// <summary>
    /// Here MoveSkill is field 8 (tag 64) while the request uses 9 (tag 72), and PosType and
    /// ExtData are also one lower; parsing one type's bytes as the other would put values into the
    /// wrong fields, so convert field by field.
    /// </summary>
    private bool moveSkill_;
    public bool MoveSkill {
      get { return moveSkill_; }
      set {
        moveSkill_ = value;
      }
    }

    /// <summary>Field number for the "PosType" field.</summary>
    public const int PosTypeFieldNumber = 9;
    private int posType_;
    public int PosType {
      get { return posType_; }
      set {
        posType_ = value;
      }
    }

    /// <summary>Field number for the "ExtData" field.</summary>
    public const int ExtDataFieldNumber = 10;
    /// <summary>
    /// ExtData is field 10 here, tag 82, against field 11 and tag 90 in the request; the setter
    /// again refuses null.
    /// </summary>
    private string extData_ = "";
    public string ExtData {
      get { return extData_; }
      set {
        extData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as S_SYNC_RELEASE_SKILL);
    }

    /// <summary>
    /// Field-by-field value comparison over the ten fields this broadcast carries, with targets
    /// compared in order.
    /// </summary>
    public bool Equals(S_SYNC_RELEASE_SKILL other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AttackID != other.AttackID) return false;
      if (SkillID != other.SkillID) return false;
      if(!targetID_.Equals(other.targetID_)) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (MovePosX != other.MovePosX) return false;
      if (MovePosY != other.MovePosY) return false;
      if (MoveSkill != other.MoveSkill) return false;
      if (PosType != other.PosType) return false;
      if (ExtData != other.ExtData) return false;
      return true;
    }

    /// <summary>
    /// Same XOR scheme as the request: start at 1, mix in each non-default field and always the
    /// target list.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (AttackID.Length != 0) hash ^= AttackID.GetHashCode();
      if (SkillID != 0) hash ^= SkillID.GetHashCode();
      hash ^= targetID_.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (MovePosX != 0) hash ^= MovePosX.GetHashCode();
      if (MovePosY != 0) hash ^= MovePosY.GetHashCode();
      if (MoveSkill != false) hash ^= MoveSkill.GetHashCode();
      if (PosType != 0) hash ^= PosType.GetHashCode();
      if (ExtData.Length != 0) hash ^= ExtData.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags follow field number × 8 + wire type with this type's numbering: 64 for MoveSkill (8 × 8
    /// + 0), 72 for PosType (9 × 8 + 0), 82 for ExtData (10 × 8 + 2). Default values are not
    /// written.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (AttackID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AttackID);
      }
      if (SkillID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SkillID);
      }
      targetID_.WriteTo(output, _repeated_targetID_codec);
      if (PosX != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PosX);
      }
      if (PosY != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PosY);
      }
      if (MovePosX != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MovePosX);
      }
      if (MovePosY != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MovePosY);
      }
      if (MoveSkill != false) {
        output.WriteRawTag(64);
        output.WriteBool(MoveSkill);
      }
      if (PosType != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(PosType);
      }
      if (ExtData.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ExtData);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field for field; a broadcast with only defaults and no targets sizes to 0.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (AttackID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AttackID);
      }
      if (SkillID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillID);
      }
      size += targetID_.CalculateSize(_repeated_targetID_codec);
      if (PosX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      }
      if (PosY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      }
      if (MovePosX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MovePosX);
      }
      if (MovePosY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MovePosY);
      }
      if (MoveSkill != false) {
        // Bool fields cost a fixed 2 bytes: one tag byte and one value byte.
        size += 1 + 1;
      }
      if (PosType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosType);
      }
      if (ExtData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExtData);
      }
      return size;
    }

    /// <summary>
    /// Same merge rules as the request: non-default values overwrite, defaults in other are
    /// ignored, targets are appended, and a null source is a no-op.
    /// </summary>
    public void MergeFrom(S_SYNC_RELEASE_SKILL other) {
      if (other == null) {
        return;
      }
      if (other.AttackID.Length != 0) {
        AttackID = other.AttackID;
      }
      if (other.SkillID != 0) {
        SkillID = other.SkillID;
      }
      targetID_.Add(other.targetID_);
      if (other.PosX != 0) {
        PosX = other.PosX;
      }
      if (other.PosY != 0) {
        PosY = other.PosY;
      }
      if (other.MovePosX != 0) {
        MovePosX = other.MovePosX;
      }
      if (other.MovePosY != 0) {
        MovePosY = other.MovePosY;
      }
      if (other.MoveSkill != false) {
        MoveSkill = other.MoveSkill;
      }
      if (other.PosType != 0) {
        PosType = other.PosType;
      }
      if (other.ExtData.Length != 0) {
        ExtData = other.ExtData;
      }
    }

    /// <summary>
    /// Parses until ReadTag returns 0; later values of a scalar replace earlier ones, targets
    /// accumulate, and unrecognized tags are skipped and discarded.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            AttackID = input.ReadString();
            break;
          }
          case 16: {
            SkillID = input.ReadInt32();
            break;
          }
          case 26: {
            targetID_.AddEntriesFrom(input, _repeated_targetID_codec);
            break;
          }
          case 32: {
            PosX = input.ReadInt32();
            break;
          }
          case 40: {
            PosY = input.ReadInt32();
            break;
          }
          case 48: {
            MovePosX = input.ReadInt32();
            break;
          }
          case 56: {
            MovePosY = input.ReadInt32();
            break;
          }
          case 64: {
            MoveSkill = input.ReadBool();
            break;
          }
          case 72: {
            PosType = input.ReadInt32();
            break;
          }
          // Tag 82 is field 10 with the length-delimited wire type, which this class maps to
          // ExtData.
          case 82: {
            ExtData = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///战斗服务器释放技能广播
  /// </summary>
  public sealed class obretix_wwS_RELEASE_SKILL : pb::IMessage<obretix_wwS_RELEASE_SKILL> {
    /// <summary>
    /// Parser for the result broadcast; each parse starts from an instance whose SkillResult is
    /// null.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_RELEASE_SKILL> _parser = new pb::MessageParser<obretix_wwS_RELEASE_SKILL>(() => new obretix_wwS_RELEASE_SKILL());
    public static pb::MessageParser<obretix_wwS_RELEASE_SKILL> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 2 of the BattleReflection message type list.
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwS_RELEASE_SKILL() {
    }

    public obretix_wwS_RELEASE_SKILL(obretix_wwS_RELEASE_SKILL other) : this() {
      // Deep copy: the nested result is cloned rather than shared, and a null result stays null in
      // the copy.
      SkillResult = other.skillResult_ != null ? other.SkillResult.Clone() : null;
    }

    public obretix_wwS_RELEASE_SKILL Clone() {
      return new obretix_wwS_RELEASE_SKILL(this);
    }

    /// <summary>Field number for the "SkillResult" field.</summary>
    public const int SkillResultFieldNumber = 1;
    /// <summary>
    /// Null marks the result as absent: WriteTo, CalculateSize and GetHashCode test this field for
    /// null, and the setter accepts null to clear it.
    /// </summary>
    private obretix_wwSkillResultMsg skillResult_;
    public obretix_wwSkillResultMsg SkillResult {
      get { return skillResult_; }
      set {
        skillResult_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_RELEASE_SKILL);
    }

    public bool Equals(obretix_wwS_RELEASE_SKILL other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is true when both results are null, false when only one is, and otherwise
      // uses the nested message's own Equals.
      if (!object.Equals(SkillResult, other.SkillResult)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An absent result leaves the hash at 1; a present one XORs in the nested message's hash.
      if (skillResult_ != null) hash ^= SkillResult.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The result goes out under tag 10 (field 1, length-delimited) as its byte length followed by
    /// its bytes. An absent result writes nothing, but a present empty one still writes the tag and
    /// a zero length.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (skillResult_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SkillResult);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (skillResult_ != null) {
        // ComputeMessageSize counts the length prefix as well as the body, so the total is 1 tag
        // byte plus prefix plus body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkillResult);
      }
      return size;
    }

    /// <summary>
    /// When other has a result, its fields are merged into this message's result, creating an empty
    /// one first if needed, rather than taking other's reference; the two messages therefore never
    /// share a nested instance after a merge.
    /// </summary>
    public void MergeFrom(obretix_wwS_RELEASE_SKILL other) {
      if (other == null) {
        return;
      }
      if (other.skillResult_ != null) {
        if (skillResult_ == null) {
          skillResult_ = new obretix_wwSkillResultMsg();
        }
        SkillResult.MergeFrom(other.SkillResult);
      }
    }

    /// <summary>
    /// Only tag 10 is recognized; anything else is skipped with SkipLastField and discarded.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // An empty result is created on first use so ReadMessage has a target to fill.
            if (skillResult_ == null) {
              skillResult_ = new obretix_wwSkillResultMsg();
            }
            // Each later tag-10 entry is read into this same nested instance rather than a new
            // one, so repeated entries are merged, not replaced.
            input.ReadMessage(skillResult_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
