// Messages of proto/guild.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in GuildReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Combines a guild message, a repeated member list, one single member message and five scalars,
  /// under field numbers 1, 2 and 4 to 9. Number 3 is not declared, so a record carrying it is
  /// skipped when parsing and never written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GUILD_GET_INFO : pb::IMessage<obretix_wwS_GUILD_GET_INFO> {
    /// <summary>
    /// Parser creates an empty instance through this factory and fills it with
    /// MergeFrom(CodedInputStream). Parsing therefore starts from null nested messages, an empty
    /// list and zero scalars.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GUILD_GET_INFO> _parser = new pb::MessageParser<obretix_wwS_GUILD_GET_INFO>(() => new obretix_wwS_GUILD_GET_INFO());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GUILD_GET_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in GuildReflection's message list must be this message's own descriptor, which
      // ToString uses to format the fields.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_INFO() {
    }

    /// <summary>
    /// Both nested messages are cloned, and a null stays null. The member list is deep-cloned entry
    /// by entry, so the copy shares no mutable message with other. The ints and the immutable name
    /// are copied directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_INFO(obretix_wwS_GUILD_GET_INFO other) : this() {
      Guild = other.guild_ != null ? other.Guild.Clone() : null;
      guildPlayerList_ = other.guildPlayerList_.Clone();
      size_ = other.size_;
      PlayerMsg = other.playerMsg_ != null ? other.PlayerMsg.Clone() : null;
      costMoney_ = other.costMoney_;
      matchesLevel_ = other.matchesLevel_;
      matchesPoint_ = other.matchesPoint_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_INFO Clone() {
      return new obretix_wwS_GUILD_GET_INFO(this);
    }

    /// <summary>Field number for the "guild" field.</summary>
    public const int GuildFieldNumber = 1;
    /// <summary>
    /// Null means the guild is absent. Every method checks guild_ before using it, and merging or
    /// parsing allocates it only when guild data actually arrives.
    /// </summary>
    private global::Com.Message.obretix_wwGuildMsg guild_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwGuildMsg Guild {
      get { return guild_; }
      set {
        guild_ = value;
      }
    }

    /// <summary>Field number for the "guildPlayerList" field.</summary>
    public const int GuildPlayerListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, meaning field 2, length-delimited. The member-list response
    /// further down stores the same element type with tag 10, because its list sits at field 1.
    /// Each codec must follow the field number of its own message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwGuildPlayerMsg> _repeated_guildPlayerList_codec
      = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwGuildPlayerMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwGuildPlayerMsg> guildPlayerList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwGuildPlayerMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwGuildPlayerMsg> GuildPlayerList {
      get { return guildPlayerList_; }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 4;
    /// <summary>
    /// Field 4 turns into tag (4 &lt;&lt; 3) | 0 = 32 in WriteTo and MergeFrom. Renumbering it
    /// means changing this constant and both tags together.
    /// </summary>
    private int size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    /// <summary>Field number for the "playerMsg" field.</summary>
    public const int PlayerMsgFieldNumber = 5;
    /// <summary>
    /// Uses the same element type as the list entries but is a separate singular field. Null means
    /// absent, and it is merged rather than replaced when a second record arrives.
    /// </summary>
    private global::Com.Message.obretix_wwGuildPlayerMsg playerMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwGuildPlayerMsg PlayerMsg {
      get { return playerMsg_; }
      set {
        playerMsg_ = value;
      }
    }

    /// <summary>Field number for the "costMoney" field.</summary>
    public const int CostMoneyFieldNumber = 6;
    private int costMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostMoney {
      get { return costMoney_; }
      set {
        costMoney_ = value;
      }
    }

    /// <summary>Field number for the "matchesLevel" field.</summary>
    public const int MatchesLevelFieldNumber = 7;
    private int matchesLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MatchesLevel {
      get { return matchesLevel_; }
      set {
        matchesLevel_ = value;
      }
    }

    /// <summary>Field number for the "matchesPoint" field.</summary>
    public const int MatchesPointFieldNumber = 8;
    private int matchesPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MatchesPoint {
      get { return matchesPoint_; }
      set {
        matchesPoint_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 9;
    /// <summary>
    /// The setter rejects null with ArgumentNullException, so Name is always a string and its
    /// Length can be tested directly.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GUILD_GET_INFO);
    }

    /// <summary>
    /// A null argument gives false. The nested messages are compared with object.Equals, so two
    /// nulls are equal but a null and an empty message are not. The list is compared element by
    /// element in order, and the scalars and name by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GUILD_GET_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Guild, other.Guild)) return false;
      if(!guildPlayerList_.Equals(other.guildPlayerList_)) return false;
      if (Size != other.Size) return false;
      if (!object.Equals(PlayerMsg, other.PlayerMsg)) return false;
      if (CostMoney != other.CostMoney) return false;
      if (MatchesLevel != other.MatchesLevel) return false;
      if (MatchesPoint != other.MatchesPoint) return false;
      if (Name != other.Name) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of the non-default fields into a seed of 1. The member list is mixed in
    /// unconditionally, while null messages, zeros and an empty name are left out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (guild_ != null) hash ^= Guild.GetHashCode();
      hash ^= guildPlayerList_.GetHashCode();
      if (Size != 0) hash ^= Size.GetHashCode();
      if (playerMsg_ != null) hash ^= PlayerMsg.GetHashCode();
      if (CostMoney != 0) hash ^= CostMoney.GetHashCode();
      if (MatchesLevel != 0) hash ^= MatchesLevel.GetHashCode();
      if (MatchesPoint != 0) hash ^= MatchesPoint.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order and omits defaults. The member list writes one tag-18 record
    /// per entry, so an empty list emits nothing. Name uses tag (9 &lt;&lt; 3) | 2 = 74, and a zero
    /// CostMoney reads back as 0 because it was never written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (guild_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Guild);
      }
      guildPlayerList_.WriteTo(output, _repeated_guildPlayerList_codec);
      if (Size != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Size);
      }
      if (playerMsg_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(PlayerMsg);
      }
      if (CostMoney != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CostMoney);
      }
      if (MatchesLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MatchesLevel);
      }
      if (MatchesPoint != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MatchesPoint);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Name);
      }
    }

    /// <summary>
    /// Mirrors WriteTo byte for byte. Every tag is below 128, so each present field costs one tag
    /// byte plus its payload. For example, Size = 300 costs 1 + 2 = 3 bytes, because 300 needs a
    /// two-byte varint. The list's CalculateSize already includes one tag per entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (guild_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Guild);
      }
      size += guildPlayerList_.CalculateSize(_repeated_guildPlayerList_codec);
      if (Size != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      if (playerMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerMsg);
      }
      if (CostMoney != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostMoney);
      }
      if (MatchesLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MatchesLevel);
      }
      if (MatchesPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MatchesPoint);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    /// <summary>
    /// Nested messages merge recursively into instances created when missing, and list entries are
    /// appended after the existing ones. Scalars and the name are copied only when non-zero or
    /// non-empty, so merging never clears a value. A null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GUILD_GET_INFO other) {
      if (other == null) {
        return;
      }
      if (other.guild_ != null) {
        if (guild_ == null) {
          guild_ = new global::Com.Message.obretix_wwGuildMsg();
        }
        Guild.MergeFrom(other.Guild);
      }
      guildPlayerList_.Add(other.guildPlayerList_);
      if (other.Size != 0) {
        Size = other.Size;
      }
      if (other.playerMsg_ != null) {
        if (playerMsg_ == null) {
          playerMsg_ = new global::Com.Message.obretix_wwGuildPlayerMsg();
        }
        PlayerMsg.MergeFrom(other.PlayerMsg);
      }
      if (other.CostMoney != 0) {
        CostMoney = other.CostMoney;
      }
      if (other.MatchesLevel != 0) {
        MatchesLevel = other.MatchesLevel;
      }
      if (other.MatchesPoint != 0) {
        MatchesPoint = other.MatchesPoint;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0. Tags 10 and 42 merge into the nested message already set, so
    /// repeated records combine rather than replace. Tag 18 appends one member, and the scalar tags
    /// overwrite. Anything else, field 3 included, is skipped and lost.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (guild_ == null) {
              guild_ = new global::Com.Message.obretix_wwGuildMsg();
            }
            input.ReadMessage(guild_);
            break;
          }
          case 18: {
            guildPlayerList_.AddEntriesFrom(input, _repeated_guildPlayerList_codec);
            break;
          }
          case 32: {
            Size = input.ReadInt32();
            break;
          }
          case 42: {
            if (playerMsg_ == null) {
              playerMsg_ = new global::Com.Message.obretix_wwGuildPlayerMsg();
            }
            input.ReadMessage(playerMsg_);
            break;
          }
          case 48: {
            CostMoney = input.ReadInt32();
            break;
          }
          case 56: {
            MatchesLevel = input.ReadInt32();
            break;
          }
          case 64: {
            MatchesPoint = input.ReadInt32();
            break;
          }
          case 74: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Pairs a repeated guild list at field 1 with a count at field 3; field 2 is not declared. Size
  /// is carried as its own value, and nothing here ties it to GuildList.Count.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GUILD_GET_GUILD_LIST : pb::IMessage<obretix_wwS_GUILD_GET_GUILD_LIST> {
    private static readonly pb::MessageParser<obretix_wwS_GUILD_GET_GUILD_LIST> _parser = new pb::MessageParser<obretix_wwS_GUILD_GET_GUILD_LIST>(() => new obretix_wwS_GUILD_GET_GUILD_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GUILD_GET_GUILD_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in GuildReflection's message list must be this message's descriptor, since
      // ToString formats through it.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_GUILD_LIST() {
    }

    /// <summary>
    /// The guild list is deep-cloned, so the copy's guild messages are independent of other's. Size
    /// is copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_GUILD_LIST(obretix_wwS_GUILD_GET_GUILD_LIST other) : this() {
      guildList_ = other.guildList_.Clone();
      size_ = other.size_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_GUILD_LIST Clone() {
      return new obretix_wwS_GUILD_GET_GUILD_LIST(this);
    }

    /// <summary>Field number for the "guildList" field.</summary>
    public const int GuildListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, one length-delimited record per guild.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwGuildMsg> _repeated_guildList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwGuildMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwGuildMsg> guildList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwGuildMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwGuildMsg> GuildList {
      get { return guildList_; }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 3;
    /// <summary>
    /// Field 3 produces tag (3 &lt;&lt; 3) | 0 = 24 in WriteTo and MergeFrom, and the two must
    /// change together.
    /// </summary>
    private int size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GUILD_GET_GUILD_LIST);
    }

    /// <summary>
    /// A null argument gives false. The lists are compared in order, so the same guilds in another
    /// order count as different.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GUILD_GET_GUILD_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!guildList_.Equals(other.guildList_)) return false;
      if (Size != other.Size) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= guildList_.GetHashCode();
      if (Size != 0) hash ^= Size.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes every guild first, then Size only when non-zero. A count of 0 is omitted and reads
    /// back as 0 anyway.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      guildList_.WriteTo(output, _repeated_guildList_codec);
      if (Size != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Size);
      }
    }

    /// <summary>
    /// Each guild costs its tag byte, length varint and body through the list codec. A non-zero
    /// Size adds 1 tag byte plus its varint, for example 2 bytes for Size = 20.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += guildList_.CalculateSize(_repeated_guildList_codec);
      if (Size != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      return size;
    }

    /// <summary>
    /// Appends other's guilds to the current list. Size is replaced only by a non-zero value, so
    /// merging an empty response keeps the old count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GUILD_GET_GUILD_LIST other) {
      if (other == null) {
        return;
      }
      guildList_.Add(other.guildList_);
      if (other.Size != 0) {
        Size = other.Size;
      }
    }

    /// <summary>
    /// Each tag-10 record adds one guild, and a repeated tag 24 keeps the last count read. Unknown
    /// tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            guildList_.AddEntriesFrom(input, _repeated_guildList_codec);
            break;
          }
          case 24: {
            Size = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Has the same shape as the guild-list response but holds member messages. The list sits at
  /// field 1 with tag 10, the count at field 3 with tag 24, and field 2 is not declared. Size is
  /// not derived from the list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GUILD_GET_MEMEBER_LIST : pb::IMessage<obretix_wwS_GUILD_GET_MEMEBER_LIST> {
    private static readonly pb::MessageParser<obretix_wwS_GUILD_GET_MEMEBER_LIST> _parser = new pb::MessageParser<obretix_wwS_GUILD_GET_MEMEBER_LIST>(() => new obretix_wwS_GUILD_GET_MEMEBER_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GUILD_GET_MEMEBER_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in GuildReflection's message list must be this message's descriptor.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_MEMEBER_LIST() {
    }

    /// <summary>
    /// The member list is deep-cloned entry by entry, so the copy can be edited without touching
    /// other's members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_MEMEBER_LIST(obretix_wwS_GUILD_GET_MEMEBER_LIST other) : this() {
      guildPlayerList_ = other.guildPlayerList_.Clone();
      size_ = other.size_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_MEMEBER_LIST Clone() {
      return new obretix_wwS_GUILD_GET_MEMEBER_LIST(this);
    }

    /// <summary>Field number for the "guildPlayerList" field.</summary>
    public const int GuildPlayerListFieldNumber = 1;
    /// <summary>
    /// Tag 10 here, compared with 18 in the guild-info message for the same element type. The tag
    /// follows this message's field number 1, not the element type.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwGuildPlayerMsg> _repeated_guildPlayerList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwGuildPlayerMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwGuildPlayerMsg> guildPlayerList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwGuildPlayerMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwGuildPlayerMsg> GuildPlayerList {
      get { return guildPlayerList_; }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 3;
    private int size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GUILD_GET_MEMEBER_LIST);
    }

    /// <summary>
    /// A null argument gives false. The member lists must match in length, order and content, and
    /// the counts must be equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GUILD_GET_MEMEBER_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!guildPlayerList_.Equals(other.guildPlayerList_)) return false;
      if (Size != other.Size) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= guildPlayerList_.GetHashCode();
      if (Size != 0) hash ^= Size.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the list records, then the count with tag 24 only when non-zero. An empty list with
    /// Size 0 serialises to nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      guildPlayerList_.WriteTo(output, _repeated_guildPlayerList_codec);
      if (Size != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Size);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += guildPlayerList_.CalculateSize(_repeated_guildPlayerList_codec);
      if (Size != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      return size;
    }

    /// <summary>
    /// Members from other are appended, not deduplicated, so merging the same response twice
    /// doubles the list. Size changes only for a non-zero value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GUILD_GET_MEMEBER_LIST other) {
      if (other == null) {
        return;
      }
      guildPlayerList_.Add(other.guildPlayerList_);
      if (other.Size != 0) {
        Size = other.Size;
      }
    }

    /// <summary>
    /// Each tag-10 record appends one member. Tag 24 sets Size, and the last one read wins. Other
    /// tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            guildPlayerList_.AddEntriesFrom(input, _repeated_guildPlayerList_codec);
            break;
          }
          case 24: {
            Size = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds an application list at field 1 (tag 10) and a count at field 2 with tag (2 &lt;&lt; 3) |
  /// 0 = 16. This differs from the two list responses above, where the count sits at field 3 with
  /// tag 24. Code copied between them must keep each message's own tags.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GUILD_GET_APP_LIST : pb::IMessage<obretix_wwS_GUILD_GET_APP_LIST> {
    private static readonly pb::MessageParser<obretix_wwS_GUILD_GET_APP_LIST> _parser = new pb::MessageParser<obretix_wwS_GUILD_GET_APP_LIST>(() => new obretix_wwS_GUILD_GET_APP_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GUILD_GET_APP_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in GuildReflection's message list must be this message's descriptor.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_APP_LIST() {
    }

    /// <summary>
    /// The application list is deep-cloned, so the copy's entries are independent of other's. Size
    /// is copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_APP_LIST(obretix_wwS_GUILD_GET_APP_LIST other) : this() {
      appInvMsgList_ = other.appInvMsgList_.Clone();
      size_ = other.size_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_GET_APP_LIST Clone() {
      return new obretix_wwS_GUILD_GET_APP_LIST(this);
    }

    /// <summary>Field number for the "appInvMsgList" field.</summary>
    public const int AppInvMsgListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwGuildPlayerAppInvMsg> _repeated_appInvMsgList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwGuildPlayerAppInvMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwGuildPlayerAppInvMsg> appInvMsgList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwGuildPlayerAppInvMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwGuildPlayerAppInvMsg> AppInvMsgList {
      get { return appInvMsgList_; }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 2;
    private int size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GUILD_GET_APP_LIST);
    }

    /// <summary>
    /// A null argument gives false. The entries are compared in order, then Size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GUILD_GET_APP_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!appInvMsgList_.Equals(other.appInvMsgList_)) return false;
      if (Size != other.Size) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= appInvMsgList_.GetHashCode();
      if (Size != 0) hash ^= Size.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes one tag-10 record per entry, then Size with tag 16 only when non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      appInvMsgList_.WriteTo(output, _repeated_appInvMsgList_codec);
      if (Size != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Size);
      }
    }

    /// <summary>
    /// Must match WriteTo. The list codec counts tag, length and body per entry, and a non-zero
    /// Size adds one tag byte plus its varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += appInvMsgList_.CalculateSize(_repeated_appInvMsgList_codec);
      if (Size != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      return size;
    }

    /// <summary>
    /// Entries are appended after the existing ones, and Size is overwritten only by a non-zero
    /// value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GUILD_GET_APP_LIST other) {
      if (other == null) {
        return;
      }
      appInvMsgList_.Add(other.appInvMsgList_);
      if (other.Size != 0) {
        Size = other.Size;
      }
    }

    /// <summary>
    /// Tag 10 appends an entry and tag 16 sets Size. Any other tag is skipped without being stored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            appInvMsgList_.AddEntriesFrom(input, _repeated_appInvMsgList_codec);
            break;
          }
          case 16: {
            Size = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Carries a list of selected carry items at field 1 (tag 10) and an int32 CarryAll at field 2
  /// (tag 16). CarryAll is handled as a plain integer throughout, so a value of 0 is never written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GUILD_CARRY_SELECT : pb::IMessage<obretix_wwS_GUILD_CARRY_SELECT> {
    private static readonly pb::MessageParser<obretix_wwS_GUILD_CARRY_SELECT> _parser = new pb::MessageParser<obretix_wwS_GUILD_CARRY_SELECT>(() => new obretix_wwS_GUILD_CARRY_SELECT());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GUILD_CARRY_SELECT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 67 in GuildReflection's message list must be this message's descriptor.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_CARRY_SELECT() {
    }

    /// <summary>
    /// The selected items are deep-cloned, and CarryAll is copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_CARRY_SELECT(obretix_wwS_GUILD_CARRY_SELECT other) : this() {
      selectItems_ = other.selectItems_.Clone();
      carryAll_ = other.carryAll_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_CARRY_SELECT Clone() {
      return new obretix_wwS_GUILD_CARRY_SELECT(this);
    }

    /// <summary>Field number for the "selectItems" field.</summary>
    public const int SelectItemsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwGuildCarrySelectItemMsg> _repeated_selectItems_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwGuildCarrySelectItemMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwGuildCarrySelectItemMsg> selectItems_ = new pbc::RepeatedField<global::Com.Message.obretix_wwGuildCarrySelectItemMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwGuildCarrySelectItemMsg> SelectItems {
      get { return selectItems_; }
    }

    /// <summary>Field number for the "carryAll" field.</summary>
    public const int CarryAllFieldNumber = 2;
    private int carryAll_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CarryAll {
      get { return carryAll_; }
      set {
        carryAll_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GUILD_CARRY_SELECT);
    }

    /// <summary>
    /// A null argument gives false. The item lists are compared in order, then CarryAll.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GUILD_CARRY_SELECT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!selectItems_.Equals(other.selectItems_)) return false;
      if (CarryAll != other.CarryAll) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= selectItems_.GetHashCode();
      if (CarryAll != 0) hash ^= CarryAll.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each item as a tag-10 record, then CarryAll with tag 16 when non-zero. An empty list
    /// with CarryAll 0 produces no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      selectItems_.WriteTo(output, _repeated_selectItems_codec);
      if (CarryAll != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CarryAll);
      }
    }

    /// <summary>
    /// Sums the per-item list cost and, for a non-zero CarryAll, 1 tag byte plus its varint. For
    /// example, CarryAll = 1 adds 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += selectItems_.CalculateSize(_repeated_selectItems_codec);
      if (CarryAll != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CarryAll);
      }
      return size;
    }

    /// <summary>
    /// Items are appended, and CarryAll is replaced only by a non-zero value. Merging therefore
    /// cannot turn a set CarryAll back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GUILD_CARRY_SELECT other) {
      if (other == null) {
        return;
      }
      selectItems_.Add(other.selectItems_);
      if (other.CarryAll != 0) {
        CarryAll = other.CarryAll;
      }
    }

    /// <summary>
    /// Tag 10 appends one item and tag 16 sets CarryAll, keeping the last value read. Other tags
    /// are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            selectItems_.AddEntriesFrom(input, _repeated_selectItems_codec);
            break;
          }
          case 16: {
            CarryAll = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Uses the same item type as the previous message, but the list sits at field 2, so its codec
  /// tag is 18. ThePlayerID is at field 1 (tag 8), CarryHelpCount at field 3 (tag 24), and CarryAll
  /// at field 4 (tag 32), all int32.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GUILD_CARRY_GET_SELECT : pb::IMessage<obretix_wwS_GUILD_CARRY_GET_SELECT> {
    private static readonly pb::MessageParser<obretix_wwS_GUILD_CARRY_GET_SELECT> _parser = new pb::MessageParser<obretix_wwS_GUILD_CARRY_GET_SELECT>(() => new obretix_wwS_GUILD_CARRY_GET_SELECT());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GUILD_CARRY_GET_SELECT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 69 in GuildReflection's message list must be this message's descriptor.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_CARRY_GET_SELECT() {
    }

    /// <summary>
    /// The three ints are copied by value, and the item list is deep-cloned, so the copy's items
    /// are independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_CARRY_GET_SELECT(obretix_wwS_GUILD_CARRY_GET_SELECT other) : this() {
      thePlayerID_ = other.thePlayerID_;
      selectItems_ = other.selectItems_.Clone();
      carryHelpCount_ = other.carryHelpCount_;
      carryAll_ = other.carryAll_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GUILD_CARRY_GET_SELECT Clone() {
      return new obretix_wwS_GUILD_CARRY_GET_SELECT(this);
    }

    /// <summary>Field number for the "thePlayerID" field.</summary>
    public const int ThePlayerIDFieldNumber = 1;
    private int thePlayerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ThePlayerID {
      get { return thePlayerID_; }
      set {
        thePlayerID_ = value;
      }
    }

    /// <summary>Field number for the "selectItems" field.</summary>
    public const int SelectItemsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2. Reusing the tag-10 codec from the previous message here would
    /// make WriteTo emit field 1, which MergeFrom would read as ThePlayerID's slot with the wrong
    /// wire type.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwGuildCarrySelectItemMsg> _repeated_selectItems_codec
      = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwGuildCarrySelectItemMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwGuildCarrySelectItemMsg> selectItems_ = new pbc::RepeatedField<global::Com.Message.obretix_wwGuildCarrySelectItemMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwGuildCarrySelectItemMsg> SelectItems {
      get { return selectItems_; }
    }

    /// <summary>Field number for the "carryHelpCount" field.</summary>
    public const int CarryHelpCountFieldNumber = 3;
    private int carryHelpCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CarryHelpCount {
      get { return carryHelpCount_; }
      set {
        carryHelpCount_ = value;
      }
    }

    /// <summary>Field number for the "carryAll" field.</summary>
    public const int CarryAllFieldNumber = 4;
    private int carryAll_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CarryAll {
      get { return carryAll_; }
      set {
        carryAll_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GUILD_CARRY_GET_SELECT);
    }

    /// <summary>
    /// A null argument gives false. The fields are compared in field-number order, and the item
    /// list is compared element by element in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GUILD_CARRY_GET_SELECT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ThePlayerID != other.ThePlayerID) return false;
      if(!selectItems_.Equals(other.selectItems_)) return false;
      if (CarryHelpCount != other.CarryHelpCount) return false;
      if (CarryAll != other.CarryAll) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ThePlayerID != 0) hash ^= ThePlayerID.GetHashCode();
      hash ^= selectItems_.GetHashCode();
      if (CarryHelpCount != 0) hash ^= CarryHelpCount.GetHashCode();
      if (CarryAll != 0) hash ^= CarryAll.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order: the player id, then one tag-18 record per item, then the help
    /// count and CarryAll, each only when non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ThePlayerID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ThePlayerID);
      }
      selectItems_.WriteTo(output, _repeated_selectItems_codec);
      if (CarryHelpCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CarryHelpCount);
      }
      if (CarryAll != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CarryAll);
      }
    }

    /// <summary>
    /// Each non-zero int adds 1 tag byte plus its varint, for example 3 bytes for ThePlayerID =
    /// 200. The list adds tag, length and body per item.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ThePlayerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ThePlayerID);
      }
      size += selectItems_.CalculateSize(_repeated_selectItems_codec);
      if (CarryHelpCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CarryHelpCount);
      }
      if (CarryAll != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CarryAll);
      }
      return size;
    }

    /// <summary>
    /// Non-zero ints overwrite the current ones, and other's items are appended to the current
    /// list. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GUILD_CARRY_GET_SELECT other) {
      if (other == null) {
        return;
      }
      if (other.ThePlayerID != 0) {
        ThePlayerID = other.ThePlayerID;
      }
      selectItems_.Add(other.selectItems_);
      if (other.CarryHelpCount != 0) {
        CarryHelpCount = other.CarryHelpCount;
      }
      if (other.CarryAll != 0) {
        CarryAll = other.CarryAll;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. Tags 8, 24 and 32 overwrite their ints, with the last one
    /// winning, and tag 18 appends an item. Unrecognised tags are skipped and not kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ThePlayerID = input.ReadInt32();
            break;
          }
          case 18: {
            selectItems_.AddEntriesFrom(input, _repeated_selectItems_codec);
            break;
          }
          case 24: {
            CarryHelpCount = input.ReadInt32();
            break;
          }
          case 32: {
            CarryAll = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
