// Messages of proto/equipment.proto that the code uses under the obretix_ww names while their descriptors
// (bare names, see that file) live in EquipmentReflection; written in the generated style because their
// fields hold first-commit classes or carry property names protoc would not give.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Wraps a single repeated field of backpack messages. Every operation below goes through
  /// backPackList_ with the one shared codec, so parsing, writing, sizing and comparing all agree
  /// on wire tag 10.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SYN_PLAYER_EQUIP : pb::IMessage<obretix_wwS_SYN_PLAYER_EQUIP> {
    /// <summary>
    /// Parser builds an empty instance with this factory and then fills it through
    /// MergeFrom(CodedInputStream), so the parameterless constructor must leave the list empty and
    /// ready to append to.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SYN_PLAYER_EQUIP> _parser = new pb::MessageParser<obretix_wwS_SYN_PLAYER_EQUIP>(() => new obretix_wwS_SYN_PLAYER_EQUIP());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SYN_PLAYER_EQUIP> Parser { get { return _parser; } }

    /// <summary>
    /// Takes position 11 in the message list of EquipmentReflection's file descriptor. The index
    /// has to select this message's own descriptor, because ToString formats the fields through it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.EquipmentReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_EQUIP() {
    }

    /// <summary>
    /// RepeatedField.Clone deep-clones every backpack message, so editing an entry of the copy
    /// leaves other untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_EQUIP(obretix_wwS_SYN_PLAYER_EQUIP other) : this() {
      backPackList_ = other.backPackList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_EQUIP Clone() {
      return new obretix_wwS_SYN_PLAYER_EQUIP(this);
    }

    /// <summary>Field number for the "backPackList" field.</summary>
    public const int BackPackListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits, combined with wire type 2
    /// (length-delimited): (1 &lt;&lt; 3) | 2 = 10. WriteTo, CalculateSize and AddEntriesFrom must
    /// all receive this same codec, or the computed size stops matching the bytes written.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_backPackList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> backPackList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> BackPackList {
      get { return backPackList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_PLAYER_EQUIP);
    }

    /// <summary>
    /// A null argument gives false. Otherwise the lists are compared element by element in order,
    /// so the same entries in a different order are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_PLAYER_EQUIP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!backPackList_.Equals(other.backPackList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= backPackList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      backPackList_.WriteTo(output, _repeated_backPackList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += backPackList_.CalculateSize(_repeated_backPackList_codec);
      return size;
    }

    /// <summary>
    /// Appends other's entries after the existing ones and never replaces them; a null other leaves
    /// this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_PLAYER_EQUIP other) {
      if (other == null) {
        return;
      }
      backPackList_.Add(other.backPackList_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Each tag-10 record adds one entry,
    /// so several records accumulate in arrival order. Any other tag is skipped and is not kept for
    /// reserialising.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            backPackList_.AddEntriesFrom(input, _repeated_backPackList_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
