// Messages of proto/trade.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in TradeReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_TRADE_PUT_ITEM : pb::IMessage<obretix_wwS_TRADE_PUT_ITEM> {
    /// <summary>
    /// Parser builds an empty instance with this factory and then fills it through
    /// MergeFrom(CodedInputStream), so any field missing from the input stays 0 or null.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_TRADE_PUT_ITEM> _parser = new pb::MessageParser<obretix_wwS_TRADE_PUT_ITEM>(() => new obretix_wwS_TRADE_PUT_ITEM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_TRADE_PUT_ITEM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position among the top-level messages of TradeReflection's
      // descriptor. The index must match that position, or reflection and JSON output will
      // describe some other message's fields.
      get { return global::Com.Message.TradeReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_PUT_ITEM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_PUT_ITEM(obretix_wwS_TRADE_PUT_ITEM other) : this() {
      playerID_ = other.playerID_;
      // Goes through the setter and deep-copies the nested message, so later changes to the
      // clone's PbMsg never reach the source. A null source field stays null.
      PbMsg = other.pbMsg_ != null ? other.PbMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_TRADE_PUT_ITEM Clone() {
      return new obretix_wwS_TRADE_PUT_ITEM(this);
    }

    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 1;
    private int playerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }

    /// <summary>Field number for the "pbMsg" field.</summary>
    public const int PbMsgFieldNumber = 2;
    private global::Com.Message.obretix_wwPlayerBackpackMsg pbMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerBackpackMsg PbMsg {
      get { return pbMsg_; }
      set {
        pbMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_TRADE_PUT_ITEM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_TRADE_PUT_ITEM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      if (!object.Equals(PbMsg, other.PbMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields equal to 0 are skipped, so an unset PlayerID and an explicit 0 hash alike. This is
      // consistent with Equals and with the wire, where 0 is never written.
      if (PlayerID != 0) hash ^= PlayerID.GetHashCode();
      if (pbMsg_ != null) hash ^= PbMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0: field 1 with varint wire type. A PlayerID of 0 writes nothing, and
      // a reader then sees the default 0.
      if (PlayerID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerID);
      }
      if (pbMsg_ != null) {
        // Tag 18 is (2 << 3) | 2, a length-delimited field. WriteMessage first writes the nested
        // message's byte length, which it takes from that message's CalculateSize.
        output.WriteRawTag(18);
        output.WriteMessage(PbMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerID != 0) {
        // The leading 1 is the one-byte tag, since field numbers up to 15 fit in one byte. For
        // example, PlayerID 300 needs a 2-byte varint, giving 3. A negative PlayerID takes 10
        // bytes. This must stay in step with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerID);
      }
      if (pbMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PbMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_TRADE_PUT_ITEM other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can never reset PlayerID back to 0.
      if (other.PlayerID != 0) {
        PlayerID = other.PlayerID;
      }
      // The nested message is merged field by field into this side's instance, which is created
      // first when absent. The instance is not replaced by the other one.
      if (other.pbMsg_ != null) {
        if (pbMsg_ == null) {
          pbMsg_ = new global::Com.Message.obretix_wwPlayerBackpackMsg();
        }
        PbMsg.MergeFrom(other.PbMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Input that stops partway through a field throws from the read calls instead.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers are skipped and not stored, so writing the message back out
            // drops them.
            input.SkipLastField();
            break;
          case 8: {
            PlayerID = input.ReadInt32();
            break;
          }
          case 18: {
            // A second field-2 record in the same input merges into the instance already built
            // rather than replacing it.
            if (pbMsg_ == null) {
              pbMsg_ = new global::Com.Message.obretix_wwPlayerBackpackMsg();
            }
            input.ReadMessage(pbMsg_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
