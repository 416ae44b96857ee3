// Messages of proto/mail.proto that the code uses under the obretix_ww names while their descriptors
// (bare names, see that file) live in MailReflection; written in the generated style because their
// fields hold first-commit classes or carry property names protoc would not give.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Holds one page of obretix_wwMailInboxMsg entries and an int count. Every member below handles
  /// the same two fields, so a new field has to be added to the copy constructor, Equals,
  /// GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads together.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_INBOX_PAGE_LIST : pb::IMessage<obretix_wwS_GET_INBOX_PAGE_LIST> {
    /// <summary>
    /// The factory returns a fresh empty instance, and parsing fills it through
    /// MergeFrom(CodedInputStream), so parsing starts from an empty list and a zero count.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GET_INBOX_PAGE_LIST> _parser = new pb::MessageParser<obretix_wwS_GET_INBOX_PAGE_LIST>(() => new obretix_wwS_GET_INBOX_PAGE_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_INBOX_PAGE_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 of MailReflection's message list has to be this message's descriptor. If messages
      // are reordered in that descriptor, this index must move with them.
      get { return global::Com.Message.MailReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_INBOX_PAGE_LIST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_INBOX_PAGE_LIST(obretix_wwS_GET_INBOX_PAGE_LIST other) : this() {
      // Cloning the repeated field also clones each element, so editing an entry in the copy
      // leaves the original unchanged.
      inboxPageList_ = other.inboxPageList_.Clone();
      inboxMailNum_ = other.inboxMailNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_INBOX_PAGE_LIST Clone() {
      return new obretix_wwS_GET_INBOX_PAGE_LIST(this);
    }

    /// <summary>Field number for the "inboxPageList" field.</summary>
    public const int InboxPageListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with wire type 2, the length-delimited form used by
    /// embedded messages. The same codec writes, sizes and reads the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwMailInboxMsg> _repeated_inboxPageList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwMailInboxMsg.Parser);
    /// <summary>
    /// The list is readonly and created up front, so it is never null; callers change its contents
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwMailInboxMsg> inboxPageList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwMailInboxMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwMailInboxMsg> InboxPageList {
      get { return inboxPageList_; }
    }

    /// <summary>Field number for the "inboxMailNum" field.</summary>
    public const int InboxMailNumFieldNumber = 2;
    /// <summary>
    /// Zero is the proto3 default and is never written, so a count of 0 and a missing count read
    /// back the same.
    /// </summary>
    private int inboxMailNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InboxMailNum {
      get { return inboxMailNum_; }
      set {
        inboxMailNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_INBOX_PAGE_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_INBOX_PAGE_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the length and then the elements pairwise in order, so the same
      // entries in a different order are not equal.
      if(!inboxPageList_.Equals(other.inboxPageList_)) return false;
      if (InboxMailNum != other.InboxMailNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each part. A zero count is skipped, so it hashes like an
      // unset field, just as WriteTo leaves it out.
      int hash = 1;
      hash ^= inboxPageList_.GetHashCode();
      if (InboxMailNum != 0) hash ^= InboxMailNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry is written as tag 10 followed by its length and bytes, in list order; an empty
      // list writes nothing.
      inboxPageList_.WriteTo(output, _repeated_inboxPageList_codec);
      if (InboxMailNum != 0) {
        // 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(InboxMailNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += inboxPageList_.CalculateSize(_repeated_inboxPageList_codec);
      if (InboxMailNum != 0) {
        // One tag byte plus the varint: a count of 5 costs 1 + 1 = 2 bytes and 300 costs 1 + 2 =
        // 3. A negative count costs 1 + 10 = 11, because int32 varints are sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InboxMailNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_INBOX_PAGE_LIST other) {
      if (other == null) {
        return;
      }
      // Entries from other are appended after the existing ones, not put in their place.
      inboxPageList_.Add(other.inboxPageList_);
      // Only a nonzero count is taken, so a merge can change the count but never reset it to 0.
      if (other.InboxMailNum != 0) {
        InboxMailNum = other.InboxMailNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not handled below are read past and dropped, so WriteTo never writes them back.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one entry, so entries scattered through the input are
            // collected in arrival order.
            inboxPageList_.AddEntriesFrom(input, _repeated_inboxPageList_codec);
            break;
          }
          case 16: {
            // If tag 16 appears more than once, the last value wins.
            InboxMailNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Carries only a list of obretix_wwMailInboxUpdateMsg entries under the name updaeMsgList. It
  /// follows the page-list message above, without the count.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SYN_INBOX_UPDATE : pb::IMessage<obretix_wwS_SYN_INBOX_UPDATE> {
    private static readonly pb::MessageParser<obretix_wwS_SYN_INBOX_UPDATE> _parser = new pb::MessageParser<obretix_wwS_SYN_INBOX_UPDATE>(() => new obretix_wwS_SYN_INBOX_UPDATE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SYN_INBOX_UPDATE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 of MailReflection's message list has to describe this class.
      get { return global::Com.Message.MailReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_INBOX_UPDATE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_INBOX_UPDATE(obretix_wwS_SYN_INBOX_UPDATE other) : this() {
      updaeMsgList_ = other.updaeMsgList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_INBOX_UPDATE Clone() {
      return new obretix_wwS_SYN_INBOX_UPDATE(this);
    }

    /// <summary>Field number for the "updaeMsgList" field.</summary>
    public const int UpdaeMsgListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwMailInboxUpdateMsg> _repeated_updaeMsgList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwMailInboxUpdateMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwMailInboxUpdateMsg> updaeMsgList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwMailInboxUpdateMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwMailInboxUpdateMsg> UpdaeMsgList {
      get { return updaeMsgList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_INBOX_UPDATE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_INBOX_UPDATE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!updaeMsgList_.Equals(other.updaeMsgList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= updaeMsgList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes zero bytes, and parsing zero bytes gives back an empty list.
      updaeMsgList_.WriteTo(output, _repeated_updaeMsgList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += updaeMsgList_.CalculateSize(_repeated_updaeMsgList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_INBOX_UPDATE other) {
      if (other == null) {
        return;
      }
      // Other's updates are appended after the current ones, so merging the same message twice
      // doubles the list.
      updaeMsgList_.Add(other.updaeMsgList_);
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
            // Each tag-10 record becomes one more entry; every other tag is skipped.
            updaeMsgList_.AddEntriesFrom(input, _repeated_updaeMsgList_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
