// Messages of proto/login.proto that the code uses under the obretix_ww names while their descriptors
// (bare names, see that file) live in LoginReflection; written in the generated style because their
// fields hold first-commit classes or carry property names protoc would not give.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Protobuf message with an int32 result field and an optional nested role message. A null
  /// reference stands for the absent nested field, and every method checks the backing field for
  /// null before touching the message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SELECT_GENDER : pb::IMessage<obretix_wwS_SELECT_GENDER> {
    private static readonly pb::MessageParser<obretix_wwS_SELECT_GENDER> _parser = new pb::MessageParser<obretix_wwS_SELECT_GENDER>(() => new obretix_wwS_SELECT_GENDER());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SELECT_GENDER> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this message's position in the descriptor held by LoginReflection; a
      // wrong index would mislabel fields in reflection and ToString output.
      get { return global::Com.Message.LoginReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SELECT_GENDER() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SELECT_GENDER(obretix_wwS_SELECT_GENDER other) : this() {
      rlt_ = other.rlt_;
      // The nested message is cloned when present and left null otherwise, so the copy never
      // shares a role message with the source.
      obretix_wwRoleMsg = other.roleMsg_ != null ? other.obretix_wwRoleMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SELECT_GENDER Clone() {
      return new obretix_wwS_SELECT_GENDER(this);
    }

    /// <summary>Field number for the "rlt" field.</summary>
    public const int RltFieldNumber = 1;
    private int rlt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rlt {
      get { return rlt_; }
      set {
        rlt_ = value;
      }
    }

    /// <summary>Field number for the "roleMsg" field.</summary>
    public const int obretix_wwRoleMsgFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; the getter hands back null rather than a default instance.
    /// </summary>
    private global::Com.Message.obretix_wwRoleMsg roleMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwRoleMsg obretix_wwRoleMsg {
      get { return roleMsg_; }
      set {
        roleMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SELECT_GENDER);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SELECT_GENDER other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rlt != other.Rlt) return false;
      // object.Equals returns true when both are null and false when only one is, and otherwise
      // uses the nested message's own Equals.
      if (!object.Equals(obretix_wwRoleMsg, other.obretix_wwRoleMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Rlt != 0) hash ^= Rlt.GetHashCode();
      // An absent nested message adds nothing to the hash, keeping equal messages with equal
      // hashes.
      if (roleMsg_ != null) hash ^= obretix_wwRoleMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rlt != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Rlt);
      }
      if (roleMsg_ != null) {
        // Tag 18 is field 2 with wire type 2; WriteMessage writes the nested message's length
        // before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(obretix_wwRoleMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rlt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rlt);
      }
      if (roleMsg_ != null) {
        // ComputeMessageSize counts the length prefix as well as the body, so an empty role
        // message costs 1 + 1 = 2 bytes, one for the tag and one for the length 0.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(obretix_wwRoleMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SELECT_GENDER other) {
      if (other == null) {
        return;
      }
      if (other.Rlt != 0) {
        Rlt = other.Rlt;
      }
      // A present nested message is merged field by field into the existing one, which is created
      // first when null, instead of replacing it.
      if (other.roleMsg_ != null) {
        if (roleMsg_ == null) {
          roleMsg_ = new global::Com.Message.obretix_wwRoleMsg();
        }
        obretix_wwRoleMsg.MergeFrom(other.obretix_wwRoleMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Rlt = input.ReadInt32();
            break;
          }
          case 18: {
            // A second occurrence of tag 18 merges into the message from the first rather than
            // starting over, following protobuf's rule for repeated singular message fields.
            if (roleMsg_ == null) {
              roleMsg_ = new global::Com.Message.obretix_wwRoleMsg();
            }
            input.ReadMessage(roleMsg_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Protobuf message with a single optional nested login data message, stored as null when absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_USER_REQUEST_DATA_NEW : pb::IMessage<obretix_wwS_USER_REQUEST_DATA_NEW> {
    private static readonly pb::MessageParser<obretix_wwS_USER_REQUEST_DATA_NEW> _parser = new pb::MessageParser<obretix_wwS_USER_REQUEST_DATA_NEW>(() => new obretix_wwS_USER_REQUEST_DATA_NEW());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_USER_REQUEST_DATA_NEW> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 must match this message's position in LoginReflection's descriptor.
      get { return global::Com.Message.LoginReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_USER_REQUEST_DATA_NEW() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_USER_REQUEST_DATA_NEW(obretix_wwS_USER_REQUEST_DATA_NEW other) : this() {
      // The nested message is cloned only when present, so a null source field stays null in the
      // copy.
      LoginData = other.loginData_ != null ? other.LoginData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_USER_REQUEST_DATA_NEW Clone() {
      return new obretix_wwS_USER_REQUEST_DATA_NEW(this);
    }

    /// <summary>Field number for the "loginData" field.</summary>
    public const int LoginDataFieldNumber = 1;
    private global::Com.Message.obretix_wwLoginDataMsg loginData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwLoginDataMsg LoginData {
      get { return loginData_; }
      set {
        loginData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_USER_REQUEST_DATA_NEW);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_USER_REQUEST_DATA_NEW other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two null login data fields count as equal; if only one is null, the messages are unequal.
      if (!object.Equals(LoginData, other.LoginData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null field is left out of the hash, matching Equals, which treats two null fields as
      // equal.
      if (loginData_ != null) hash ^= LoginData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (loginData_ != null) {
        // Tag 10 is field 1 with wire type 2: 1 << 3 | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(LoginData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (loginData_ != null) {
        // One byte for tag 10 plus the nested size with its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LoginData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_USER_REQUEST_DATA_NEW other) {
      if (other == null) {
        return;
      }
      // Merging into an existing nested message keeps its fields unless other sets them.
      if (other.loginData_ != null) {
        if (loginData_ == null) {
          loginData_ = new global::Com.Message.obretix_wwLoginDataMsg();
        }
        LoginData.MergeFrom(other.LoginData);
      }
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
            // The nested message is created only when its tag is seen, so input without tag 10
            // leaves LoginData null.
            if (loginData_ == null) {
              loginData_ = new global::Com.Message.obretix_wwLoginDataMsg();
            }
            input.ReadMessage(loginData_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
