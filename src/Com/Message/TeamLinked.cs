// Messages of proto/team.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in TeamReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Holds three team messages: a team data request with a list of team player entries plus one
  /// string and eight int32 settings, a notice carrying one team player entry, and the player entry
  /// itself, which nests a further message. Each class writes only fields that differ from their
  /// defaults, parses by switching on wire tags, merges field by field and compares by value. The
  /// first two classes hand nested entries to obretix_wwTeamPlayerMsg's Parser and MergeFrom. Each
  /// static Descriptor picks one entry of TeamReflection's file descriptor by index, and ToString
  /// reads fields through that entry.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_REQ_TEAM_DATA : pb::IMessage<obretix_wwS_REQ_TEAM_DATA> {
    /// <summary>
    /// One parser is shared per type. Its factory builds an empty instance that
    /// MergeFrom(CodedInputStream) then fills, so parsing depends on the parameterless constructor
    /// leaving every field at its default.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_REQ_TEAM_DATA> _parser = new pb::MessageParser<obretix_wwS_REQ_TEAM_DATA>(() => new obretix_wwS_REQ_TEAM_DATA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_REQ_TEAM_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must be this message's position in TeamReflection's message list. ToString's JSON
      // output goes through this descriptor, so a wrong index would describe another message's
      // fields.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_TEAM_DATA() {
    }

    /// <summary>
    /// Copy constructor behind Clone. The string and the ints copy directly because they are
    /// immutable. The player list is cloned, so an Add or Remove on either copy leaves the other
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_TEAM_DATA(obretix_wwS_REQ_TEAM_DATA other) : this() {
      // RepeatedField.Clone also deep-clones message elements, so editing an entry in the copy
      // leaves the source's entry untouched.
      playerMsg_ = other.playerMsg_.Clone();
      fighterID_ = other.fighterID_;
      autoAgreeInvite_ = other.autoAgreeInvite_;
      autoAgreeApply_ = other.autoAgreeApply_;
      srcID_ = other.srcID_;
      minLevel_ = other.minLevel_;
      maxLevel_ = other.maxLevel_;
      followState_ = other.followState_;
      mateState_ = other.mateState_;
      playerFollowState_ = other.playerFollowState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_TEAM_DATA Clone() {
      return new obretix_wwS_REQ_TEAM_DATA(this);
    }

    /// <summary>Field number for the "playerMsg" field.</summary>
    public const int PlayerMsgFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10, which is field number 1 shifted left three bits plus wire
    /// type 2 (length-delimited). WriteTo, CalculateSize and MergeFrom all use it, so each list
    /// entry travels as its own tagged, length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwTeamPlayerMsg> _repeated_playerMsg_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwTeamPlayerMsg.Parser);
    /// <summary>
    /// Readonly and never null. Callers change the list in place through PlayerMsg, and Clone and
    /// MergeFrom rely on it always existing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwTeamPlayerMsg> playerMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwTeamPlayerMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwTeamPlayerMsg> PlayerMsg {
      get { return playerMsg_; }
    }

    /// <summary>Field number for the "fighterID" field.</summary>
    public const int FighterIDFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, which is also the value WriteTo treats as absent.
    /// </summary>
    private string fighterID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FighterID {
      get { return fighterID_; }
      set {
        // Null is refused with ArgumentNullException; assign an empty string to clear the field.
        fighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "autoAgreeInvite" field.</summary>
    public const int AutoAgreeInviteFieldNumber = 3;
    /// <summary>
    /// Int32 fields 3 to 10 default to 0, and 0 is never written, so a receiver cannot tell an
    /// explicit 0 from an unset field.
    /// </summary>
    private int autoAgreeInvite_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AutoAgreeInvite {
      get { return autoAgreeInvite_; }
      set {
        autoAgreeInvite_ = value;
      }
    }

    /// <summary>Field number for the "autoAgreeApply" field.</summary>
    public const int AutoAgreeApplyFieldNumber = 4;
    private int autoAgreeApply_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AutoAgreeApply {
      get { return autoAgreeApply_; }
      set {
        autoAgreeApply_ = value;
      }
    }

    /// <summary>Field number for the "srcID" field.</summary>
    public const int SrcIDFieldNumber = 5;
    private int srcID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SrcID {
      get { return srcID_; }
      set {
        srcID_ = value;
      }
    }

    /// <summary>Field number for the "minLevel" field.</summary>
    public const int MinLevelFieldNumber = 6;
    private int minLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinLevel {
      get { return minLevel_; }
      set {
        minLevel_ = value;
      }
    }

    /// <summary>Field number for the "maxLevel" field.</summary>
    public const int MaxLevelFieldNumber = 7;
    private int maxLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxLevel {
      get { return maxLevel_; }
      set {
        maxLevel_ = value;
      }
    }

    /// <summary>Field number for the "followState" field.</summary>
    public const int FollowStateFieldNumber = 8;
    private int followState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FollowState {
      get { return followState_; }
      set {
        followState_ = value;
      }
    }

    /// <summary>Field number for the "mateState" field.</summary>
    public const int MateStateFieldNumber = 9;
    private int mateState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MateState {
      get { return mateState_; }
      set {
        mateState_ = value;
      }
    }

    /// <summary>Field number for the "playerFollowState" field.</summary>
    public const int PlayerFollowStateFieldNumber = 10;
    private int playerFollowState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerFollowState {
      get { return playerFollowState_; }
      set {
        playerFollowState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_REQ_TEAM_DATA);
    }

    /// <summary>
    /// Returns false for null and true for the same reference, then compares every field. The list
    /// compares element by element in order, so the same entries in a different order count as
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_REQ_TEAM_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!playerMsg_.Equals(other.playerMsg_)) return false;
      if (FighterID != other.FighterID) return false;
      if (AutoAgreeInvite != other.AutoAgreeInvite) return false;
      if (AutoAgreeApply != other.AutoAgreeApply) return false;
      if (SrcID != other.SrcID) return false;
      if (MinLevel != other.MinLevel) return false;
      if (MaxLevel != other.MaxLevel) return false;
      if (FollowState != other.FollowState) return false;
      if (MateState != other.MateState) return false;
      if (PlayerFollowState != other.PlayerFollowState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default. Equal
      // messages skip the same fields, so they always hash alike.
      int hash = 1;
      hash ^= playerMsg_.GetHashCode();
      if (FighterID.Length != 0) hash ^= FighterID.GetHashCode();
      if (AutoAgreeInvite != 0) hash ^= AutoAgreeInvite.GetHashCode();
      if (AutoAgreeApply != 0) hash ^= AutoAgreeApply.GetHashCode();
      if (SrcID != 0) hash ^= SrcID.GetHashCode();
      if (MinLevel != 0) hash ^= MinLevel.GetHashCode();
      if (MaxLevel != 0) hash ^= MaxLevel.GetHashCode();
      if (FollowState != 0) hash ^= FollowState.GetHashCode();
      if (MateState != 0) hash ^= MateState.GetHashCode();
      if (PlayerFollowState != 0) hash ^= PlayerFollowState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending number order, each as a one-byte tag followed by its value, and
    /// leaves out fields at their default. Every tag fits in one byte because field numbers up to
    /// 15 need only one varint byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each list entry as tag 10, then its length, then its bytes. An empty list writes
      // nothing.
      playerMsg_.WriteTo(output, _repeated_playerMsg_codec);
      if (FighterID.Length != 0) {
        // 18 = (2 << 3) | 2, which marks field 2 as a length-delimited UTF-8 string.
        output.WriteRawTag(18);
        output.WriteString(FighterID);
      }
      if (AutoAgreeInvite != 0) {
        // 24 = (3 << 3) | 0, which marks field 3 as a varint. The tags that follow step by 8, from
        // 32 to 80, for fields 4 to 10, all varint.
        output.WriteRawTag(24);
        // WriteInt32 sign-extends negative values to 64 bits, so they take ten bytes on the wire.
        output.WriteInt32(AutoAgreeInvite);
      }
      if (AutoAgreeApply != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AutoAgreeApply);
      }
      if (SrcID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SrcID);
      }
      if (MinLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MinLevel);
      }
      if (MaxLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MaxLevel);
      }
      if (FollowState != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(FollowState);
      }
      if (MateState != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MateState);
      }
      if (PlayerFollowState != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(PlayerFollowState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += playerMsg_.CalculateSize(_repeated_playerMsg_codec);
      if (FighterID.Length != 0) {
        // One tag byte plus the string's length prefix and its UTF-8 bytes; for example, "ab"
        // costs 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FighterID);
      }
      if (AutoAgreeInvite != 0) {
        // Example: AutoAgreeInvite = 1 costs 1 + 1 = 2 bytes, 300 costs 1 + 2 = 3, and any
        // negative value costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AutoAgreeInvite);
      }
      if (AutoAgreeApply != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AutoAgreeApply);
      }
      if (SrcID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SrcID);
      }
      if (MinLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinLevel);
      }
      if (MaxLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxLevel);
      }
      if (FollowState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FollowState);
      }
      if (MateState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MateState);
      }
      if (PlayerFollowState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerFollowState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_REQ_TEAM_DATA other) {
      if (other == null) {
        return;
      }
      // Adds the same entry objects, not clones, so after the merge both messages share those
      // entries.
      playerMsg_.Add(other.playerMsg_);
      if (other.FighterID.Length != 0) {
        FighterID = other.FighterID;
      }
      if (other.AutoAgreeInvite != 0) {
        AutoAgreeInvite = other.AutoAgreeInvite;
      }
      if (other.AutoAgreeApply != 0) {
        AutoAgreeApply = other.AutoAgreeApply;
      }
      if (other.SrcID != 0) {
        SrcID = other.SrcID;
      }
      if (other.MinLevel != 0) {
        MinLevel = other.MinLevel;
      }
      if (other.MaxLevel != 0) {
        MaxLevel = other.MaxLevel;
      }
      if (other.FollowState != 0) {
        FollowState = other.FollowState;
      }
      if (other.MateState != 0) {
        MateState = other.MateState;
      }
      if (other.PlayerFollowState != 0) {
        PlayerFollowState = other.PlayerFollowState;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are read past and discarded, including a known field number sent with a
            // different wire type. They do not survive a parse followed by a re-serialize.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record is parsed with obretix_wwTeamPlayerMsg's parser and appended to
            // the list.
            playerMsg_.AddEntriesFrom(input, _repeated_playerMsg_codec);
            break;
          }
          case 18: {
            FighterID = input.ReadString();
            break;
          }
          case 24: {
            AutoAgreeInvite = input.ReadInt32();
            break;
          }
          case 32: {
            AutoAgreeApply = input.ReadInt32();
            break;
          }
          case 40: {
            SrcID = input.ReadInt32();
            break;
          }
          case 48: {
            MinLevel = input.ReadInt32();
            break;
          }
          case 56: {
            MaxLevel = input.ReadInt32();
            break;
          }
          case 64: {
            FollowState = input.ReadInt32();
            break;
          }
          case 72: {
            MateState = input.ReadInt32();
            break;
          }
          case 80: {
            PlayerFollowState = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Carries at most one team player entry in a nullable reference, where null, not an empty entry,
  /// marks the field as absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_SOME_BODY_JOIN_MY_TEAM : pb::IMessage<obretix_wwS_SOME_BODY_JOIN_MY_TEAM> {
    private static readonly pb::MessageParser<obretix_wwS_SOME_BODY_JOIN_MY_TEAM> _parser = new pb::MessageParser<obretix_wwS_SOME_BODY_JOIN_MY_TEAM>(() => new obretix_wwS_SOME_BODY_JOIN_MY_TEAM());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SOME_BODY_JOIN_MY_TEAM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 of TeamReflection's message list, which must stay in step with the order of that
      // descriptor's messages.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SOME_BODY_JOIN_MY_TEAM() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SOME_BODY_JOIN_MY_TEAM(obretix_wwS_SOME_BODY_JOIN_MY_TEAM other) : this() {
      // Clones the nested entry when one is present, so the copy shares no entry object; otherwise
      // the copy also holds null.
      PlayerMsg = other.playerMsg_ != null ? other.PlayerMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SOME_BODY_JOIN_MY_TEAM Clone() {
      return new obretix_wwS_SOME_BODY_JOIN_MY_TEAM(this);
    }

    /// <summary>Field number for the "playerMsg" field.</summary>
    public const int PlayerMsgFieldNumber = 1;
    /// <summary>
    /// Null by default, and the getter never creates an entry, so readers must check PlayerMsg for
    /// null.
    /// </summary>
    private global::Com.Message.obretix_wwTeamPlayerMsg playerMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwTeamPlayerMsg PlayerMsg {
      get { return playerMsg_; }
      set {
        // Accepts null, which drops the field from output. An assigned entry is stored by
        // reference, not copied.
        playerMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SOME_BODY_JOIN_MY_TEAM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SOME_BODY_JOIN_MY_TEAM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the entry's own field-by-field
      // Equals.
      if (!object.Equals(PlayerMsg, other.PlayerMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With no entry the hash stays 1. Otherwise it is 1 XORed with the entry's hash.
      if (playerMsg_ != null) hash ^= PlayerMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty but non-null entry is still written as tag 10 with length 0, and a receiver reads
      // it back as a present, empty entry.
      if (playerMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PlayerMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (playerMsg_ != null) {
        // One tag byte plus the nested size and its varint length prefix; an empty entry counts 1
        // + 1 + 0 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SOME_BODY_JOIN_MY_TEAM other) {
      if (other == null) {
        return;
      }
      if (other.playerMsg_ != null) {
        if (playerMsg_ == null) {
          playerMsg_ = new global::Com.Message.obretix_wwTeamPlayerMsg();
        }
        PlayerMsg.MergeFrom(other.PlayerMsg);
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
            // Later occurrences of tag 10 merge into the same entry instead of replacing it, so
            // split records combine into one entry.
            if (playerMsg_ == null) {
              playerMsg_ = new global::Com.Message.obretix_wwTeamPlayerMsg();
            }
            // ReadMessage reads the length prefix and stops the nested parse at that many bytes.
            input.ReadMessage(playerMsg_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// One team player entry, with field numbers 4, 6, 7, 8 and 9. The numbers, not the order of the
  /// properties, fix the bytes on the wire, so renumbering changes what peers read.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwTeamPlayerMsg : pb::IMessage<obretix_wwTeamPlayerMsg> {
    private static readonly pb::MessageParser<obretix_wwTeamPlayerMsg> _parser = new pb::MessageParser<obretix_wwTeamPlayerMsg>(() => new obretix_wwTeamPlayerMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwTeamPlayerMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 34 of TeamReflection's message list; the descriptor and these field numbers must
      // agree.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwTeamPlayerMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwTeamPlayerMsg(obretix_wwTeamPlayerMsg other) : this() {
      zzLevel_ = other.zzLevel_;
      teamID_ = other.teamID_;
      fighterID_ = other.fighterID_;
      state_ = other.state_;
      // The nested message is copied through its own Clone, and null stays null.
      obretix_wwBasePlayerMsg = other.basePlayerMsg_ != null ? other.obretix_wwBasePlayerMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwTeamPlayerMsg Clone() {
      return new obretix_wwTeamPlayerMsg(this);
    }

    /// <summary>Field number for the "zzLevel" field.</summary>
    public const int ZzLevelFieldNumber = 4;
    private int zzLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZzLevel {
      get { return zzLevel_; }
      set {
        zzLevel_ = value;
      }
    }

    /// <summary>Field number for the "teamID" field.</summary>
    public const int TeamIDFieldNumber = 6;
    private int teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>Field number for the "fighterID" field.</summary>
    public const int FighterIDFieldNumber = 7;
    private string fighterID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FighterID {
      get { return fighterID_; }
      set {
        fighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 8;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "basePlayerMsg" field.</summary>
    public const int obretix_wwBasePlayerMsgFieldNumber = 9;
    /// <summary>
    /// Null means the field is absent. The merge methods create the nested message on demand rather
    /// than the getter.
    /// </summary>
    private global::Com.Message.obretix_wwBasePlayerMsg basePlayerMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwBasePlayerMsg obretix_wwBasePlayerMsg {
      get { return basePlayerMsg_; }
      set {
        basePlayerMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwTeamPlayerMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwTeamPlayerMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ZzLevel != other.ZzLevel) return false;
      if (TeamID != other.TeamID) return false;
      if (FighterID != other.FighterID) return false;
      if (State != other.State) return false;
      // Delegates to the nested message's own Equals, and two nulls compare equal.
      if (!object.Equals(obretix_wwBasePlayerMsg, other.obretix_wwBasePlayerMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same scheme as the other messages: start at 1 and XOR in only the fields that differ from
      // their default.
      if (ZzLevel != 0) hash ^= ZzLevel.GetHashCode();
      if (TeamID != 0) hash ^= TeamID.GetHashCode();
      if (FighterID.Length != 0) hash ^= FighterID.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (basePlayerMsg_ != null) hash ^= obretix_wwBasePlayerMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ZzLevel != 0) {
        // 32 = (4 << 3) | 0, which marks field 4 as a varint. Tags 48 and 64 likewise mark fields
        // 6 and 8.
        output.WriteRawTag(32);
        output.WriteInt32(ZzLevel);
      }
      if (TeamID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TeamID);
      }
      if (FighterID.Length != 0) {
        // 58 = (7 << 3) | 2, which marks field 7 as a length-delimited string.
        output.WriteRawTag(58);
        output.WriteString(FighterID);
      }
      if (State != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(State);
      }
      if (basePlayerMsg_ != null) {
        // 74 = (9 << 3) | 2, so field 9 goes out as a length-prefixed nested message, even when
        // that message is empty.
        output.WriteRawTag(74);
        output.WriteMessage(obretix_wwBasePlayerMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ZzLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZzLevel);
      }
      if (TeamID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamID);
      }
      if (FighterID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FighterID);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (basePlayerMsg_ != null) {
        // Example: an empty nested message still counts 1 tag byte + 1 length byte = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(obretix_wwBasePlayerMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwTeamPlayerMsg other) {
      if (other == null) {
        return;
      }
      if (other.ZzLevel != 0) {
        ZzLevel = other.ZzLevel;
      }
      if (other.TeamID != 0) {
        TeamID = other.TeamID;
      }
      if (other.FighterID.Length != 0) {
        FighterID = other.FighterID;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.basePlayerMsg_ != null) {
        if (basePlayerMsg_ == null) {
          // Created empty so that the following MergeFrom fills it. Other's nested object is never
          // taken over by reference.
          basePlayerMsg_ = new global::Com.Message.obretix_wwBasePlayerMsg();
        }
        obretix_wwBasePlayerMsg.MergeFrom(other.obretix_wwBasePlayerMsg);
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
          case 32: {
            ZzLevel = input.ReadInt32();
            break;
          }
          case 48: {
            TeamID = input.ReadInt32();
            break;
          }
          case 58: {
            FighterID = input.ReadString();
            break;
          }
          case 64: {
            State = input.ReadInt32();
            break;
          }
          case 74: {
            // A repeated tag 74 merges into the existing nested message rather than replacing it.
            if (basePlayerMsg_ == null) {
              basePlayerMsg_ = new global::Com.Message.obretix_wwBasePlayerMsg();
            }
            // The nested message parses only the bytes its length prefix covers, then this loop
            // continues with the next tag.
            input.ReadMessage(basePlayerMsg_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
