// Messages of proto/starprecious.proto that the code uses under the obretix_ww names while their descriptors
// (bare names, see that file) live in StarpreciousReflection; written in the generated style because their
// fields hold first-commit classes or carry property names protoc would not give.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// Defines two protobuf messages described in StarpreciousReflection. The first,
  /// obretix_wwXingLingItem, is a flat record of seven int32 fields on numbers 1 to 7. The second,
  /// obretix_wwS_GET_XING_LING, holds only a repeated list of those records under field 1. The list
  /// message hands the writing, sizing and reading of each element to the item's own Parser and
  /// methods through a static FieldCodec, so any change to the item's wire layout changes the
  /// list's bytes too. In both types a zero value counts as absent: it is not written, not counted
  /// in size or hash, and never copied by MergeFrom.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwXingLingItem : pb::IMessage<obretix_wwXingLingItem> {
    /// <summary>
    /// Used for standalone reads and also by the list codec in obretix_wwS_GET_XING_LING to build
    /// each element.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwXingLingItem> _parser = new pb::MessageParser<obretix_wwXingLingItem>(() => new obretix_wwXingLingItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwXingLingItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 must be this message's position in StarpreciousReflection's descriptor, as index
      // 24 must be for the list message below. A mismatch gives JSON output and reflection the
      // wrong field list.
      get { return global::Com.Message.StarpreciousReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwXingLingItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwXingLingItem(obretix_wwXingLingItem other) : this() {
      // All seven fields are ints, so the copy is complete and holds no reference to the source.
      xingLingItemID_ = other.xingLingItemID_;
      itemID_ = other.itemID_;
      pos_ = other.pos_;
      level_ = other.level_;
      curExp_ = other.curExp_;
      type_ = other.type_;
      location_ = other.location_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwXingLingItem Clone() {
      return new obretix_wwXingLingItem(this);
    }

    /// <summary>Field number for the "xingLingItemID" field.</summary>
    public const int obretix_wwXingLingItemIDFieldNumber = 1;
    /// <summary>
    /// Backs wire field 1; the property keeps its obretix_ww prefix, and every method below reaches
    /// the value through that name.
    /// </summary>
    private int xingLingItemID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int obretix_wwXingLingItemID {
      get { return xingLingItemID_; }
      set {
        xingLingItemID_ = value;
      }
    }

    /// <summary>Field number for the "itemID" field.</summary>
    public const int ItemIDFieldNumber = 2;
    private int itemID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 3;
    private int pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "curExp" field.</summary>
    public const int CurExpFieldNumber = 5;
    private int curExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurExp {
      get { return curExp_; }
      set {
        curExp_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 6;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 7;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwXingLingItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwXingLingItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference returns false; two
      // default items are equal.
      if (obretix_wwXingLingItemID != other.obretix_wwXingLingItemID) return false;
      if (ItemID != other.ItemID) return false;
      if (Pos != other.Pos) return false;
      if (Level != other.Level) return false;
      if (CurExp != other.CurExp) return false;
      if (Type != other.Type) return false;
      if (Location != other.Location) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero field adds nothing, so an item with every field 0 hashes to 1, and one with only
      // Level = 4 hashes to 1 ^ 4 = 5.
      if (obretix_wwXingLingItemID != 0) hash ^= obretix_wwXingLingItemID.GetHashCode();
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      if (Pos != 0) hash ^= Pos.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (CurExp != 0) hash ^= CurExp.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in number order, each behind a one-byte tag (field << 3) with wire type 0;
      // CalculateSize must test exactly the same conditions.
      if (obretix_wwXingLingItemID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(obretix_wwXingLingItemID);
      }
      if (ItemID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemID);
      }
      if (Pos != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Pos);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
      if (CurExp != 0) {
        // Tag 40 is 5 << 3 for CurExp; 48 and 56 carry on the pattern for fields 6 and 7.
        output.WriteRawTag(40);
        output.WriteInt32(CurExp);
      }
      if (Type != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Type);
      }
      if (Location != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Location);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: ItemID = 1001 and Pos = 2 give (1 + 2) + (1 + 1) = 5 bytes, since 1001 needs two
      // 7-bit varint groups and 2 needs one.
      if (obretix_wwXingLingItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(obretix_wwXingLingItemID);
      }
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
      }
      if (Pos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (CurExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurExp);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Location != 0) {
        // A negative value in any field costs 10 varint bytes plus the tag, so Location = -1 adds
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwXingLingItem other) {
      if (other == null) {
        return;
      }
      // A nonzero field in other overwrites the one here and a zero leaves it alone, so a merge
      // never clears a field.
      if (other.obretix_wwXingLingItemID != 0) {
        obretix_wwXingLingItemID = other.obretix_wwXingLingItemID;
      }
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
      if (other.Pos != 0) {
        Pos = other.Pos;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.CurExp != 0) {
        CurExp = other.CurExp;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input or of the enclosing message's length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 to 56 in steps of 8 are skipped, so a record that carries extra
            // fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            // If a field number repeats in the input, the later value overwrites the earlier one.
            obretix_wwXingLingItemID = input.ReadInt32();
            break;
          }
          case 16: {
            ItemID = input.ReadInt32();
            break;
          }
          case 24: {
            Pos = input.ReadInt32();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
          case 40: {
            CurExp = input.ReadInt32();
            break;
          }
          case 48: {
            Type = input.ReadInt32();
            break;
          }
          case 56: {
            Location = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// List reply of obretix_wwXingLingItem records. Its whole state is the one repeated field, so a
  /// message with an empty list has size 0 and writes no bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_XING_LING : pb::IMessage<obretix_wwS_GET_XING_LING> {
    private static readonly pb::MessageParser<obretix_wwS_GET_XING_LING> _parser = new pb::MessageParser<obretix_wwS_GET_XING_LING>(() => new obretix_wwS_GET_XING_LING());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_XING_LING> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.StarpreciousReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_XING_LING() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_XING_LING(obretix_wwS_GET_XING_LING other) : this() {
      // The list is cloned, so the copy gets its own collection instead of sharing this
      // instance's.
      list_ = other.list_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_XING_LING Clone() {
      return new obretix_wwS_GET_XING_LING(this);
    }

    /// <summary>Field number for the "list" field.</summary>
    public const int ListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, field 1 with the length-delimited wire type, and each element
    /// is parsed by obretix_wwXingLingItem.Parser; the same value appears in case 10 of MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwXingLingItem> _repeated_list_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwXingLingItem.Parser);
    /// <summary>
    /// Created once and readonly, so List is never null; callers fill it through the collection,
    /// and there is no setter to replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwXingLingItem> list_ = new pbc::RepeatedField<global::Com.Message.obretix_wwXingLingItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwXingLingItem> List {
      get { return list_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_XING_LING);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_XING_LING other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison goes element by element in order, so the same items in another order are
      // not equal.
      if(!list_.Equals(other.list_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always folded in, even for an empty list, with no zero check like the
      // scalar fields have.
      hash ^= list_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each item is written as tag 10, its length and then its own bytes. An item whose fields
      // are all zero still appears as two bytes: the tag and a length of 0.
      list_.WriteTo(output, _repeated_list_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per item this adds one tag byte, the length varint and the item's CalculateSize; two items
      // of 3 and 5 bytes give 4 + 6 = 10.
      size += list_.CalculateSize(_repeated_list_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_XING_LING other) {
      if (other == null) {
        return;
      }
      // Items of other are appended after the current ones; nothing is replaced or deduplicated.
      list_.Add(other.list_);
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
            // Each tag-10 record is parsed into a new item and appended, so the list grows by one
            // per record in input order.
            list_.AddEntriesFrom(input, _repeated_list_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
