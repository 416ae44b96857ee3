// Messages of proto/player.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in PlayerReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// This message wraps one optional obretix_wwPlayerDailyDataMsg under field 1. A null reference
  /// means the field is absent, and every method below checks for null before touching the
  /// submessage.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SYN_PLAYER_DAILY_DATA : pb::IMessage<obretix_wwS_SYN_PLAYER_DAILY_DATA> {
    private static readonly pb::MessageParser<obretix_wwS_SYN_PLAYER_DAILY_DATA> _parser = new pb::MessageParser<obretix_wwS_SYN_PLAYER_DAILY_DATA>(() => new obretix_wwS_SYN_PLAYER_DAILY_DATA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SYN_PLAYER_DAILY_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.PlayerReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_DAILY_DATA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_DAILY_DATA(obretix_wwS_SYN_PLAYER_DAILY_DATA other) : this() {
      // When the submessage is present, the copy gets its own Clone; when it is null, the copy
      // stays null and also reports the field absent.
      DailyDataMsg = other.dailyDataMsg_ != null ? other.DailyDataMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_PLAYER_DAILY_DATA Clone() {
      return new obretix_wwS_SYN_PLAYER_DAILY_DATA(this);
    }

    /// <summary>Field number for the "dailyDataMsg" field.</summary>
    public const int DailyDataMsgFieldNumber = 1;
    /// <summary>
    /// The setter has no guard: assigning null clears the field, and WriteTo then sends nothing.
    /// </summary>
    private global::Com.Message.obretix_wwPlayerDailyDataMsg dailyDataMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerDailyDataMsg DailyDataMsg {
      get { return dailyDataMsg_; }
      set {
        dailyDataMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_PLAYER_DAILY_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_PLAYER_DAILY_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null against non-null as unequal. Only when
      // both are set does it call the submessage's Equals.
      if (!object.Equals(DailyDataMsg, other.DailyDataMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null submessage adds nothing, so an empty message hashes to 1.
      if (dailyDataMsg_ != null) hash ^= DailyDataMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is 1 << 3 | 2. WriteMessage writes a length prefix and then the submessage bytes,
      // so an empty but present submessage still emits two bytes (tag, length 0), unlike null.
      if (dailyDataMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DailyDataMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (dailyDataMsg_ != null) {
        // ComputeMessageSize includes the length prefix. A 40-byte submessage therefore costs 1 +
        // 1 + 40 = 42.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DailyDataMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_PLAYER_DAILY_DATA other) {
      if (other == null) {
        return;
      }
      if (other.dailyDataMsg_ != null) {
        // An empty submessage is created first, so that other's fields are merged into an object
        // this message owns instead of sharing other's reference.
        if (dailyDataMsg_ == null) {
          dailyDataMsg_ = new global::Com.Message.obretix_wwPlayerDailyDataMsg();
        }
        DailyDataMsg.MergeFrom(other.DailyDataMsg);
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
            // ReadMessage merges into the existing object, so a second tag-10 record adds to the
            // first rather than replacing it.
            if (dailyDataMsg_ == null) {
              dailyDataMsg_ = new global::Com.Message.obretix_wwPlayerDailyDataMsg();
            }
            input.ReadMessage(dailyDataMsg_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
