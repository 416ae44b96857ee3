// Messages of proto/marry.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in MarryReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Holds an embedded obretix_wwBasePlayerMsg and an int ItemID. The property has the same name as
  /// its type, while the backing field keeps the basePlayerMsg name.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_MARRY_REQUEST : pb::IMessage<obretix_wwS_MARRY_REQUEST> {
    private static readonly pb::MessageParser<obretix_wwS_MARRY_REQUEST> _parser = new pb::MessageParser<obretix_wwS_MARRY_REQUEST>(() => new obretix_wwS_MARRY_REQUEST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_MARRY_REQUEST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 of MarryReflection's message list has to be this message's descriptor.
      get { return global::Com.Message.MarryReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_MARRY_REQUEST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_MARRY_REQUEST(obretix_wwS_MARRY_REQUEST other) : this() {
      // A null submessage stays null; otherwise the copy owns a separate clone. Assignment goes
      // through the property.
      obretix_wwBasePlayerMsg = other.basePlayerMsg_ != null ? other.obretix_wwBasePlayerMsg.Clone() : null;
      itemID_ = other.itemID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_MARRY_REQUEST Clone() {
      return new obretix_wwS_MARRY_REQUEST(this);
    }

    /// <summary>Field number for the "basePlayerMsg" field.</summary>
    public const int obretix_wwBasePlayerMsgFieldNumber = 1;
    /// <summary>
    /// Null means not set; only a non-null value is written, hashed or merged.
    /// </summary>
    private global::Com.Message.obretix_wwBasePlayerMsg basePlayerMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwBasePlayerMsg obretix_wwBasePlayerMsg {
      get { return basePlayerMsg_; }
      set {
        basePlayerMsg_ = value;
      }
    }

    /// <summary>Field number for the "itemID" field.</summary>
    public const int ItemIDFieldNumber = 2;
    private int itemID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_MARRY_REQUEST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_MARRY_REQUEST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two null submessages count as equal; after that, ItemID must match exactly.
      if (!object.Equals(obretix_wwBasePlayerMsg, other.obretix_wwBasePlayerMsg)) return false;
      if (ItemID != other.ItemID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields left at their defaults do not change the seed of 1.
      if (basePlayerMsg_ != null) hash ^= obretix_wwBasePlayerMsg.GetHashCode();
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (basePlayerMsg_ != null) {
        // Field 1, length-delimited: tag 10, then the length, then the submessage.
        output.WriteRawTag(10);
        output.WriteMessage(obretix_wwBasePlayerMsg);
      }
      if (ItemID != 0) {
        // Field 2 as a varint: tag 16.
        output.WriteRawTag(16);
        output.WriteInt32(ItemID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (basePlayerMsg_ != null) {
        // Example: a 5-byte submessage with ItemID 300 gives (1 + 1 + 5) + (1 + 2) = 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(obretix_wwBasePlayerMsg);
      }
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_MARRY_REQUEST other) {
      if (other == null) {
        return;
      }
      if (other.basePlayerMsg_ != null) {
        // The target is created empty and merged into, so fields of an existing submessage that
        // other leaves unset are kept.
        if (basePlayerMsg_ == null) {
          basePlayerMsg_ = new global::Com.Message.obretix_wwBasePlayerMsg();
        }
        obretix_wwBasePlayerMsg.MergeFrom(other.obretix_wwBasePlayerMsg);
      }
      // A zero ItemID in other never clears the current one.
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not handled below are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            if (basePlayerMsg_ == null) {
              basePlayerMsg_ = new global::Com.Message.obretix_wwBasePlayerMsg();
            }
            // Several tag-10 records combine into one submessage rather than the last one
            // replacing the rest.
            input.ReadMessage(basePlayerMsg_);
            break;
          }
          case 16: {
            // If tag 16 repeats, the last value wins.
            ItemID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
