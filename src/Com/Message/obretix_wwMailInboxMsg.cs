/*
 * Represents one mail inbox entry as a protobuf message of ten scalar fields and converts it to
 * and from the binary wire format. WriteTo and CalculateSize walk the fields in the same order
 * with the same skip-if-default tests, so the byte count CalculateSize reports matches what
 * WriteTo emits. MergeFrom(CodedInputStream) reverses that path by dispatching on each wire tag,
 * and the static Parser creates a fresh instance and reads input into it. A field left at zero or
 * the empty string is never written, so to readers, Equals and GetHashCode a default field and an
 * absent one look the same.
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
  /// 邮件消息结构
  /// </summary>
  public sealed class obretix_wwMailInboxMsg : pb::IMessage<obretix_wwMailInboxMsg> {
    /// <summary>
    /// One parser is shared by every caller; its factory lambda gives each parse a new empty
    /// instance, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwMailInboxMsg> _parser = new pb::MessageParser<obretix_wwMailInboxMsg>(() => new obretix_wwMailInboxMsg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMailInboxMsg() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMailInboxMsg(obretix_wwMailInboxMsg other) : this() {
      // Every field is a value type or an immutable string, so copying the fields one by one
      // yields an instance independent of other; Clone depends on this.
      mailInboxID_ = other.mailInboxID_;
      senderName_ = other.senderName_;
      receiverID_ = other.receiverID_;
      theme_ = other.theme_;
      content_ = other.content_;
      attachment_ = other.attachment_;
      state_ = other.state_;
      remainDay_ = other.remainDay_;
      type_ = other.type_;
      senderTime_ = other.senderTime_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwMailInboxMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position in the message types of MailReflection.Descriptor, so
      // this index is tied to this message's place in that list.
      get { return global::Com.Message.MailReflection.Descriptor.MessageTypes[9]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMailInboxMsg Clone() {
      return new obretix_wwMailInboxMsg(this);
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

    /// <summary>Field number for the "SenderName" field.</summary>
    public const int SenderNameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null; the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom rely on string fields never being null.
    /// </summary>
    private string senderName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SenderName {
      get { return senderName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule; to
        // clear the field, assign the empty string.
        senderName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ReceiverID" field.</summary>
    public const int ReceiverIDFieldNumber = 3;
    private int receiverID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReceiverID {
      get { return receiverID_; }
      set {
        receiverID_ = value;
      }
    }

    /// <summary>Field number for the "Theme" field.</summary>
    public const int ThemeFieldNumber = 4;
    private string theme_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Theme {
      get { return theme_; }
      set {
        theme_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Content" field.</summary>
    public const int ContentFieldNumber = 5;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Attachment" field.</summary>
    public const int AttachmentFieldNumber = 8;
    private string attachment_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Attachment {
      get { return attachment_; }
      set {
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

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 11;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "SenderTime" field.</summary>
    public const int SenderTimeFieldNumber = 12;
    /// <summary>
    /// Unlike the other numeric fields this one is 64-bit, so it is written, sized and read with
    /// the Int64 variants under tag 96.
    /// </summary>
    private long senderTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SenderTime {
      get { return senderTime_; }
      set {
        senderTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwMailInboxMsg);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwMailInboxMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one at a time with ==, which for strings is ordinal value equality;
      // the first difference ends the check.
      if (MailInboxID != other.MailInboxID) return false;
      if (SenderName != other.SenderName) return false;
      if (ReceiverID != other.ReceiverID) return false;
      if (Theme != other.Theme) return false;
      if (Content != other.Content) return false;
      if (Attachment != other.Attachment) return false;
      if (State != other.State) return false;
      if (RemainDay != other.RemainDay) return false;
      if (Type != other.Type) return false;
      if (SenderTime != other.SenderTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so messages that Equals treats
      // as equal always hash alike. Example: with only MailInboxID = 5 set, hash = 1 ^ 5 = 4.
      int hash = 1;
      if (MailInboxID != 0) hash ^= MailInboxID.GetHashCode();
      if (SenderName.Length != 0) hash ^= SenderName.GetHashCode();
      if (ReceiverID != 0) hash ^= ReceiverID.GetHashCode();
      if (Theme.Length != 0) hash ^= Theme.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (Attachment.Length != 0) hash ^= Attachment.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (RemainDay != 0) hash ^= RemainDay.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (SenderTime != 0L) hash ^= SenderTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, ORed with the wire type. MailInboxID
      // is field 1 with varint type 0, so 1<<3|0 = 8. SenderName is field 2 with length-delimited
      // type 2, so 2<<3|2 = 18. If every field holds its default, nothing is written.
      if (MailInboxID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MailInboxID);
      }
      if (SenderName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SenderName);
      }
      if (ReceiverID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ReceiverID);
      }
      if (Theme.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Theme);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Content);
      }
      if (Attachment.Length != 0) {
        // Attachment is field 8, so its tag is 8<<3|2 = 66. This class uses no fields 6 or 7. The
        // later tags 72, 80, 88 and 96 follow the same rule for fields 9 to 12.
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
      if (Type != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Type);
      }
      if (SenderTime != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(SenderTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MailInboxID != 0) {
        // Every tag here is below 128 and fits in one varint byte, hence the constant 1. Example:
        // MailInboxID = 300 encodes as the varint bytes 0xAC 0x02, giving 1 + 2 = 3. A negative
        // Int32 is sign-extended and takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailInboxID);
      }
      if (SenderName.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix, so a
        // five-byte ASCII name adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderName);
      }
      if (ReceiverID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReceiverID);
      }
      if (Theme.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Theme);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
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
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (SenderTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SenderTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwMailInboxMsg other) {
      // A null source merges nothing and throws nothing.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite this instance, so a merge can never reset a field
      // to zero or the empty string; to clear a field, assign it directly.
      if (other.MailInboxID != 0) {
        MailInboxID = other.MailInboxID;
      }
      if (other.SenderName.Length != 0) {
        SenderName = other.SenderName;
      }
      if (other.ReceiverID != 0) {
        ReceiverID = other.ReceiverID;
      }
      if (other.Theme.Length != 0) {
        Theme = other.Theme;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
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
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.SenderTime != 0L) {
        SenderTime = other.SenderTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop. A repeated tag
      // overwrites the earlier value, so the last occurrence of a field wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped instead of failing the parse. This includes a known
            // field number sent with another wire type, for example field 1 as tag 10. Input that
            // carries extra fields therefore still parses.
            input.SkipLastField();
            break;
          case 8: {
            MailInboxID = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString assigns through the property, so the setter's non-null rule still
            // applies.
            SenderName = input.ReadString();
            break;
          }
          case 24: {
            ReceiverID = input.ReadInt32();
            break;
          }
          case 34: {
            Theme = input.ReadString();
            break;
          }
          case 42: {
            Content = input.ReadString();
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
          case 88: {
            Type = input.ReadInt32();
            break;
          }
          case 96: {
            SenderTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion
  
}

#endregion Designer generated code
