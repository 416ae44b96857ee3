// Messages of proto/vip.proto that the code uses under the obretix_ww names while their descriptors
// (bare names, see that file) live in VipReflection; written in the generated style because their
// fields hold first-commit classes or carry property names protoc would not give.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_PLAYER_WEALTH_EXT : pb::IMessage<obretix_wwS_GET_PLAYER_WEALTH_EXT> {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance to merge each input into.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GET_PLAYER_WEALTH_EXT> _parser = new pb::MessageParser<obretix_wwS_GET_PLAYER_WEALTH_EXT>(() => new obretix_wwS_GET_PLAYER_WEALTH_EXT());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_PLAYER_WEALTH_EXT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is this message's position among the message types of the VipReflection file
      // descriptor, so it must follow any reordering of that file's messages.
      get { return global::Com.Message.VipReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_PLAYER_WEALTH_EXT() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_PLAYER_WEALTH_EXT(obretix_wwS_GET_PLAYER_WEALTH_EXT other) : this() {
      // The copy gets its own Clone() of the nested message rather than the same reference; an
      // absent field stays null.
      ExtMsg = other.extMsg_ != null ? other.ExtMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_PLAYER_WEALTH_EXT Clone() {
      return new obretix_wwS_GET_PLAYER_WEALTH_EXT(this);
    }

    /// <summary>Field number for the "extMsg" field.</summary>
    public const int ExtMsgFieldNumber = 1;
    private global::Com.Message.obretix_wwPlayerWealthExtMsg extMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerWealthExtMsg ExtMsg {
      get { return extMsg_; }
      set {
        // Null is accepted and means the field is absent: WriteTo, CalculateSize and GetHashCode
        // all skip it.
        extMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_PLAYER_WEALTH_EXT);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_PLAYER_WEALTH_EXT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, so two messages with no extMsg compare equal.
      if (!object.Equals(ExtMsg, other.ExtMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and changes only when extMsg is present, so every empty message
      // hashes to 1.
      if (extMsg_ != null) hash ^= ExtMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (extMsg_ != null) {
        // Tag 10 is field number 1 shifted left three bits (8) OR wire type 2, length-delimited: 8
        // | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(ExtMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (extMsg_ != null) {
        // The 1 counts the one-byte tag 10; ComputeMessageSize adds the length prefix and the
        // nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExtMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_PLAYER_WEALTH_EXT other) {
      if (other == null) {
        return;
      }
      if (other.extMsg_ != null) {
        if (extMsg_ == null) {
          // An absent field is first given an empty instance so the nested merge combines fields
          // instead of taking over other's reference.
          extMsg_ = new global::Com.Message.obretix_wwPlayerWealthExtMsg();
        }
        ExtMsg.MergeFrom(other.ExtMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so WriteTo never writes them back.
            input.SkipLastField();
            break;
          case 10: {
            if (extMsg_ == null) {
              extMsg_ = new global::Com.Message.obretix_wwPlayerWealthExtMsg();
            }
            // ReadMessage merges into the existing instance, so repeated occurrences of field 1
            // combine rather than replace one another.
            input.ReadMessage(extMsg_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
