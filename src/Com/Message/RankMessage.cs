/*
 * Defines four protocol buffer message types for ranking entries; each pairs a shared base rank
 * sub-message (field 1) with one 32-bit integer (field 2): a realm ID, a battlefield ID, a player
 * level or a combat power value. Encoding goes through CalculateSize and WriteTo, which skip any
 * field still at its default, so a null sub-message or a zero integer adds no bytes. Decoding goes
 * through the shared static Parser or MergeFrom(CodedInputStream), which reads tags until the
 * input ends and fills the same private fields. Clone, Equals and GetHashCode all work over those
 * two backing fields, so a new field must be added to every one of these methods to stay
 * consistent.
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
  ///*
  /// 跨服战奥尼尔排行信息信息
  /// </summary>
  public sealed class obretix_wwRealmRankMsg : pb::IMessage<obretix_wwRealmRankMsg> {
    /// <summary>
    /// One parser per type, built from a factory that makes an empty instance; parsing merges the
    /// wire data into that fresh object, so unset fields keep their defaults (null sub-message,
    /// zero integer).
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwRealmRankMsg> _parser = new pb::MessageParser<obretix_wwRealmRankMsg>(() => new obretix_wwRealmRankMsg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwRealmRankMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwRealmRankMsg(obretix_wwRealmRankMsg other) : this() {
      // The sub-message is cloned rather than shared, so changing the copy's BaseMsg later leaves
      // the source untouched; a null source stays null.
      BaseMsg = other.baseMsg_ != null ? other.BaseMsg.Clone() : null;
      realmID_ = other.realmID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwRealmRankMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 is this type's position in the rank file descriptor's message list; the four
      // types here use 22 to 25 in declaration order, and an index that does not match would
      // return the wrong type's descriptor.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwRealmRankMsg Clone() {
      // Deep copy through the copy constructor above.
      return new obretix_wwRealmRankMsg(this);
    }

    /// <summary>Field number for the "baseMsg" field.</summary>
    public const int BaseMsgFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode all skip it, and the
    /// merge paths create it only when needed.
    /// </summary>
    private global::Com.Message.obretix_wwBaseRankMsg baseMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwBaseRankMsg BaseMsg {
      get { return baseMsg_; }
      set {
        baseMsg_ = value;
      }
    }

    /// <summary>Field number for the "realmID" field.</summary>
    public const int RealmIDFieldNumber = 2;
    /// <summary>
    /// Zero is the proto3 default, so a realm ID of 0 is never written and cannot be told apart
    /// from an unset one after a round trip.
    /// </summary>
    private int realmID_;
    /// <summary>
    /// /跨服ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RealmID {
      get { return realmID_; }
      set {
        realmID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or an object of another type becomes null through the cast, and the typed
      // overload then returns false.
      return Equals(other as obretix_wwRealmRankMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwRealmRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null sub-messages as equal and otherwise uses the sub-message's
      // own value comparison, so two separately built messages with the same contents compare
      // equal.
      if (!object.Equals(BaseMsg, other.BaseMsg)) return false;
      if (RealmID != other.RealmID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so it agrees with Equals: equal
      // messages hash alike. For example, with no sub-message and RealmID 5 the result is 1 ^ 5 =
      // 4, because an int hashes to its own value.
      int hash = 1;
      if (baseMsg_ != null) hash ^= BaseMsg.GetHashCode();
      if (RealmID != 0) hash ^= RealmID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives a JSON text of the message for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and each is written only when set.
      if (baseMsg_ != null) {
        // Tag 10 is (1 << 3) | 2: field 1 with wire type 2, length-delimited, which WriteMessage
        // follows with the sub-message's byte length and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(BaseMsg);
      }
      if (RealmID != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(RealmID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result must match exactly what WriteTo emits, because the length prefix of an
      // enclosing message is taken from it; every conditional here mirrors one in WriteTo.
      int size = 0;
      if (baseMsg_ != null) {
        // The 1 counts the single-byte tag; ComputeMessageSize adds the length prefix to the
        // sub-message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseMsg);
      }
      if (RealmID != 0) {
        // For example, RealmID 300 is a 2-byte varint, so this adds 1 + 2 = 3; a negative value is
        // encoded as a 10-byte varint and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RealmID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwRealmRankMsg other) {
      // Merging from null leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // The sub-message is merged field by field into the existing one rather than replaced, so
      // fields this side already holds survive unless the other side sets them.
      if (other.baseMsg_ != null) {
        if (baseMsg_ == null) {
          baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
        }
        BaseMsg.MergeFrom(other.BaseMsg);
      }
      // A zero in the other message counts as unset and cannot clear a non-zero value here.
      if (other.RealmID != 0) {
        RealmID = other.RealmID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; for a nested message the
      // end is the limit set by the enclosing length prefix.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with unknown field numbers are skipped, so data from a newer schema with extra
            // fields still parses.
            input.SkipLastField();
            break;
          // If field 1 appears more than once, each occurrence merges into the same sub-message
          // instead of replacing it.
          case 10: {
            if (baseMsg_ == null) {
              baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
            }
            input.ReadMessage(baseMsg_);
            break;
          }
          // A repeated field 2 overwrites the value, so the last occurrence wins.
          case 16: {
            RealmID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///*
  /// 战场排行信息信息
  /// </summary>
  public sealed class obretix_wwJctRankMsg : pb::IMessage<obretix_wwJctRankMsg> {
    /// <summary>
    /// Same layout and rules as obretix_wwRealmRankMsg, with a battlefield ID as field 2.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwJctRankMsg> _parser = new pb::MessageParser<obretix_wwJctRankMsg>(() => new obretix_wwJctRankMsg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwJctRankMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwJctRankMsg(obretix_wwJctRankMsg other) : this() {
      // As in the realm type, the base sub-message is deep-cloned and the battlefield ID copied by
      // value.
      BaseMsg = other.baseMsg_ != null ? other.BaseMsg.Clone() : null;
      jctID_ = other.jctID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwJctRankMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 23 in the rank descriptor's message list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwJctRankMsg Clone() {
      return new obretix_wwJctRankMsg(this);
    }

    /// <summary>Field number for the "baseMsg" field.</summary>
    public const int BaseMsgFieldNumber = 1;
    private global::Com.Message.obretix_wwBaseRankMsg baseMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwBaseRankMsg BaseMsg {
      get { return baseMsg_; }
      set {
        baseMsg_ = value;
      }
    }

    /// <summary>Field number for the "jctID" field.</summary>
    public const int JctIDFieldNumber = 2;
    private int jctID_;
    /// <summary>
    /// /战场ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JctID {
      get { return jctID_; }
      set {
        jctID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwJctRankMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwJctRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both the base sub-messages and the battlefield IDs match.
      if (!object.Equals(BaseMsg, other.BaseMsg)) return false;
      if (JctID != other.JctID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (baseMsg_ != null) hash ^= BaseMsg.GetHashCode();
      // A battlefield ID of 0 adds nothing to the hash, matching the rule that zero is unset.
      if (JctID != 0) hash ^= JctID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (baseMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BaseMsg);
      }
      if (JctID != 0) {
        // Same tag 16 as the other three types: field 2 as a varint, whichever integer it carries.
        output.WriteRawTag(16);
        output.WriteInt32(JctID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (baseMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseMsg);
      }
      // Size is counted only when WriteTo would write the field, so the two methods stay in step.
      if (JctID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JctID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwJctRankMsg other) {
      if (other == null) {
        return;
      }
      if (other.baseMsg_ != null) {
        if (baseMsg_ == null) {
          baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
        }
        BaseMsg.MergeFrom(other.BaseMsg);
      }
      if (other.JctID != 0) {
        // A zero battlefield ID in the source is not copied, so it cannot reset an ID already set
        // here.
        JctID = other.JctID;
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
          // Creates the sub-message only when the first field-1 tag arrives; later ones merge into
          // it.
          case 10: {
            if (baseMsg_ == null) {
              baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
            }
            input.ReadMessage(baseMsg_);
            break;
          }
          case 16: {
            // The last battlefield ID on the wire wins.
            JctID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///*
  /// 玩家等级排行信息信息
  /// </summary>
  public sealed class obretix_wwPlayerLevalRankMsg : pb::IMessage<obretix_wwPlayerLevalRankMsg> {
    /// <summary>
    /// Same layout and rules as obretix_wwRealmRankMsg, with the player level as field 2.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwPlayerLevalRankMsg> _parser = new pb::MessageParser<obretix_wwPlayerLevalRankMsg>(() => new obretix_wwPlayerLevalRankMsg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerLevalRankMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerLevalRankMsg(obretix_wwPlayerLevalRankMsg other) : this() {
      // The base sub-message is deep-cloned; the level is copied by value.
      BaseMsg = other.baseMsg_ != null ? other.BaseMsg.Clone() : null;
      playerLevel_ = other.playerLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwPlayerLevalRankMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 24 in the rank descriptor's message list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerLevalRankMsg Clone() {
      return new obretix_wwPlayerLevalRankMsg(this);
    }

    /// <summary>Field number for the "baseMsg" field.</summary>
    public const int BaseMsgFieldNumber = 1;
    private global::Com.Message.obretix_wwBaseRankMsg baseMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwBaseRankMsg BaseMsg {
      get { return baseMsg_; }
      set {
        baseMsg_ = value;
      }
    }

    /// <summary>Field number for the "playerLevel" field.</summary>
    public const int PlayerLevelFieldNumber = 2;
    private int playerLevel_;
    /// <summary>
    /// /玩家等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerLevel {
      get { return playerLevel_; }
      set {
        playerLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwPlayerLevalRankMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwPlayerLevalRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BaseMsg, other.BaseMsg)) return false;
      if (PlayerLevel != other.PlayerLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (baseMsg_ != null) hash ^= BaseMsg.GetHashCode();
      // A level of 0 leaves the hash unchanged, like any other default value.
      if (PlayerLevel != 0) hash ^= PlayerLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (baseMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BaseMsg);
      }
      if (PlayerLevel != 0) {
        // Written as a varint; small levels below 128 take one byte after the tag.
        output.WriteRawTag(16);
        output.WriteInt32(PlayerLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (baseMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseMsg);
      }
      if (PlayerLevel != 0) {
        // For example, level 50 adds 1 + 1 = 2 bytes, and level 200 adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwPlayerLevalRankMsg other) {
      if (other == null) {
        return;
      }
      if (other.baseMsg_ != null) {
        if (baseMsg_ == null) {
          baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
        }
        // Merges recursively into the existing base sub-message, creating it first if this side
        // had none.
        BaseMsg.MergeFrom(other.BaseMsg);
      }
      if (other.PlayerLevel != 0) {
        // Only a non-zero level from the source overwrites the level here.
        PlayerLevel = other.PlayerLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped so the remaining known fields are still read.
            input.SkipLastField();
            break;
          case 10: {
            if (baseMsg_ == null) {
              baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
            }
            input.ReadMessage(baseMsg_);
            break;
          }
          case 16: {
            // Each field-2 occurrence overwrites the level, so the last one wins.
            PlayerLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///*
  /// 战斗力排行信息
  /// </summary>
  public sealed class obretix_wwBattleValueRankMsg : pb::IMessage<obretix_wwBattleValueRankMsg> {
    /// <summary>
    /// Same layout and rules as obretix_wwRealmRankMsg, with combat power as field 2.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwBattleValueRankMsg> _parser = new pb::MessageParser<obretix_wwBattleValueRankMsg>(() => new obretix_wwBattleValueRankMsg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwBattleValueRankMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwBattleValueRankMsg(obretix_wwBattleValueRankMsg other) : this() {
      // The base sub-message is deep-cloned; the combat power is copied by value.
      BaseMsg = other.baseMsg_ != null ? other.BaseMsg.Clone() : null;
      battleValue_ = other.battleValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwBattleValueRankMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 25, the last of the four rank entry types here.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwBattleValueRankMsg Clone() {
      return new obretix_wwBattleValueRankMsg(this);
    }

    /// <summary>Field number for the "baseMsg" field.</summary>
    public const int BaseMsgFieldNumber = 1;
    private global::Com.Message.obretix_wwBaseRankMsg baseMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwBaseRankMsg BaseMsg {
      get { return baseMsg_; }
      set {
        baseMsg_ = value;
      }
    }

    /// <summary>Field number for the "battleValue" field.</summary>
    public const int BattleValueFieldNumber = 2;
    private int battleValue_;
    /// <summary>
    /// /战斗力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleValue {
      get { return battleValue_; }
      set {
        battleValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwBattleValueRankMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwBattleValueRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BaseMsg, other.BaseMsg)) return false;
      // Combat power is compared as an exact integer.
      if (BattleValue != other.BattleValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (baseMsg_ != null) hash ^= BaseMsg.GetHashCode();
      // For example, with no sub-message and combat power 12 the hash is 1 ^ 12 = 13.
      if (BattleValue != 0) hash ^= BattleValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (baseMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BaseMsg);
      }
      if (BattleValue != 0) {
        output.WriteRawTag(16);
        // Combat power is written with the int32 encoding, so a negative value would take 10
        // bytes.
        output.WriteInt32(BattleValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (baseMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseMsg);
      }
      if (BattleValue != 0) {
        // Combat power up to 16383 fits in a 2-byte varint, so this adds at most 3 bytes for such
        // values.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwBattleValueRankMsg other) {
      if (other == null) {
        return;
      }
      if (other.baseMsg_ != null) {
        if (baseMsg_ == null) {
          baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
        }
        BaseMsg.MergeFrom(other.BaseMsg);
      }
      if (other.BattleValue != 0) {
        // A zero combat power in the source is treated as unset and not copied.
        BattleValue = other.BattleValue;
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
            if (baseMsg_ == null) {
              baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
            }
            input.ReadMessage(baseMsg_);
            break;
          }
          case 16: {
            // The last combat power value on the wire is the one kept.
            BattleValue = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
