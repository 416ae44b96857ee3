// Messages of proto/msrefit.proto that the code uses under the obretix_ww names while their descriptors
// (bare names, see that file) live in MsrefitReflection; written in the generated style because their
// fields hold first-commit classes or carry property names protoc would not give.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// The only content of this message is a repeated list of obretix_wwMsrefitMsg entries under
  /// field 1. An empty list therefore writes zero bytes, and parsing empty input gives an empty
  /// list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_JIJIA_MODIFY_INFO : pb::IMessage<obretix_wwS_GET_JIJIA_MODIFY_INFO> {
    private static readonly pb::MessageParser<obretix_wwS_GET_JIJIA_MODIFY_INFO> _parser = new pb::MessageParser<obretix_wwS_GET_JIJIA_MODIFY_INFO>(() => new obretix_wwS_GET_JIJIA_MODIFY_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_JIJIA_MODIFY_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must be this message's position among the top-level messages in
      // MsrefitReflection's file descriptor. ToString formats through this descriptor, so a wrong
      // index would print another message's layout.
      get { return global::Com.Message.MsrefitReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_JIJIA_MODIFY_INFO() {
    }

    /// <summary>
    /// The copy gets its own list through Clone, so adding to or removing from one message's list
    /// leaves the other's unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_JIJIA_MODIFY_INFO(obretix_wwS_GET_JIJIA_MODIFY_INFO other) : this() {
      msrefitMsg_ = other.msrefitMsg_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_JIJIA_MODIFY_INFO Clone() {
      return new obretix_wwS_GET_JIJIA_MODIFY_INFO(this);
    }

    /// <summary>Field number for the "msrefitMsg" field.</summary>
    public const int obretix_wwMsrefitMsgFieldNumber = 1;
    /// <summary>
    /// The tag is field 1 shifted left three bits with wire type 2 (length-delimited): 1 &lt;&lt; 3
    /// | 2 = 10. WriteTo, CalculateSize and the parse loop all use this one codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwMsrefitMsg> _repeated_msrefitMsg_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwMsrefitMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwMsrefitMsg> msrefitMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwMsrefitMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwMsrefitMsg> obretix_wwMsrefitMsg {
      get { return msrefitMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_JIJIA_MODIFY_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_JIJIA_MODIFY_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each entry in order. The same entries
      // in a different order make the messages unequal.
      if(!msrefitMsg_.Equals(other.msrefitMsg_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= msrefitMsg_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      msrefitMsg_.WriteTo(output, _repeated_msrefitMsg_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // This size must match exactly what WriteTo emits, since an enclosing writer uses it as this
      // message's length prefix.
      size += msrefitMsg_.CalculateSize(_repeated_msrefitMsg_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_JIJIA_MODIFY_INFO other) {
      if (other == null) {
        return;
      }
      // The other message's entries are appended after the existing ones; nothing is replaced or
      // deduplicated.
      msrefitMsg_.Add(other.msrefitMsg_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Any tag other than 10 is
      // skipped, so unknown fields are dropped, and each tag-10 record appends one entry.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            msrefitMsg_.AddEntriesFrom(input, _repeated_msrefitMsg_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
