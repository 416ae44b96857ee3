/*
 * Defines one protobuf message with six fields: a string id, two int scalars, a repeated int32
 * list, a repeated list of obretix_wwSkillEffectMsg entries, and a final int. The string and
 * scalars are sent only when non-default, and the lists only when non-empty. When reading, list
 * entries are appended while a later scalar value replaces an earlier one. Nested effect entries
 * are written and read through that type's own Parser, supplied via the field codec.
 * BattleMsgReflection registers this class with the same six property names, and its descriptor is
 * taken from there by position.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {
  /// <summary>技能结果消息</summary>
  public sealed class obretix_wwSkillResultMsg : pb::IMessage<obretix_wwSkillResultMsg> {
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwSkillResultMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwSkillResultMsg(obretix_wwSkillResultMsg other) : this() {
      atkFighterID_ = other.atkFighterID_;
      skillID_ = other.skillID_;
      isCombo_ = other.isCombo_;
      // The lists are cloned so the copy owns separate RepeatedField instances; the scalars and
      // the immutable string are simply assigned.
      words_ = other.words_.Clone();
      skillEffect_ = other.skillEffect_.Clone();
      leftHp_ = other.leftHp_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwSkillResultMsg Clone() {
      return new obretix_wwSkillResultMsg(this);
    }

    /// <summary>Field number for the "atkFighterID" field.</summary>
    public const int AtkFighterIDFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, and the Length checks in the methods below
    /// depend on that.
    /// </summary>
    private string atkFighterID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AtkFighterID {
      get { return atkFighterID_; }
      set {
        // Null is rejected with ArgumentNullException, keeping the field non-null. Assign "" to
        // clear it.
        atkFighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "skillID" field.</summary>
    public const int SkillIDFieldNumber = 2;
    private int skillID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillID {
      get { return skillID_; }
      set {
        skillID_ = value;
      }
    }

    /// <summary>Field number for the "isCombo" field.</summary>
    public const int IsComboFieldNumber = 3;
    private int isCombo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsCombo {
      get { return isCombo_; }
      set {
        isCombo_ = value;
      }
    }

    /// <summary>Field number for the "words" field.</summary>
    public const int WordsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with length-delimited wire type (4 &lt;&lt; 3 | 2), so Words is written
    /// packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_words_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> words_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Words {
      get { return words_; }
    }

    /// <summary>Field number for the "skillEffect" field.</summary>
    public const int SkillEffectFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with length-delimited wire type (6 &lt;&lt; 3 | 2). Each effect is written
    /// as its own tagged, length-prefixed submessage, and the parser builds one
    /// obretix_wwSkillEffectMsg per record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwSkillEffectMsg> _repeated_skillEffect_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Message.obretix_wwSkillEffectMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwSkillEffectMsg> skillEffect_ = new pbc::RepeatedField<global::Com.Message.obretix_wwSkillEffectMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwSkillEffectMsg> SkillEffect {
      get { return skillEffect_; }
    }

    /// <summary>Field number for the "leftHp" field.</summary>
    public const int LeftHpFieldNumber = 7;
    private int leftHp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftHp {
      get { return leftHp_; }
      set {
        leftHp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwSkillResultMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwSkillResultMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AtkFighterID != other.AtkFighterID) return false;
      if (SkillID != other.SkillID) return false;
      if (IsCombo != other.IsCombo) return false;
      if(!words_.Equals(other.words_)) return false;
      // Effect lists are compared element by element in order, using each entry's own Equals.
      if(!skillEffect_.Equals(other.skillEffect_)) return false;
      if (LeftHp != other.LeftHp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The string counts only when non-empty, and the scalars only when non-zero, while both
      // lists are always mixed in.
      if (AtkFighterID.Length != 0) hash ^= AtkFighterID.GetHashCode();
      if (SkillID != 0) hash ^= SkillID.GetHashCode();
      if (IsCombo != 0) hash ^= IsCombo.GetHashCode();
      hash ^= words_.GetHashCode();
      hash ^= skillEffect_.GetHashCode();
      if (LeftHp != 0) hash ^= LeftHp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order. Tag 10 is field 1, length-delimited; 16 and 24
      // are fields 2 and 3 as varints.
      if (AtkFighterID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AtkFighterID);
      }
      if (SkillID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SkillID);
      }
      if (IsCombo != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IsCombo);
      }
      // Both lists write nothing when empty. Otherwise Words goes out as one packed record and
      // each effect as its own record.
      words_.WriteTo(output, _repeated_words_codec);
      skillEffect_.WriteTo(output, _repeated_skillEffect_codec);
      if (LeftHp != 0) {
        // Tag 56 is field 7 as a varint (7 << 3 | 0), written last to keep field order.
        output.WriteRawTag(56);
        output.WriteInt32(LeftHp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AtkFighterID.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "ab" gives 1 + 1 + 2
        // = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AtkFighterID);
      }
      if (SkillID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillID);
      }
      if (IsCombo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsCombo);
      }
      size += words_.CalculateSize(_repeated_words_codec);
      size += skillEffect_.CalculateSize(_repeated_skillEffect_codec);
      if (LeftHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftHp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwSkillResultMsg other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge never clears a field back to "" or 0.
      if (other.AtkFighterID.Length != 0) {
        AtkFighterID = other.AtkFighterID;
      }
      if (other.SkillID != 0) {
        SkillID = other.SkillID;
      }
      if (other.IsCombo != 0) {
        IsCombo = other.IsCombo;
      }
      // List entries from other are appended after the existing ones, never replacing them.
      words_.Add(other.words_);
      skillEffect_.Add(other.skillEffect_);
      if (other.LeftHp != 0) {
        LeftHp = other.LeftHp;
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
            // If a field-1 record repeats, the last string read wins.
            AtkFighterID = input.ReadString();
            break;
          }
          case 16: {
            SkillID = input.ReadInt32();
            break;
          }
          case 24: {
            IsCombo = input.ReadInt32();
            break;
          }
          // Field 4 is accepted packed (34) or as single varints (32), appending in both cases.
          case 34:
          case 32: {
            words_.AddEntriesFrom(input, _repeated_words_codec);
            break;
          }
          // Each tag-50 record adds one more effect to the list. No case handles field 5, so its
          // tags fall to default and are skipped.
          case 50: {
            skillEffect_.AddEntriesFrom(input, _repeated_skillEffect_codec);
            break;
          }
          case 56: {
            LeftHp = input.ReadInt32();
            break;
          }
        }
      }
    }
    private static readonly pb::MessageParser<obretix_wwSkillResultMsg> _parser = new pb::MessageParser<obretix_wwSkillResultMsg>(() => new obretix_wwSkillResultMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwSkillResultMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 relies on obretix_wwSkillResultMsg being the first type registered in
      // BattleMsgReflection.
      get { return global::Com.Message.BattleMsgReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The explicit IMessage implementation makes reflection through the interface reach the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }
}
