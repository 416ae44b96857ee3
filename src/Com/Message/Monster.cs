/*
 * Defines six protobuf message classes for monster battle traffic: a revive notice wrapping one
 * nested monster data message, a death notice with two string IDs, a field-less request, a
 * response carrying a list of boss death-time entries, a drop notice with a drop list and an
 * IsMine int, and a request carrying repeated string IDs. Every class follows one pattern: a
 * static Parser builds a fresh instance that MergeFrom(CodedInputStream) fills tag by tag until
 * the input ends, and WriteTo and CalculateSize walk the same fields in the same order. Default
 * values are never written to the wire: empty strings, zero ints, null nested messages and empty
 * lists. When merging, these default values never overwrite existing data.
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
  /// 服务器发来的消息
  /// 3.1 怪物复活消息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwS_MONSTER_RELIVE : pb::IMessage<obretix_wwS_MONSTER_RELIVE> {
    /// <summary>
    /// One parser is shared by all callers, and its factory lambda makes a new empty instance for
    /// each parse, so no parse reuses field values left over from an earlier message.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_MONSTER_RELIVE> _parser = new pb::MessageParser<obretix_wwS_MONSTER_RELIVE>(() => new obretix_wwS_MONSTER_RELIVE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwS_MONSTER_RELIVE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 3 of BattleReflection's MessageTypes list is looked up on every get, so this index
      // and the order of that list have to agree for reflection and for the JSON text in ToString
      // to describe this class.
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage implementation forwards to the static Descriptor, so code holding
      // only an IMessage reference sees the same descriptor as code naming the type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MONSTER_RELIVE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MONSTER_RELIVE(obretix_wwS_MONSTER_RELIVE other) : this() {
      // The nested message is copied through its own Clone when present, so editing the copy's
      // nested data leaves the source untouched; a null field stays null instead of turning into
      // an empty instance.
      obretix_wwMonsterDataMsg = other.monsterDataMsg_ != null ? other.obretix_wwMonsterDataMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MONSTER_RELIVE Clone() {
      return new obretix_wwS_MONSTER_RELIVE(this);
    }

    /// <summary>Field number for the "obretix_wwMonsterDataMsg" field.</summary>
    public const int obretix_wwMonsterDataMsgFieldNumber = 1;
    /// <summary>
    /// Null here means field 1 is absent, which is why WriteTo, CalculateSize, GetHashCode and both
    /// MergeFrom overloads test this field for null rather than comparing against an empty
    /// instance.
    /// </summary>
    private obretix_wwMonsterDataMsg monsterDataMsg_;
    /// <summary>
    ///*
    /// 怪物复活消息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwMonsterDataMsg obretix_wwMonsterDataMsg {
      get { return monsterDataMsg_; }
      set {
        // Unlike the string setters in this document, this setter runs no null check, so assigning
        // null is how the nested field is cleared.
        monsterDataMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed Equals then
      // answers with false.
      return Equals(other as obretix_wwS_MONSTER_RELIVE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwS_MONSTER_RELIVE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal before calling the nested
      // Equals, so an absent nested message and a present but empty one compare unequal.
      if (!object.Equals(obretix_wwMonsterDataMsg, other.obretix_wwMonsterDataMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the nested hash only when the field is present, so an
      // instance with no nested message hashes to 1.
      int hash = 1;
      if (monsterDataMsg_ != null) hash ^= obretix_wwMonsterDataMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // The result is diagnostic JSON text for logs and debugging; it is not the binary wire form
      // that WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (monsterDataMsg_ != null) {
        // Tag 10 is field number 1 shifted left three bits plus wire type 2 (length-delimited): (1
        // << 3) | 2 = 10. WriteMessage then writes the nested body's length followed by the body
        // itself.
        output.WriteRawTag(10);
        output.WriteMessage(obretix_wwMonsterDataMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (monsterDataMsg_ != null) {
        // One byte covers tag 10, since any tag below 128 fits in a single varint byte, and
        // ComputeMessageSize adds the length prefix plus the nested body; a 5-byte nested body
        // gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(obretix_wwMonsterDataMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwS_MONSTER_RELIVE other) {
      if (other == null) {
        return;
      }
      // Merging is recursive: an existing nested instance is kept and merged field by field, and
      // one is created only when ours is missing; when other has no nested message, ours is left
      // as it was.
      if (other.monsterDataMsg_ != null) {
        if (monsterDataMsg_ == null) {
          monsterDataMsg_ = new obretix_wwMonsterDataMsg();
        }
        obretix_wwMonsterDataMsg.MergeFrom(other.obretix_wwMonsterDataMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is skipped and dropped, since the class keeps no store of
            // unknown fields, so parsing and then writing again loses such fields.
            input.SkipLastField();
            break;
          case 10: {
            if (monsterDataMsg_ == null) {
              monsterDataMsg_ = new obretix_wwMonsterDataMsg();
            }
            // ReadMessage merges into the existing instance, so if field 1 appears twice in one
            // stream the two payloads are combined rather than the second replacing the first.
            input.ReadMessage(monsterDataMsg_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The death notice holds two string IDs. Both start as empty strings and stay non-null, because
  /// each setter rejects null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwS_MONSTER_DEAD : pb::IMessage<obretix_wwS_MONSTER_DEAD> {
    private static readonly pb::MessageParser<obretix_wwS_MONSTER_DEAD> _parser = new pb::MessageParser<obretix_wwS_MONSTER_DEAD>(() => new obretix_wwS_MONSTER_DEAD());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwS_MONSTER_DEAD> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 4 of the same MessageTypes list, one past the revive notice.
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MONSTER_DEAD() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MONSTER_DEAD(obretix_wwS_MONSTER_DEAD other) : this() {
      // Strings are copied by reference, which is enough because C# strings are immutable, so the
      // copy can never see a later change through them.
      figherID_ = other.figherID_;
      killerID_ = other.killerID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MONSTER_DEAD Clone() {
      return new obretix_wwS_MONSTER_DEAD(this);
    }

    /// <summary>Field number for the "FigherID" field.</summary>
    public const int FigherIDFieldNumber = 1;
    /// <summary>
    /// Starting at the empty string, together with the null check in the setter, keeps FigherID
    /// from ever returning null, so Length can be read without a null test.
    /// </summary>
    private string figherID_ = "";
    /// <summary>
    ///被杀者
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string FigherID {
      get { return figherID_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; assigning the empty string is the
        // way to clear this field.
        figherID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "KillerID" field.</summary>
    public const int KillerIDFieldNumber = 2;
    private string killerID_ = "";
    /// <summary>
    ///杀死者
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string KillerID {
      get { return killerID_; }
      set {
        killerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_MONSTER_DEAD);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwS_MONSTER_DEAD other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The != operator on strings compares ordinally and character by character, so IDs differing
      // only in case are unequal.
      if (FigherID != other.FigherID) return false;
      if (KillerID != other.KillerID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are skipped so fields left at their default add nothing; with both IDs empty
      // the hash stays 1.
      if (FigherID.Length != 0) hash ^= FigherID.GetHashCode();
      if (KillerID.Length != 0) hash ^= KillerID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FigherID.Length != 0) {
        // Tag 10 marks field 1 as length-delimited, written as a length prefix followed by the
        // UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(FigherID);
      }
      if (KillerID.Length != 0) {
        // Tag 18 is (2 << 3) | 2, field 2 with the length-delimited wire type.
        output.WriteRawTag(18);
        output.WriteString(KillerID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (FigherID.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix; an ID of
        // "m12" costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FigherID);
      }
      if (KillerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(KillerID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwS_MONSTER_DEAD other) {
      if (other == null) {
        return;
      }
      // Only non-empty values are copied, so a merge can overwrite an ID but can never reset one
      // back to empty.
      if (other.FigherID.Length != 0) {
        FigherID = other.FigherID;
      }
      if (other.KillerID.Length != 0) {
        KillerID = other.KillerID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The property setter is used here, so if tag 10 appears more than once in the stream,
            // the last string read wins.
            FigherID = input.ReadString();
            break;
          }
          case 18: {
            KillerID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///*
  ///客户端发送到服务器的协议
  ///怪物复活时间相关的协议
  ///3.4 客户端向服务端获取玩家复活信息 和 3.5 服务端为玩家下发复活信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwC_MONSTER_DEAD_TIME : pb::IMessage<obretix_wwC_MONSTER_DEAD_TIME> {
    /// <summary>
    /// This class has no fields, so its instances all compare equal and hash to 1, and WriteTo
    /// emits zero bytes; only the message type carries meaning.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_MONSTER_DEAD_TIME> _parser = new pb::MessageParser<obretix_wwC_MONSTER_DEAD_TIME>(() => new obretix_wwC_MONSTER_DEAD_TIME());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwC_MONSTER_DEAD_TIME> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_MONSTER_DEAD_TIME() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_MONSTER_DEAD_TIME(obretix_wwC_MONSTER_DEAD_TIME other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_MONSTER_DEAD_TIME Clone() {
      return new obretix_wwC_MONSTER_DEAD_TIME(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_MONSTER_DEAD_TIME);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwC_MONSTER_DEAD_TIME other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Reaching this line means other is a distinct, non-null instance, and with no fields to
      // compare it counts as equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, so the serialized payload is empty, matching the 0 returned by
    /// CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwC_MONSTER_DEAD_TIME other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Every tag is skipped because no field is known, so even input that carries data parses
        // to an empty instance.
        input.SkipLastField();
      }
    }

  }

  /// <summary>
  /// The response carries a list of obretix_wwBossDeadTimeMsg entries; the list has no setter and
  /// is filled or cleared in place through BossDeadTimeList.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwS_MONSTER_DEAD_TIME : pb::IMessage<obretix_wwS_MONSTER_DEAD_TIME> {
    private static readonly pb::MessageParser<obretix_wwS_MONSTER_DEAD_TIME> _parser = new pb::MessageParser<obretix_wwS_MONSTER_DEAD_TIME>(() => new obretix_wwS_MONSTER_DEAD_TIME());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwS_MONSTER_DEAD_TIME> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MONSTER_DEAD_TIME() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MONSTER_DEAD_TIME(obretix_wwS_MONSTER_DEAD_TIME other) : this() {
      // Cloning the list gives the copy a list of its own, so adding to or removing from it does
      // not change the source's list.
      bossDeadTimeList_ = other.bossDeadTimeList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MONSTER_DEAD_TIME Clone() {
      return new obretix_wwS_MONSTER_DEAD_TIME(this);
    }

    /// <summary>Field number for the "bossDeadTimeList" field.</summary>
    public const int BossDeadTimeListFieldNumber = 1;
    /// <summary>
    /// This codec ties field 1, tag 10, to the element parser, and WriteTo, CalculateSize and
    /// AddEntriesFrom all use it, so encoding, sizing and decoding agree.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwBossDeadTimeMsg> _repeated_bossDeadTimeList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwBossDeadTimeMsg.Parser);
    /// <summary>
    /// The list is readonly and never null; an empty list is simply not written.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwBossDeadTimeMsg> bossDeadTimeList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwBossDeadTimeMsg>();
    /// <summary>
    ///返回监听的怪物或者玩家个人复活时间 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Message.obretix_wwBossDeadTimeMsg> BossDeadTimeList {
      get { return bossDeadTimeList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_MONSTER_DEAD_TIME);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwS_MONSTER_DEAD_TIME other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares count and elements in order, so the same entries in a
      // different order make the two messages unequal.
      if(!bossDeadTimeList_.Equals(other.bossDeadTimeList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= bossDeadTimeList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry goes out as its own tag-10 length-delimited record; an empty list writes
      // nothing.
      bossDeadTimeList_.WriteTo(output, _repeated_bossDeadTimeList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += bossDeadTimeList_.CalculateSize(_repeated_bossDeadTimeList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwS_MONSTER_DEAD_TIME other) {
      if (other == null) {
        return;
      }
      // Other's entries are appended after ours, with no matching or removal of duplicates; [A, B]
      // merged with [B] gives [A, B, B].
      bossDeadTimeList_.Add(other.bossDeadTimeList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence parses one entry and appends it, so wire order becomes list
            // order.
            bossDeadTimeList_.AddEntriesFrom(input, _repeated_bossDeadTimeList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///
  ///击杀怪物
  ///3.6 客户端请求怪物掉落,可能为物品也可能是装备（设定有概率，装备所占比例很小）；并且服务端会广播这个怪物在这张地图上死掉了
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwS_KILL_MONS_DROP : pb::IMessage<obretix_wwS_KILL_MONS_DROP> {
    /// <summary>
    /// The drop notice pairs a list of obretix_wwMonsterDropMsg entries with an int flag, parsed
    /// and written in field-number order.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_KILL_MONS_DROP> _parser = new pb::MessageParser<obretix_wwS_KILL_MONS_DROP>(() => new obretix_wwS_KILL_MONS_DROP());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwS_KILL_MONS_DROP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_KILL_MONS_DROP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_KILL_MONS_DROP(obretix_wwS_KILL_MONS_DROP other) : this() {
      // The drop list is cloned so that the two instances do not share a list, while the int is
      // copied by value.
      dropList_ = other.dropList_.Clone();
      isMine_ = other.isMine_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_KILL_MONS_DROP Clone() {
      return new obretix_wwS_KILL_MONS_DROP(this);
    }

    /// <summary>Field number for the "DropList" field.</summary>
    public const int DropListFieldNumber = 1;
    /// <summary>
    /// This codec ties field 1, tag 10, to the drop entry parser, and it is shared by encoding,
    /// sizing and decoding.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwMonsterDropMsg> _repeated_dropList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwMonsterDropMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwMonsterDropMsg> dropList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwMonsterDropMsg>();
    /// <summary>
    ///掉落物品或者装备
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Message.obretix_wwMonsterDropMsg> DropList {
      get { return dropList_; }
    }

    /// <summary>Field number for the "IsMine" field.</summary>
    public const int IsMineFieldNumber = 2;
    /// <summary>
    /// IsMine is an int rather than a bool; its default of 0 is never written, so 0 and an absent
    /// field look the same on the wire.
    /// </summary>
    private int isMine_;
    /// <summary>
    ///是否是自己以及自己小队的人击杀的
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int IsMine {
      get { return isMine_; }
      set {
        isMine_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_KILL_MONS_DROP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwS_KILL_MONS_DROP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!dropList_.Equals(other.dropList_)) return false;
      if (IsMine != other.IsMine) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= dropList_.GetHashCode();
      // IsMine joins the hash only when non-zero, which keeps default instances hashing like empty
      // ones.
      if (IsMine != 0) hash ^= IsMine.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The drop list is written before IsMine, in field-number order, and CalculateSize adds the
      // two parts in the same order.
      dropList_.WriteTo(output, _repeated_dropList_codec);
      if (IsMine != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 with the varint wire type, followed by the int's varint
        // bytes.
        output.WriteRawTag(16);
        output.WriteInt32(IsMine);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += dropList_.CalculateSize(_repeated_dropList_codec);
      if (IsMine != 0) {
        // ComputeInt32Size gives the varint length: small non-negative values take 1 byte, while
        // negative ones are sign-extended to 10 bytes. IsMine = 1 costs 2 bytes in all, and -1
        // costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsMine);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwS_KILL_MONS_DROP other) {
      if (other == null) {
        return;
      }
      dropList_.Add(other.dropList_);
      // The drop lists are concatenated, while IsMine is overwritten only by a non-zero value, so
      // a merge never resets it to 0.
      if (other.IsMine != 0) {
        IsMine = other.IsMine;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            dropList_.AddEntriesFrom(input, _repeated_dropList_codec);
            break;
          }
          case 16: {
            // If tag 16 appears more than once, the last value read wins.
            IsMine = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The request carries only a repeated list of string IDs, field 1, with no other data.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class obretix_wwC_FETCH_KILL_MONS_REWARD : pb::IMessage<obretix_wwC_FETCH_KILL_MONS_REWARD> {
    private static readonly pb::MessageParser<obretix_wwC_FETCH_KILL_MONS_REWARD> _parser = new pb::MessageParser<obretix_wwC_FETCH_KILL_MONS_REWARD>(() => new obretix_wwC_FETCH_KILL_MONS_REWARD());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<obretix_wwC_FETCH_KILL_MONS_REWARD> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_FETCH_KILL_MONS_REWARD() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_FETCH_KILL_MONS_REWARD(obretix_wwC_FETCH_KILL_MONS_REWARD other) : this() {
      // The copy gets its own list, while the string elements are shared, which is enough since
      // strings are immutable.
      id_ = other.id_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_FETCH_KILL_MONS_REWARD Clone() {
      return new obretix_wwC_FETCH_KILL_MONS_REWARD(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// ForString(10) writes each ID as its own length-delimited record under tag 10, because
    /// strings are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_id_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// The list has no setter and is never null; callers fill it through Id.
    /// </summary>
    private readonly pbc::RepeatedField<string> id_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> Id {
      get { return id_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_FETCH_KILL_MONS_REWARD);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwC_FETCH_KILL_MONS_REWARD other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, with ordinal string equality, so
      // reordered IDs make the messages unequal.
      if(!id_.Equals(other.id_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= id_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; ["a", "bc"] writes (1 + 1 + 1) + (1 + 1 + 2) = 7 bytes.
      id_.WriteTo(output, _repeated_id_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // The codec used here is the one WriteTo uses, so the size reported matches the bytes
      // written.
      size += id_.CalculateSize(_repeated_id_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwC_FETCH_KILL_MONS_REWARD other) {
      if (other == null) {
        return;
      }
      // Other's IDs are appended after ours, and duplicates are kept.
      id_.Add(other.id_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 appends one string, preserving wire order.
            id_.AddEntriesFrom(input, _repeated_id_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
