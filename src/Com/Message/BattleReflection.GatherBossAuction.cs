/*
 * Defines three protobuf messages: one carries a single int32 MonsterID, one has no fields, and
 * one carries a repeated int32 AuctionID list. Each class follows the same pattern. Clone goes
 * through the copy constructor, and Equals and GetHashCode compare field values. WriteTo and
 * CalculateSize skip default or empty fields, and the two MergeFrom overloads combine either
 * another instance or raw wire data. Parser creates a fresh instance per parse and merges the
 * input into it. Each Descriptor property picks its metadata by a fixed index from
 * BattleReflection, so these classes depend on that message order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {
  /// <summary>
  /// Holds one int32, MonsterID, as field 1. Zero is both its default and the value that is never
  /// sent.
  /// </summary>
  public sealed class obretix_wwC_START_GATHER_MONSTER : pb::IMessage<obretix_wwC_START_GATHER_MONSTER> {
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_START_GATHER_MONSTER() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_START_GATHER_MONSTER(obretix_wwC_START_GATHER_MONSTER other) : this() {
      // Only the int field needs copying; there are no lists or nested messages to clone.
      monsterID_ = other.monsterID_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_START_GATHER_MONSTER Clone() {
      return new obretix_wwC_START_GATHER_MONSTER(this);
    }

    /// <summary>Field number for the "monsterID" field.</summary>
    public const int MonsterIDFieldNumber = 1;
    private int monsterID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MonsterID {
      get { return monsterID_; }
      set {
        monsterID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object of another type into null, which the typed overload treats as
      // not equal.
      return Equals(other as obretix_wwC_START_GATHER_MONSTER);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_START_GATHER_MONSTER other) {
      // Null never equals an instance. The same reference returns true before any field is
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MonsterID != other.MonsterID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only non-default fields, so MonsterID 0 hashes to 1 and equal
      // instances always hash alike.
      if (MonsterID != 0) hash ^= MonsterID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type (1 << 3 | 0). It is written only for a non-zero
      // value, so MonsterID 0 produces no bytes.
      if (MonsterID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MonsterID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MonsterID != 0) {
        // One tag byte plus the varint length. MonsterID 5 gives 1 + 1 = 2 bytes; a negative value
        // is sign-extended to 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_START_GATHER_MONSTER other) {
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites, so a merge can never reset MonsterID to 0.
      if (other.MonsterID != 0) {
        MonsterID = other.MonsterID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Tags with no case are
      // skipped, so unknown fields do not stop parsing.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            MonsterID = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// The factory hands each parse a new empty instance to merge into.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_START_GATHER_MONSTER> _parser = new pb::MessageParser<obretix_wwC_START_GATHER_MONSTER>(() => new obretix_wwC_START_GATHER_MONSTER());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_START_GATHER_MONSTER> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 32 in BattleReflection's message list must be this message; reordering that list
      // would return another message's descriptor.
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }
  /// <summary>
  /// Has no fields. It always serializes to zero bytes, all instances are equal, and every instance
  /// hashes to 1.
  /// </summary>
  public sealed class obretix_wwS_START_GATHER_MONSTER : pb::IMessage<obretix_wwS_START_GATHER_MONSTER> {
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_START_GATHER_MONSTER() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_START_GATHER_MONSTER(obretix_wwS_START_GATHER_MONSTER other) : this() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_START_GATHER_MONSTER Clone() {
      return new obretix_wwS_START_GATHER_MONSTER(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_START_GATHER_MONSTER);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_START_GATHER_MONSTER other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_START_GATHER_MONSTER other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag lands here, so any fields present in the input are read past and dropped.
            input.SkipLastField();
            break;
        }
      }
    }
    private static readonly pb::MessageParser<obretix_wwS_START_GATHER_MONSTER> _parser = new pb::MessageParser<obretix_wwS_START_GATHER_MONSTER>(() => new obretix_wwS_START_GATHER_MONSTER());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_START_GATHER_MONSTER> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Relies on position 33 in BattleReflection's message list being this message.
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }
  /// <summary>
  /// Holds a repeated int32 list, AuctionID, as field 1.
  /// </summary>
  public sealed class obretix_wwS_BOSS_AUCTIONID_LIST : pb::IMessage<obretix_wwS_BOSS_AUCTIONID_LIST> {
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BOSS_AUCTIONID_LIST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BOSS_AUCTIONID_LIST(obretix_wwS_BOSS_AUCTIONID_LIST other) : this() {
      // Cloning the list gives the copy its own RepeatedField, so adding to one instance's
      // AuctionID does not change the other.
      auctionID_ = other.auctionID_.Clone();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BOSS_AUCTIONID_LIST Clone() {
      return new obretix_wwS_BOSS_AUCTIONID_LIST(this);
    }

    /// <summary>Field number for the "auctionID" field.</summary>
    public const int AuctionIDFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with length-delimited wire type (1 &lt;&lt; 3 | 2), so the list is written
    /// packed: one tag, one length, then the varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_auctionID_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> auctionID_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> AuctionID {
      // There is no setter, so callers add, remove or clear items on this list directly.
      get { return auctionID_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BOSS_AUCTIONID_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BOSS_AUCTIONID_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then the elements in order, so [1, 2] and
      // [2, 1] are not equal.
      if(!auctionID_.Equals(other.auctionID_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= auctionID_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      auctionID_.WriteTo(output, _repeated_auctionID_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For [1, 2, 3] this is 1 tag byte + 1 length byte + 3 data bytes = 5. An empty list adds 0
      // and writes nothing.
      size += auctionID_.CalculateSize(_repeated_auctionID_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BOSS_AUCTIONID_LIST other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging [1] into [1] leaves [1, 1].
      auctionID_.Add(other.auctionID_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts both the packed form (tag 10) and single unpacked varints (tag 8), appending
          // to the list either way.
          case 10:
          case 8: {
            auctionID_.AddEntriesFrom(input, _repeated_auctionID_codec);
            break;
          }
        }
      }
    }
    private static readonly pb::MessageParser<obretix_wwS_BOSS_AUCTIONID_LIST> _parser = new pb::MessageParser<obretix_wwS_BOSS_AUCTIONID_LIST>(() => new obretix_wwS_BOSS_AUCTIONID_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BOSS_AUCTIONID_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Relies on position 34 in BattleReflection's message list being this message.
      get { return global::Com.Message.BattleReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }
}
#endregion Designer generated code
