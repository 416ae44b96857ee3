// Messages of proto/rewardMsg.proto that the code uses under the obretix_ww names while their descriptors
// (bare names, see that file) live in RewardMsgReflection; written in the generated style because their
// fields hold first-commit classes or carry property names protoc would not give.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Carries one reward as protobuf data: a 64-bit Exp, three 32-bit counters (BindDiamond,
  /// Diamond, Money) and a repeated list of obretix_wwPlayerBackpackMsg entries under field 5.
  /// Parsing enters through Parser, which builds an empty instance and fills it through
  /// MergeFrom(CodedInputStream). Writing goes through CalculateSize and WriteTo, which must agree
  /// field for field, because a parent that writes this as a nested message prefixes it with the
  /// CalculateSize length. Zero scalars count as absent everywhere: they are not written, hashed or
  /// merged, so a zero and a missing field look the same to every method here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwRewardMsg : pb::IMessage<obretix_wwRewardMsg> {
    /// <summary>
    /// One parser for the type; its factory gives it a new empty instance to fill for every parse.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwRewardMsg> _parser = new pb::MessageParser<obretix_wwRewardMsg>(() => new obretix_wwRewardMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwRewardMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in RewardMsgReflection's descriptor.
      // ToString's JSON output and any reflection over the message read the field list from here,
      // so the index must follow the message's position in that descriptor.
      get { return global::Com.Message.RewardMsgReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwRewardMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwRewardMsg(obretix_wwRewardMsg other) : this() {
      exp_ = other.exp_;
      bindDiamond_ = other.bindDiamond_;
      diamond_ = other.diamond_;
      money_ = other.money_;
      // Scalars copy by value, while the item list gets its own RepeatedField through Clone, so
      // adding to or removing from the copy's list leaves the source's list unchanged.
      itemList_ = other.itemList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwRewardMsg Clone() {
      return new obretix_wwRewardMsg(this);
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 1;
    private long exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "bindDiamond" field.</summary>
    public const int BindDiamondFieldNumber = 2;
    private int bindDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BindDiamond {
      get { return bindDiamond_; }
      set {
        bindDiamond_ = value;
      }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 3;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 4;
    private int money_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "itemList" field.</summary>
    public const int ItemListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, field 5 with the length-delimited wire type. It must agree
    /// with ItemListFieldNumber and with case 42 in MergeFrom, or items are written under one
    /// number and skipped on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerBackpackMsg> _repeated_itemList_codec
      = pb::FieldCodec.ForMessage(42, global::Com.Message.obretix_wwPlayerBackpackMsg.Parser);
    /// <summary>
    /// Readonly and created with the instance, so ItemList is never null; callers change the items
    /// through the collection itself, since there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> itemList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerBackpackMsg> ItemList {
      get { return itemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwRewardMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwRewardMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Exp != other.Exp) return false;
      if (BindDiamond != other.BindDiamond) return false;
      if (Diamond != other.Diamond) return false;
      if (Money != other.Money) return false;
      // RepeatedField equality compares the count and then each element in order, so the same
      // items in another order make the messages unequal.
      if(!itemList_.Equals(other.itemList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields stay out of the hash, so an unset field and one set to 0, which Equals treats
      // alike, also hash alike.
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (BindDiamond != 0) hash ^= BindDiamond.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (Money != 0) hash ^= Money.GetHashCode();
      hash ^= itemList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each scalar is written only when nonzero, in field-number order. A reader that finds no
      // entry leaves the field at 0, so skipping it loses nothing.
      if (Exp != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 with the varint wire type; 16, 24 and 32 below follow the
        // same pattern for fields 2 to 4.
        output.WriteRawTag(8);
        output.WriteInt64(Exp);
      }
      if (BindDiamond != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BindDiamond);
      }
      if (Diamond != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Diamond);
      }
      if (Money != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Money);
      }
      // Writes one length-delimited tag-42 record per item through the codec; an empty list writes
      // nothing.
      itemList_.WriteTo(output, _repeated_itemList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Exp != 0) {
        // One tag byte plus the varint length of the value: Exp = 300 needs two 7-bit groups, so
        // this field costs 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Exp);
      }
      if (BindDiamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BindDiamond);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (Money != 0) {
        // Int32 varints sign-extend negatives to 64 bits, so Money = -1 costs 1 + 10 = 11 bytes
        // while Money = 1 costs 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Money);
      }
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwRewardMsg other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge cannot reset a field to 0; Exp 5 merged with Exp
      // 0 stays 5.
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.BindDiamond != 0) {
        BindDiamond = other.BindDiamond;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      if (other.Money != 0) {
        Money = other.Money;
      }
      // Items from other are appended after the existing ones and are never replaced or
      // deduplicated.
      itemList_.Add(other.itemList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current message's length limit is used up, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers, and known numbers that arrive with another wire type (and so
            // with another tag value), are skipped instead of failing the parse.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar tag repeats in the input, the later value overwrites the earlier one.
            Exp = input.ReadInt64();
            break;
          }
          case 16: {
            BindDiamond = input.ReadInt32();
            break;
          }
          case 24: {
            Diamond = input.ReadInt32();
            break;
          }
          case 32: {
            Money = input.ReadInt32();
            break;
          }
          case 42: {
            // Each tag-42 record adds one parsed item, so items from repeated records build up in
            // input order.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
