/*
 * A Protocol Buffers message with 25 fields: three strings, two nested messages, one 64-bit
 * integer and nineteen 32-bit integers, each tied to a fixed field number that sets its wire tag.
 * Data goes out through CalculateSize and WriteTo, which must agree field by field. Data comes in
 * through the static Parser or MergeFrom(CodedInputStream), which routes each decoded tag to a
 * property setter. Every field follows proto3 defaults: an empty string, a zero or a null counts
 * as unset, so it is not written, hashed or merged in. Clone copies the nested messages through
 * their own Clone, and Equals and GetHashCode defer to theirs.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>玩家数据</summary>
  public sealed class obretix_wwPlayerDataMsg : pb::IMessage<obretix_wwPlayerDataMsg> {
    /// <summary>
    /// One parser is shared by all callers. Its factory builds an empty instance, and the library
    /// parser then fills it through MergeFrom(CodedInputStream), so any field missing from the
    /// input keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwPlayerDataMsg> _parser = new pb::MessageParser<obretix_wwPlayerDataMsg>(() => new obretix_wwPlayerDataMsg());

    /// <summary>
    /// The attribute marks these members as non-user code, so with Just My Code enabled the
    /// debugger steps over them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwPlayerDataMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 27 in the file descriptor's list of message types. That position ties this
      // class to its schema definition, which descriptor-based code such as ToString relies on.
      get { return global::Com.Message.MapReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // This explicit interface implementation lets code that holds only an IMessage reach the
      // same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerDataMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerDataMsg(obretix_wwPlayerDataMsg other) : this() {
      fighterID_ = other.fighterID_;
      name_ = other.name_;
      posX_ = other.posX_;
      posY_ = other.posY_;
      hp_ = other.hp_;
      maxHp_ = other.maxHp_;
      camp_ = other.camp_;
      guildID_ = other.guildID_;
      playerID_ = other.playerID_;
      gender_ = other.gender_;
      career_ = other.career_;
      level_ = other.level_;
      teamID_ = other.teamID_;
      // The nested message is cloned rather than shared, so later edits to the copy's LeaderMsg do
      // not reach the source. A null source field stays null, because the property setter accepts
      // null.
      LeaderMsg = other.leaderMsg_ != null ? other.LeaderMsg.Clone() : null;
      // The same null-preserving clone applies to field 18. The condition tests the private field,
      // while the clone reads through the property, which returns that same field.
      obretix_wwPlayerFacadeMsg = other.playerFacadeMsg_ != null ? other.obretix_wwPlayerFacadeMsg.Clone() : null;
      mountState_ = other.mountState_;
      moveEndPosX_ = other.moveEndPosX_;
      moveEndPosY_ = other.moveEndPosY_;
      direction_ = other.direction_;
      guildName_ = other.guildName_;
      position_ = other.position_;
      vipEndTime_ = other.vipEndTime_;
      moveSpeed_ = other.moveSpeed_;
      chuanState_ = other.chuanState_;
      chuanAction_ = other.chuanAction_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerDataMsg Clone() {
      // Delegates to the copy constructor, so the result gets its own nested message instances but
      // shares the string values.
      return new obretix_wwPlayerDataMsg(this);
    }

    /// <summary>Field number for the "FighterID" field.</summary>
    public const int FighterIDFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null. The setter rejects null, so the Length checks in
    /// WriteTo, CalculateSize, GetHashCode and MergeFrom can read it without a null test.
    /// </summary>
    private string fighterID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FighterID {
      get { return fighterID_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
        // unchanged, so assigning an empty string is the only way to clear the field.
        fighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PosX" field.</summary>
    public const int PosXFieldNumber = 3;
    /// <summary>
    /// This is a plain int with no range check. Negative values are accepted, but as int32 varints
    /// each one costs ten bytes on the wire.
    /// </summary>
    private int posX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PosX {
      get { return posX_; }
      set {
        posX_ = value;
      }
    }

    /// <summary>Field number for the "PosY" field.</summary>
    public const int PosYFieldNumber = 4;
    private int posY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PosY {
      get { return posY_; }
      set {
        posY_ = value;
      }
    }

    /// <summary>Field number for the "Hp" field.</summary>
    public const int HpFieldNumber = 8;
    /// <summary>
    /// Field numbers jump from 4 to 8 here. Tags for numbers 5 to 7 that arrive from a peer fall
    /// into the default branch of MergeFrom(CodedInputStream) and are skipped.
    /// </summary>
    private int hp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    /// <summary>Field number for the "MaxHp" field.</summary>
    public const int MaxHpFieldNumber = 9;
    private int maxHp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxHp {
      get { return maxHp_; }
      set {
        maxHp_ = value;
      }
    }

    /// <summary>Field number for the "Camp" field.</summary>
    public const int CampFieldNumber = 10;
    private int camp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    /// <summary>Field number for the "GuildID" field.</summary>
    public const int GuildIDFieldNumber = 11;
    private int guildID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildID {
      get { return guildID_; }
      set {
        guildID_ = value;
      }
    }

    /// <summary>Field number for the "PlayerID" field.</summary>
    public const int PlayerIDFieldNumber = 12;
    private int playerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }

    /// <summary>Field number for the "Gender" field.</summary>
    public const int GenderFieldNumber = 13;
    private int gender_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    /// <summary>Field number for the "Career" field.</summary>
    public const int CareerFieldNumber = 14;
    private int career_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 15;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "TeamID" field.</summary>
    public const int TeamIDFieldNumber = 16;
    private int teamID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamID {
      get { return teamID_; }
      set {
        teamID_ = value;
      }
    }

    /// <summary>Field number for the "LeaderMsg" field.</summary>
    public const int LeaderMsgFieldNumber = 17;
    /// <summary>
    /// Null means absent. Unlike the scalar fields there is no default instance, so callers must
    /// null-check before reading through it.
    /// </summary>
    private global::Com.Message.obretix_wwTeamLeaderMsg leaderMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwTeamLeaderMsg LeaderMsg {
      get { return leaderMsg_; }
      set {
        leaderMsg_ = value;
      }
    }

    /// <summary>Field number for the "playerFacadeMsg" field.</summary>
    public const int obretix_wwPlayerFacadeMsgFieldNumber = 18;
    /// <summary>
    /// Holds field 18. Null means absent, and WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// skip it in that case.
    /// </summary>
    private global::Com.Message.obretix_wwPlayerFacadeMsg playerFacadeMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerFacadeMsg obretix_wwPlayerFacadeMsg {
      get { return playerFacadeMsg_; }
      set {
        playerFacadeMsg_ = value;
      }
    }

    /// <summary>Field number for the "MountState" field.</summary>
    public const int MountStateFieldNumber = 21;
    /// <summary>
    /// Field numbers jump from 18 to 21, so numbers 19 and 20 are unknown to this type and are
    /// skipped when read.
    /// </summary>
    private int mountState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MountState {
      get { return mountState_; }
      set {
        mountState_ = value;
      }
    }

    /// <summary>Field number for the "MoveEndPosX" field.</summary>
    public const int MoveEndPosXFieldNumber = 22;
    private int moveEndPosX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoveEndPosX {
      get { return moveEndPosX_; }
      set {
        moveEndPosX_ = value;
      }
    }

    /// <summary>Field number for the "MoveEndPosY" field.</summary>
    public const int MoveEndPosYFieldNumber = 23;
    private int moveEndPosY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoveEndPosY {
      get { return moveEndPosY_; }
      set {
        moveEndPosY_ = value;
      }
    }

    /// <summary>Field number for the "Direction" field.</summary>
    public const int DirectionFieldNumber = 24;
    private int direction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    /// <summary>Field number for the "GuildName" field.</summary>
    public const int GuildNameFieldNumber = 25;
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GuildName {
      get { return guildName_; }
      set {
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Position" field.</summary>
    public const int PositionFieldNumber = 26;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "VipEndTime" field.</summary>
    public const int VipEndTimeFieldNumber = 27;
    /// <summary>
    /// This is the only 64-bit field. It is written with WriteInt64, so its zero checks use the
    /// long literal 0L, and its varint can take up to ten bytes.
    /// </summary>
    private long vipEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long VipEndTime {
      get { return vipEndTime_; }
      set {
        vipEndTime_ = value;
      }
    }

    /// <summary>Field number for the "MoveSpeed" field.</summary>
    public const int MoveSpeedFieldNumber = 28;
    private int moveSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoveSpeed {
      get { return moveSpeed_; }
      set {
        moveSpeed_ = value;
      }
    }

    /// <summary>Field number for the "ChuanState" field.</summary>
    public const int ChuanStateFieldNumber = 29;
    private int chuanState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChuanState {
      get { return chuanState_; }
      set {
        chuanState_ = value;
      }
    }

    /// <summary>Field number for the "ChuanAction" field.</summary>
    public const int ChuanActionFieldNumber = 30;
    private int chuanAction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChuanAction {
      get { return chuanAction_; }
      set {
        chuanAction_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns an object of any other type into null, which the typed overload then
      // rejects, so comparing with a different type returns false.
      return Equals(other as obretix_wwPlayerDataMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwPlayerDataMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A same-reference comparison returns true before the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value with the != operator, which is ordinal. Fields are checked
      // in field-number order, and the first mismatch returns false.
      if (FighterID != other.FighterID) return false;
      if (Name != other.Name) return false;
      if (PosX != other.PosX) return false;
      if (PosY != other.PosY) return false;
      if (Hp != other.Hp) return false;
      if (MaxHp != other.MaxHp) return false;
      if (Camp != other.Camp) return false;
      if (GuildID != other.GuildID) return false;
      if (PlayerID != other.PlayerID) return false;
      if (Gender != other.Gender) return false;
      if (Career != other.Career) return false;
      if (Level != other.Level) return false;
      if (TeamID != other.TeamID) return false;
      // object.Equals returns true when both sides are null and false when only one is; otherwise
      // it defers to the nested message's own Equals.
      if (!object.Equals(LeaderMsg, other.LeaderMsg)) return false;
      if (!object.Equals(obretix_wwPlayerFacadeMsg, other.obretix_wwPlayerFacadeMsg)) return false;
      if (MountState != other.MountState) return false;
      if (MoveEndPosX != other.MoveEndPosX) return false;
      if (MoveEndPosY != other.MoveEndPosY) return false;
      if (Direction != other.Direction) return false;
      if (GuildName != other.GuildName) return false;
      if (Position != other.Position) return false;
      if (VipEndTime != other.VipEndTime) return false;
      if (MoveSpeed != other.MoveSpeed) return false;
      if (ChuanState != other.ChuanState) return false;
      if (ChuanAction != other.ChuanAction) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is seeded with 1 and combined by XOR. Default-valued fields are skipped, which
      // keeps it consistent with Equals because two equal messages skip the same fields. XOR
      // ignores order, so PosX=1, PosY=2 and PosX=2, PosY=1 give the same hash.
      int hash = 1;
      if (FighterID.Length != 0) hash ^= FighterID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (PosX != 0) hash ^= PosX.GetHashCode();
      if (PosY != 0) hash ^= PosY.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (MaxHp != 0) hash ^= MaxHp.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (GuildID != 0) hash ^= GuildID.GetHashCode();
      if (PlayerID != 0) hash ^= PlayerID.GetHashCode();
      if (Gender != 0) hash ^= Gender.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (TeamID != 0) hash ^= TeamID.GetHashCode();
      // A nested message adds its own hash only when present; an absent one leaves the running
      // value untouched.
      if (leaderMsg_ != null) hash ^= LeaderMsg.GetHashCode();
      if (playerFacadeMsg_ != null) hash ^= obretix_wwPlayerFacadeMsg.GetHashCode();
      if (MountState != 0) hash ^= MountState.GetHashCode();
      if (MoveEndPosX != 0) hash ^= MoveEndPosX.GetHashCode();
      if (MoveEndPosY != 0) hash ^= MoveEndPosY.GetHashCode();
      if (Direction != 0) hash ^= Direction.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (VipEndTime != 0L) hash ^= VipEndTime.GetHashCode();
      if (MoveSpeed != 0) hash ^= MoveSpeed.GetHashCode();
      if (ChuanState != 0) hash ^= ChuanState.GetHashCode();
      if (ChuanAction != 0) hash ^= ChuanAction.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, which reads the
      // field layout from the Descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the set fields in ascending field-number order, each as a raw tag followed by its
    /// value. A tag is the field number shifted left by three, with the wire type in the low three
    /// bits. Unset fields are omitted, so a fresh instance writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each condition here matches the one in CalculateSize. Adding a field means editing
      // WriteTo, CalculateSize, both MergeFrom overloads, Equals, GetHashCode and the copy
      // constructor together.
      if (FighterID.Length != 0) {
        // Tag 10 is field 1 times eight plus wire type 2 (length-delimited). WriteString then
        // writes the byte length followed by the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(FighterID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (PosX != 0) {
        // Tag 24 is field 3 times eight plus wire type 0 (varint).
        output.WriteRawTag(24);
        output.WriteInt32(PosX);
      }
      if (PosY != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PosY);
      }
      if (Hp != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Hp);
      }
      if (MaxHp != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MaxHp);
      }
      if (Camp != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Camp);
      }
      if (GuildID != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(GuildID);
      }
      if (PlayerID != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(PlayerID);
      }
      if (Gender != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Gender);
      }
      if (Career != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Career);
      }
      if (Level != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Level);
      }
      if (TeamID != 0) {
        // Field 16 times eight is 128, which no longer fits in seven bits, so the tag needs two
        // varint bytes. The first is 128: the continuation bit set and the low seven bits zero.
        // The second is 1, carrying the next seven bits.
        output.WriteRawTag(128, 1);
        output.WriteInt32(TeamID);
      }
      if (leaderMsg_ != null) {
        // Tag 138 is field 17 times eight (136) plus wire type 2. WriteMessage prefixes the nested
        // message with its length.
        output.WriteRawTag(138, 1);
        output.WriteMessage(LeaderMsg);
      }
      if (playerFacadeMsg_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(obretix_wwPlayerFacadeMsg);
      }
      if (MountState != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(MountState);
      }
      if (MoveEndPosX != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(MoveEndPosX);
      }
      if (MoveEndPosY != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(MoveEndPosY);
      }
      if (Direction != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(Direction);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(GuildName);
      }
      if (Position != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(Position);
      }
      if (VipEndTime != 0L) {
        output.WriteRawTag(216, 1);
        // Written as a signed int64 varint. The matching case in MergeFrom reads it back with
        // ReadInt64, and the two must stay paired.
        output.WriteInt64(VipEndTime);
      }
      if (MoveSpeed != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(MoveSpeed);
      }
      if (ChuanState != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(ChuanState);
      }
      if (ChuanAction != 0) {
        // Tag 240 is field 30 times eight; its varint form is 240 then 1.
        output.WriteRawTag(240, 1);
        output.WriteInt32(ChuanAction);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FighterID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FighterID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (PosX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
      }
      if (PosY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
      }
      if (Hp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (MaxHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxHp);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (GuildID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildID);
      }
      if (PlayerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerID);
      }
      if (Gender != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gender);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (TeamID != 0) {
        // From here on each tag takes two bytes, matching the two-byte raw tags in WriteTo. A
        // wrong width would make the reported size disagree with the bytes actually written.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TeamID);
      }
      if (leaderMsg_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested message's own size.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LeaderMsg);
      }
      if (playerFacadeMsg_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(obretix_wwPlayerFacadeMsg);
      }
      if (MountState != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MountState);
      }
      if (MoveEndPosX != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MoveEndPosX);
      }
      if (MoveEndPosY != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MoveEndPosY);
      }
      if (Direction != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Direction);
      }
      if (GuildName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (Position != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (VipEndTime != 0L) {
        // Sized as int64 to match WriteInt64 in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(VipEndTime);
      }
      if (MoveSpeed != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MoveSpeed);
      }
      if (ChuanState != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ChuanState);
      }
      if (ChuanAction != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ChuanAction);
      }
      // Returns 0 for a fresh instance, matching the empty output of WriteTo.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwPlayerDataMsg other) {
      if (other == null) {
        return;
      }
      if (other.FighterID.Length != 0) {
        FighterID = other.FighterID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.PosX != 0) {
        PosX = other.PosX;
      }
      if (other.PosY != 0) {
        PosY = other.PosY;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.MaxHp != 0) {
        MaxHp = other.MaxHp;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.GuildID != 0) {
        GuildID = other.GuildID;
      }
      if (other.PlayerID != 0) {
        PlayerID = other.PlayerID;
      }
      if (other.Gender != 0) {
        Gender = other.Gender;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.TeamID != 0) {
        TeamID = other.TeamID;
      }
      // Nested messages merge recursively instead of being replaced. A missing one is created
      // empty first and other's fields are then folded in, so fields set only on this side
      // survive.
      if (other.leaderMsg_ != null) {
        if (leaderMsg_ == null) {
          leaderMsg_ = new global::Com.Message.obretix_wwTeamLeaderMsg();
        }
        // MergeFrom is called through the property, which now returns either the instance just
        // created or the existing one.
        LeaderMsg.MergeFrom(other.LeaderMsg);
      }
      if (other.playerFacadeMsg_ != null) {
        if (playerFacadeMsg_ == null) {
          playerFacadeMsg_ = new global::Com.Message.obretix_wwPlayerFacadeMsg();
        }
        obretix_wwPlayerFacadeMsg.MergeFrom(other.obretix_wwPlayerFacadeMsg);
      }
      if (other.MountState != 0) {
        MountState = other.MountState;
      }
      if (other.MoveEndPosX != 0) {
        MoveEndPosX = other.MoveEndPosX;
      }
      if (other.MoveEndPosY != 0) {
        MoveEndPosY = other.MoveEndPosY;
      }
      if (other.Direction != 0) {
        Direction = other.Direction;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.VipEndTime != 0L) {
        VipEndTime = other.VipEndTime;
      }
      if (other.MoveSpeed != 0) {
        MoveSpeed = other.MoveSpeed;
      }
      if (other.ChuanState != 0) {
        ChuanState = other.ChuanState;
      }
      if (other.ChuanAction != 0) {
        ChuanAction = other.ChuanAction;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown field numbers, and known numbers with an unexpected wire type, are skipped
            // rather than stored, so writing this instance back out drops them.
            input.SkipLastField();
            break;
          case 10: {
            // The decoded string goes through the property setter, so it passes the same null
            // check as any other caller.
            FighterID = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            PosX = input.ReadInt32();
            break;
          }
          case 32: {
            PosY = input.ReadInt32();
            break;
          }
          case 64: {
            Hp = input.ReadInt32();
            break;
          }
          case 72: {
            MaxHp = input.ReadInt32();
            break;
          }
          case 80: {
            Camp = input.ReadInt32();
            break;
          }
          case 88: {
            GuildID = input.ReadInt32();
            break;
          }
          case 96: {
            PlayerID = input.ReadInt32();
            break;
          }
          case 104: {
            Gender = input.ReadInt32();
            break;
          }
          case 112: {
            Career = input.ReadInt32();
            break;
          }
          case 120: {
            Level = input.ReadInt32();
            break;
          }
          // The switch sees the decoded varint tag value, so the two bytes 128, 1 written by
          // WriteTo arrive here as 128 (0 + 1 × 128).
          case 128: {
            TeamID = input.ReadInt32();
            break;
          }
          case 138: {
            // The nested message is created only on first sight; later occurrences of tag 138
            // merge into the same instance instead of replacing it.
            if (leaderMsg_ == null) {
              leaderMsg_ = new global::Com.Message.obretix_wwTeamLeaderMsg();
            }
            input.ReadMessage(leaderMsg_);
            break;
          }
          case 146: {
            // Same create-once-then-merge handling for field 18, tag 146, which is 18 times eight
            // plus wire type 2.
            if (playerFacadeMsg_ == null) {
              playerFacadeMsg_ = new global::Com.Message.obretix_wwPlayerFacadeMsg();
            }
            input.ReadMessage(playerFacadeMsg_);
            break;
          }
          case 168: {
            MountState = input.ReadInt32();
            break;
          }
          case 176: {
            MoveEndPosX = input.ReadInt32();
            break;
          }
          case 184: {
            MoveEndPosY = input.ReadInt32();
            break;
          }
          case 192: {
            Direction = input.ReadInt32();
            break;
          }
          case 202: {
            GuildName = input.ReadString();
            break;
          }
          case 208: {
            Position = input.ReadInt32();
            break;
          }
          case 216: {
            // Read back with ReadInt64 to match the 64-bit writer in WriteTo.
            VipEndTime = input.ReadInt64();
            break;
          }
          case 224: {
            MoveSpeed = input.ReadInt32();
            break;
          }
          case 232: {
            ChuanState = input.ReadInt32();
            break;
          }
          case 240: {
            ChuanAction = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
