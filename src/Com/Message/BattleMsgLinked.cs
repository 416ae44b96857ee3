// Messages of proto/battleMsg.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in BattleMsgReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Carries a battle result as a proto3 message: seven int32 scalars and two repeated sub-message
  /// lists, obretix_wwDropDetailMsg and obretix_wwPlayerBackpackMsg. A scalar of 0 is never
  /// written, never counted by CalculateSize, never copied by MergeFrom and never hashed, so a zero
  /// field and an absent field cannot be told apart. WriteTo emits fields in ascending number
  /// order, and CalculateSize mirrors it field for field; the two must agree.
  /// MergeFrom(CodedInputStream) is the parse path that Parser uses. The copy constructor backs
  /// Clone and gives the copy its own lists.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwBattleResultMsg : pb::IMessage<obretix_wwBattleResultMsg> {
    private static readonly pb::MessageParser<obretix_wwBattleResultMsg> _parser = new pb::MessageParser<obretix_wwBattleResultMsg>(() => new obretix_wwBattleResultMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwBattleResultMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 must match this message's position in BattleMsgReflection's descriptor, or
      // reflection-based output such as ToString describes the wrong type.
      get { return global::Com.Message.BattleMsgReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwBattleResultMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwBattleResultMsg(obretix_wwBattleResultMsg other) : this() {
      // Scalars copy by value. Only the two lists need Clone, because a shared RepeatedField would
      // let edits to the copy show up in the original.
      costTime_ = other.costTime_;
      killNum_ = other.killNum_;
      valuation_ = other.valuation_;
      getExp_ = other.getExp_;
      getMoney_ = other.getMoney_;
      isWin_ = other.isWin_;
      detailList_ = other.detailList_.Clone();
      itemList_ = other.itemList_.Clone();
      guildContribution_ = other.guildContribution_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwBattleResultMsg Clone() {
      return new obretix_wwBattleResultMsg(this);
    }

    /// <summary>Field number for the "costTime" field.</summary>
    public const int CostTimeFieldNumber = 1;
    private int costTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostTime {
      get { return costTime_; }
      set {
        costTime_ = value;
      }
    }

    /// <summary>Field number for the "killNum" field.</summary>
    public const int KillNumFieldNumber = 2;
    private int killNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KillNum {
      get { return killNum_; }
      set {
        killNum_ = value;
      }
    }

    /// <summary>Field number for the "valuation" field.</summary>
    public const int ValuationFieldNumber = 4;
    /// <summary>
    /// Field numbers 3, 7 and 9 are not used here. Anything arriving under them falls to the
    /// default branch of MergeFrom and is skipped.
    /// </summary>
    private int valuation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Valuation {
      get { return valuation_; }
      set {
        valuation_ = value;
      }
    }

    /// <summary>Field number for the "getExp" field.</summary>
    public const int GetExpFieldNumber = 5;
    private int getExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GetExp {
      get { return getExp_; }
      set {
        getExp_ = value;
      }
    }

    /// <summary>Field number for the "getMoney" field.</summary>
    public const int GetMoneyFieldNumber = 6;
    private int getMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GetMoney {
      get { return getMoney_; }
      set {
        getMoney_ = value;
      }
    }

    /// <summary>Field number for the "isWin" field.</summary>
    public const int IsWinFieldNumber = 8;
    /// <summary>
    /// IsWin is an int32, so any nonzero value is written and kept; only 0 counts as unset.
    /// </summary>
    private int isWin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsWin {
      get { return isWin_; }
      set {
        isWin_ = value;
      }
    }

    /// <summary>Field number for the "detailList" field.</summary>
    public const int DetailListFieldNumber = 10;
    /// <summary>
    /// 82 = (10 &lt;&lt; 3) | 2, which is field 10, length-delimited. Each drop-detail entry gets
    /// its own tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwDropDetailMsg> _repeated_detailList_codec
      = pb::FieldCodec.ForMessage(82, global::Com.Message.obretix_wwDropDetailMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwDropDetailMsg> detailList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwDropDetailMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwDropDetailMsg> DetailList {
      get { return detailList_; }
    }

    /// <summary>Field number for the "itemList" field.</summary>
    public const int ItemListFieldNumber = 11;
    /// <summary>
    /// 90 = (11 &lt;&lt; 3) | 2 for field 11. Both lists use message codecs, so every entry is
    /// framed separately.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_itemList_codec
      = pb::FieldCodec.ForMessage(90, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> itemList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> ItemList {
      get { return itemList_; }
    }

    /// <summary>Field number for the "guildContribution" field.</summary>
    public const int GuildContributionFieldNumber = 12;
    private int guildContribution_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildContribution {
      get { return guildContribution_; }
      set {
        guildContribution_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwBattleResultMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwBattleResultMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one. The lists compare entry by entry, in order.
      if (CostTime != other.CostTime) return false;
      if (KillNum != other.KillNum) return false;
      if (Valuation != other.Valuation) return false;
      if (GetExp != other.GetExp) return false;
      if (GetMoney != other.GetMoney) return false;
      if (IsWin != other.IsWin) return false;
      if(!detailList_.Equals(other.detailList_)) return false;
      if(!itemList_.Equals(other.itemList_)) return false;
      if (GuildContribution != other.GuildContribution) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero scalars are left out so that a default field and a missing one hash alike, which
      // keeps GetHashCode consistent with Equals.
      if (CostTime != 0) hash ^= CostTime.GetHashCode();
      if (KillNum != 0) hash ^= KillNum.GetHashCode();
      if (Valuation != 0) hash ^= Valuation.GetHashCode();
      if (GetExp != 0) hash ^= GetExp.GetHashCode();
      if (GetMoney != 0) hash ^= GetMoney.GetHashCode();
      if (IsWin != 0) hash ^= IsWin.GetHashCode();
      hash ^= detailList_.GetHashCode();
      hash ^= itemList_.GetHashCode();
      if (GuildContribution != 0) hash ^= GuildContribution.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = (1 << 3) | 0, which is field 1 as a varint. The other scalar tags follow the same
      // rule; for example IsWin, field 8, gives 64.
      if (CostTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CostTime);
      }
      if (KillNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(KillNum);
      }
      if (Valuation != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Valuation);
      }
      if (GetExp != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(GetExp);
      }
      if (GetMoney != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(GetMoney);
      }
      if (IsWin != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(IsWin);
      }
      // The lists are written between fields 8 and 12 to keep ascending field order. An empty list
      // writes nothing.
      detailList_.WriteTo(output, _repeated_detailList_codec);
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (GuildContribution != 0) {
        // 96 = (12 << 3) | 0. Every tag here fits in one byte because all field numbers are below
        // 16.
        output.WriteRawTag(96);
        output.WriteInt32(GuildContribution);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CostTime != 0) {
        // The 1 is that one-byte tag, and ComputeInt32Size gives the varint length. A CostTime of
        // 300 needs 2 bytes, 3 in all. A negative value needs 10, because int32 is sign-extended
        // to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostTime);
      }
      if (KillNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KillNum);
      }
      if (Valuation != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Valuation);
      }
      if (GetExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GetExp);
      }
      if (GetMoney != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GetMoney);
      }
      if (IsWin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsWin);
      }
      // These list sizes include each entry's tag and length prefix, the same bytes WriteTo emits
      // for the lists.
      size += detailList_.CalculateSize(_repeated_detailList_codec);
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (GuildContribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildContribution);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwBattleResultMsg other) {
      if (other == null) {
        return;
      }
      // A 0 in other never overwrites a value here. MergeFrom can change fields but never clears
      // one back to 0.
      if (other.CostTime != 0) {
        CostTime = other.CostTime;
      }
      if (other.KillNum != 0) {
        KillNum = other.KillNum;
      }
      if (other.Valuation != 0) {
        Valuation = other.Valuation;
      }
      if (other.GetExp != 0) {
        GetExp = other.GetExp;
      }
      if (other.GetMoney != 0) {
        GetMoney = other.GetMoney;
      }
      if (other.IsWin != 0) {
        IsWin = other.IsWin;
      }
      // Lists from other are appended, not replaced. Merging a result with 2 drop details into one
      // with 3 leaves 5.
      detailList_.Add(other.detailList_);
      itemList_.Add(other.itemList_);
      if (other.GuildContribution != 0) {
        GuildContribution = other.GuildContribution;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each pass reads one tag; a tag of 0 means the input or the current length limit is used
      // up.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and dropped, with nothing kept for re-serialisation.
            // This covers fields 3, 7 and 9, and a known field number sent with a different wire
            // type, since its tag no longer matches.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar tag appears more than once, the later value wins, because each read
            // simply assigns.
            CostTime = input.ReadInt32();
            break;
          }
          case 16: {
            KillNum = input.ReadInt32();
            break;
          }
          case 32: {
            Valuation = input.ReadInt32();
            break;
          }
          case 40: {
            GetExp = input.ReadInt32();
            break;
          }
          case 48: {
            GetMoney = input.ReadInt32();
            break;
          }
          case 64: {
            IsWin = input.ReadInt32();
            break;
          }
          case 82: {
            // Each tag 82 adds one entry, so entries spread through the input are collected in the
            // order they appear.
            detailList_.AddEntriesFrom(input, _repeated_detailList_codec);
            break;
          }
          case 90: {
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 96: {
            GuildContribution = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
