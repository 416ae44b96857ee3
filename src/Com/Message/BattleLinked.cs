// Messages of proto/battle.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in BattleReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Holds a list of obretix_wwSkillBuffMsg entries as protobuf field 1 and moves it to and from
  /// the wire. MergeFrom(CodedInputStream) reads tags until the input ends and appends one entry
  /// for each tag 10. WriteTo and CalculateSize walk the same list with the same codec, so they
  /// must stay in step. Clone, Equals and GetHashCode all work through that single RepeatedField,
  /// and Descriptor ties the class to entry 18 of BattleReflection's message list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SKILL_BUFF : pb::IMessage<obretix_wwS_SKILL_BUFF> {
    private static readonly pb::MessageParser<obretix_wwS_SKILL_BUFF> _parser = new pb::MessageParser<obretix_wwS_SKILL_BUFF>(() => new obretix_wwS_SKILL_BUFF());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SKILL_BUFF> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index is this message's position in the embedded descriptor. If messages there are
      // reordered, the index must follow, or reflection and JSON output describe the wrong type.
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SKILL_BUFF() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SKILL_BUFF(obretix_wwS_SKILL_BUFF other) : this() {
      // RepeatedField.Clone also clones each element message, so later edits to either copy stay
      // separate.
      buffMsg_ = other.buffMsg_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SKILL_BUFF Clone() {
      return new obretix_wwS_SKILL_BUFF(this);
    }

    /// <summary>Field number for the "buffMsg" field.</summary>
    public const int BuffMsgFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10. The codec
    /// writes this tag before every entry and parses each entry with obretix_wwSkillBuffMsg.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwSkillBuffMsg> _repeated_buffMsg_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwSkillBuffMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwSkillBuffMsg> buffMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwSkillBuffMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwSkillBuffMsg> BuffMsg {
      get { return buffMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SKILL_BUFF);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SKILL_BUFF other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entries are compared in order, so the same entries in a different order are not equal.
      if(!buffMsg_.Equals(other.buffMsg_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= buffMsg_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      buffMsg_.WriteTo(output, _repeated_buffMsg_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds a one-byte tag, a length prefix and the body for each entry. An empty list adds 0.
      size += buffMsg_.CalculateSize(_repeated_buffMsg_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SKILL_BUFF other) {
      if (other == null) {
        return;
      }
      // Appends instead of replacing, so merging the same source twice doubles the list.
      buffMsg_.Add(other.buffMsg_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length limit, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so writing the message back out drops them.
            input.SkipLastField();
            break;
          case 10: {
            buffMsg_.AddEntriesFrom(input, _repeated_buffMsg_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
