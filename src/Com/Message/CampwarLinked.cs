// Messages of proto/campwar.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in CampwarReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Models one camp-war entry, with six scalar fields and an optional nested
  /// obretix_wwPlayerFacadeMsg, and converts it to and from protobuf wire format. Zero and the
  /// empty string count as unset: WriteTo, CalculateSize, MergeFrom and GetHashCode all skip them.
  /// For the nested message, null means absent, and both merge paths create an empty instance
  /// before merging into it. WriteTo and CalculateSize must stay in step. Descriptor points at
  /// entry 18 of CampwarReflection's message list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwCampWarDataMsg : pb::IMessage<obretix_wwCampWarDataMsg> {
    private static readonly pb::MessageParser<obretix_wwCampWarDataMsg> _parser = new pb::MessageParser<obretix_wwCampWarDataMsg>(() => new obretix_wwCampWarDataMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwCampWarDataMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must track this message's position in CampwarReflection's descriptor, or
      // reflection and diagnostic output describe another type.
      get { return global::Com.Message.CampwarReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwCampWarDataMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwCampWarDataMsg(obretix_wwCampWarDataMsg other) : this() {
      rank_ = other.rank_;
      playerID_ = other.playerID_;
      playerName_ = other.playerName_;
      career_ = other.career_;
      gender_ = other.gender_;
      camp_ = other.camp_;
      // The nested message is deep-copied through its own Clone. A null source stays null and does
      // not become an empty message.
      obretix_wwPlayerFacadeMsg = other.playerFacadeMsg_ != null ? other.obretix_wwPlayerFacadeMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwCampWarDataMsg Clone() {
      return new obretix_wwCampWarDataMsg(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 2;
    private int playerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string, not null, so the Length checks elsewhere never meet null.
    /// </summary>
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the never-null rule the
        // Length checks depend on.
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "career" field.</summary>
    public const int CareerFieldNumber = 4;
    private int career_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    /// <summary>Field number for the "gender" field.</summary>
    public const int GenderFieldNumber = 5;
    private int gender_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    /// <summary>Field number for the "camp" field.</summary>
    public const int CampFieldNumber = 6;
    private int camp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    /// <summary>Field number for the "playerFacadeMsg" field.</summary>
    public const int obretix_wwPlayerFacadeMsgFieldNumber = 8;
    /// <summary>
    /// The property has the same name as its type. Code that only needs a null test reads this
    /// backing field directly.
    /// </summary>
    private global::Com.Message.obretix_wwPlayerFacadeMsg playerFacadeMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerFacadeMsg obretix_wwPlayerFacadeMsg {
      get { return playerFacadeMsg_; }
      set {
        playerFacadeMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwCampWarDataMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwCampWarDataMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rank != other.Rank) return false;
      if (PlayerID != other.PlayerID) return false;
      if (PlayerName != other.PlayerName) return false;
      if (Career != other.Career) return false;
      if (Gender != other.Gender) return false;
      if (Camp != other.Camp) return false;
      // object.Equals treats two nulls as equal and otherwise calls the nested message's Equals.
      if (!object.Equals(obretix_wwPlayerFacadeMsg, other.obretix_wwPlayerFacadeMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (PlayerID != 0) hash ^= PlayerID.GetHashCode();
      // An empty name is skipped, so an empty name and an unset one hash the same.
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (Gender != 0) hash ^= Gender.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (playerFacadeMsg_ != null) hash ^= obretix_wwPlayerFacadeMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rank != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (PlayerID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PlayerID);
      }
      if (PlayerName.Length != 0) {
        // 26 = (3 << 3) | 2, which is field 3 as a length-delimited UTF-8 string.
        output.WriteRawTag(26);
        output.WriteString(PlayerName);
      }
      if (Career != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Career);
      }
      if (Gender != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Gender);
      }
      if (Camp != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Camp);
      }
      if (playerFacadeMsg_ != null) {
        // 66 = (8 << 3) | 2, so the nested message is written with a length prefix. Field 7 is
        // unused, so this follows Camp (field 6) in ascending order.
        output.WriteRawTag(66);
        output.WriteMessage(obretix_wwPlayerFacadeMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (PlayerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerID);
      }
      if (PlayerName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. A 5-character ASCII
        // name gives 6, or 7 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (Gender != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gender);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (playerFacadeMsg_ != null) {
        // ComputeMessageSize includes the nested length prefix. An empty but non-null nested
        // message still costs 2 bytes: the tag and a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(obretix_wwPlayerFacadeMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwCampWarDataMsg other) {
      if (other == null) {
        return;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.PlayerID != 0) {
        PlayerID = other.PlayerID;
      }
      // An empty name in other leaves the current name unchanged.
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.Gender != 0) {
        Gender = other.Gender;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.playerFacadeMsg_ != null) {
        // Merges into the existing instance field by field instead of replacing it, so fields set
        // here but unset in other survive.
        if (playerFacadeMsg_ == null) {
          playerFacadeMsg_ = new global::Com.Message.obretix_wwPlayerFacadeMsg();
        }
        obretix_wwPlayerFacadeMsg.MergeFrom(other.obretix_wwPlayerFacadeMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Runs until ReadTag returns 0 at the end of the input or of the current length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, such as field 7, are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            Rank = input.ReadInt32();
            break;
          }
          case 16: {
            PlayerID = input.ReadInt32();
            break;
          }
          case 26: {
            PlayerName = input.ReadString();
            break;
          }
          case 32: {
            Career = input.ReadInt32();
            break;
          }
          case 40: {
            Gender = input.ReadInt32();
            break;
          }
          case 48: {
            Camp = input.ReadInt32();
            break;
          }
          case 66: {
            // If tag 66 appears more than once, each later occurrence merges into the same
            // instance, so the parts combine instead of the last one winning.
            if (playerFacadeMsg_ == null) {
              playerFacadeMsg_ = new global::Com.Message.obretix_wwPlayerFacadeMsg();
            }
            input.ReadMessage(playerFacadeMsg_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
