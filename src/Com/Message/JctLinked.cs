// Messages of proto/jct.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in JctReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Protobuf message with two repeated message lists and one int32 value. WriteTo and
  /// CalculateSize must agree on every field for a length-prefixed copy of this message to be
  /// framed correctly, and MergeFrom(CodedInputStream) reads back what WriteTo writes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SD_JCT : pb::IMessage<obretix_wwS_SD_JCT> {
    /// <summary>
    /// The parser builds an empty instance through this factory and then fills it from the input
    /// with MergeFrom, so all parsing goes through the tag switch below.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_SD_JCT> _parser = new pb::MessageParser<obretix_wwS_SD_JCT>(() => new obretix_wwS_SD_JCT());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SD_JCT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 must match where this message sits in the descriptor embedded in JctReflection; a
      // wrong index would make reflection and ToString report another message's fields.
      get { return global::Com.Message.JctReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SD_JCT() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SD_JCT(obretix_wwS_SD_JCT other) : this() {
      // Each list is cloned rather than shared, so adding to or removing from the copy's list
      // leaves the source's list as it was.
      itemList_ = other.itemList_.Clone();
      detailList_ = other.detailList_.Clone();
      jctID_ = other.jctID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SD_JCT Clone() {
      return new obretix_wwS_SD_JCT(this);
    }

    /// <summary>Field number for the "itemList" field.</summary>
    public const int ItemListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): 1 &lt;&lt; 3
    /// | 2 = 10; the same value is the case label in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_itemList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> itemList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> ItemList {
      get { return itemList_; }
    }

    /// <summary>Field number for the "detailList" field.</summary>
    public const int DetailListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2: 2 &lt;&lt; 3 | 2 = 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwDropDetailMsg> _repeated_detailList_codec
      = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwDropDetailMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwDropDetailMsg> detailList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwDropDetailMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwDropDetailMsg> DetailList {
      get { return detailList_; }
    }

    /// <summary>Field number for the "jctID" field.</summary>
    public const int JctIDFieldNumber = 3;
    /// <summary>
    /// Zero is the proto3 default, so a zero value is never written and cannot be told apart from
    /// an absent field after parsing.
    /// </summary>
    private int jctID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JctID {
      get { return jctID_; }
      set {
        jctID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SD_JCT);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SD_JCT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares elements in order, so the same items in another order make
      // the messages unequal.
      if(!itemList_.Equals(other.itemList_)) return false;
      if(!detailList_.Equals(other.detailList_)) return false;
      if (JctID != other.JctID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= itemList_.GetHashCode();
      hash ^= detailList_.GetHashCode();
      // Zero is skipped so an unset field adds nothing to the hash, matching how zero is left out
      // of the wire form.
      if (JctID != 0) hash ^= JctID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order: both lists first, then the scalar.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      detailList_.WriteTo(output, _repeated_detailList_codec);
      if (JctID != 0) {
        // Tag 24 is field 3 with wire type 0 (varint): 3 << 3 | 0 = 24.
        output.WriteRawTag(24);
        output.WriteInt32(JctID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      size += detailList_.CalculateSize(_repeated_detailList_codec);
      if (JctID != 0) {
        // One byte for tag 24 plus the varint length; JctID = 5 gives 1 + 1 = 2 bytes, while a
        // negative value takes 1 + 10 = 11 because int32 is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JctID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SD_JCT other) {
      if (other == null) {
        return;
      }
      // Lists are appended to, not replaced, so merging the same message twice duplicates its
      // entries; the scalar is taken only when nonzero, so a zero in other never clears a value
      // already set.
      itemList_.Add(other.itemList_);
      detailList_.Add(other.detailList_);
      if (other.JctID != 0) {
        JctID = other.JctID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the stream or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // The class keeps no unknown-field set, so fields with other tags are skipped and are
            // missing when the message is written again.
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom reads the current entry and keeps reading while the next tag is still
            // 10, appending each parsed element.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 18: {
            detailList_.AddEntriesFrom(input, _repeated_detailList_codec);
            break;
          }
          case 24: {
            // If tag 24 appears more than once, the last value read wins.
            JctID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
