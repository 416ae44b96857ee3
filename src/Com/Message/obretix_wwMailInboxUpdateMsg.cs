/*
 * Holds four fields of a mail inbox entry, an ID, an attachment, a state and a remaining-day
 * count, as a protobuf message, and converts them to and from the wire format. Its field numbers
 * and tags (1, 8, 9 and 10) match the same-named fields of obretix_wwMailInboxMsg. Bytes written
 * by either class therefore fill the matching fields when parsed by the other, and tags one class
 * lacks are skipped. Fields at zero or the empty string are not written, not hashed and not copied
 * by MergeFrom.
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
  /// 邮件状态更新
  /// </summary>
  public sealed class obretix_wwMailInboxUpdateMsg : pb::IMessage<obretix_wwMailInboxUpdateMsg> {
    private static readonly pb::MessageParser<obretix_wwMailInboxUpdateMsg> _parser = new pb::MessageParser<obretix_wwMailInboxUpdateMsg>(() => new obretix_wwMailInboxUpdateMsg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMailInboxUpdateMsg() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMailInboxUpdateMsg(obretix_wwMailInboxUpdateMsg other) : this() {
      // Only these four fields exist; the copy shares the immutable attachment string, which is
      // enough for Clone to return an independent instance.
      mailInboxID_ = other.mailInboxID_;
      attachment_ = other.attachment_;
      state_ = other.state_;
      remainDay_ = other.remainDay_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwMailInboxUpdateMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 8 in MailReflection's message types, one before obretix_wwMailInboxMsg at 9.
      get { return global::Com.Message.MailReflection.Descriptor.MessageTypes[8]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMailInboxUpdateMsg Clone() {
      return new obretix_wwMailInboxUpdateMsg(this);
    }
    
    /// <summary>Field number for the "MailInboxID" field.</summary>
    public const int MailInboxIDFieldNumber = 1;
    private int mailInboxID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MailInboxID {
      get { return mailInboxID_; }
      set {
        mailInboxID_ = value;
      }
    }

    /// <summary>Field number for the "Attachment" field.</summary>
    public const int AttachmentFieldNumber = 8;
    /// <summary>
    /// Never null; the Length checks below depend on it.
    /// </summary>
    private string attachment_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Attachment {
      get { return attachment_; }
      set {
        // Assigning null throws ArgumentNullException; assign the empty string to clear the field.
        attachment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 9;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "RemainDay" field.</summary>
    public const int RemainDayFieldNumber = 10;
    private int remainDay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainDay {
      get { return remainDay_; }
      set {
        remainDay_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwMailInboxUpdateMsg);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwMailInboxUpdateMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared field by field; two messages with every field at its default are equal.
      if (MailInboxID != other.MailInboxID) return false;
      if (Attachment != other.Attachment) return false;
      if (State != other.State) return false;
      if (RemainDay != other.RemainDay) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs only non-default fields into a start of 1. Example: State = 2 and RemainDay = 7 give
      // 1 ^ 2 ^ 7 = 4.
      int hash = 1;
      if (MailInboxID != 0) hash ^= MailInboxID.GetHashCode();
      if (Attachment.Length != 0) hash ^= Attachment.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (RemainDay != 0) hash ^= RemainDay.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags go out in field-number order: 8 for field 1 (varint), 66 for field 8 (8<<3|2,
      // length-delimited), 72 for field 9 and 80 for field 10.
      if (MailInboxID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MailInboxID);
      }
      if (Attachment.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Attachment);
      }
      if (State != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(State);
      }
      if (RemainDay != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(RemainDay);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: MailInboxID = 1, State = 1 and RemainDay = 30 give 2 + 2 + 2 = 6 bytes, each a
      // one-byte tag plus a one-byte varint.
      if (MailInboxID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailInboxID);
      }
      if (Attachment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Attachment);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (RemainDay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainDay);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwMailInboxUpdateMsg other) {
      if (other == null) {
        return;
      }
      if (other.MailInboxID != 0) {
        // A source holding 0 or the empty string leaves the current value unchanged, so this merge
        // cannot clear a field.
        MailInboxID = other.MailInboxID;
      }
      if (other.Attachment.Length != 0) {
        Attachment = other.Attachment;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.RemainDay != 0) {
        RemainDay = other.RemainDay;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at end of input; if a tag repeats, the later value
      // replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped, for example Theme's tag 34 when a full
            // obretix_wwMailInboxMsg payload is read into this class.
            input.SkipLastField();
            break;
          case 8: {
            MailInboxID = input.ReadInt32();
            break;
          }
          case 66: {
            Attachment = input.ReadString();
            break;
          }
          case 72: {
            State = input.ReadInt32();
            break;
          }
          case 80: {
            RemainDay = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
  
}

#endregion Designer generated code
