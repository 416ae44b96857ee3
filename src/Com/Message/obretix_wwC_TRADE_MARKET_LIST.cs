/*
 * Holds a protobuf message of eight scalar fields: the int32 BaseTradeID, a string Level, and six
 * more int32 values. Serialization follows proto3 rules, so any field at its default (0 or the
 * empty string) is left out of writing, size calculation, hashing and object merging. WriteTo and
 * CalculateSize test the same conditions in the same order, so the size computed beforehand
 * matches the bytes written. Parsing goes through MergeFrom(CodedInputStream), which assigns
 * fields by tag until the input ends. Descriptor is read from TradeMarketReflection at message
 * index 0.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {

  public sealed class obretix_wwC_TRADE_MARKET_LIST : pb::IMessage<obretix_wwC_TRADE_MARKET_LIST> {
    /// <summary>
    /// One shared parser; each parse starts from a fresh instance made by the parameterless
    /// constructor and then filled by MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_TRADE_MARKET_LIST> _parser = new pb::MessageParser<obretix_wwC_TRADE_MARKET_LIST>(() => new obretix_wwC_TRADE_MARKET_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_TRADE_MARKET_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the reflection descriptor, so the
      // message order there must not shift.
      get { return TradeMarketReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TRADE_MARKET_LIST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TRADE_MARKET_LIST(obretix_wwC_TRADE_MARKET_LIST other) : this() {
      // Copies all eight fields directly. Sharing the Level string reference is harmless because
      // strings are immutable, so the clone is fully independent.
      baseTradeID_ = other.baseTradeID_;
      level_ = other.level_;
      quality_ = other.quality_;
      camp_ = other.camp_;
      isFilter_ = other.isFilter_;
      career_ = other.career_;
      gender_ = other.gender_;
      subType_ = other.subType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_TRADE_MARKET_LIST Clone() {
      return new obretix_wwC_TRADE_MARKET_LIST(this);
    }

    /// <summary>Field number for the "BaseTradeID" field.</summary>
    public const int BaseTradeIDFieldNumber = 1;
    private int baseTradeID_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BaseTradeID {
      get { return baseTradeID_; }
      set {
        baseTradeID_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, so the Level.Length checks in hashing, writing, sizing and
    /// merging never hit a null.
    /// </summary>
    private string level_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Level {
      get { return level_; }
      set {
        // A null value throws instead of being stored, which keeps the non-null invariant the
        // Length checks rely on.
        level_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Quality" field.</summary>
    public const int QualityFieldNumber = 3;
    private int quality_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Quality {
      get { return quality_; }
      set {
        quality_ = value;
      }
    }

    /// <summary>Field number for the "Camp" field.</summary>
    public const int CampFieldNumber = 4;
    private int camp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    /// <summary>Field number for the "IsFilter" field.</summary>
    public const int IsFilterFieldNumber = 5;
    private int isFilter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsFilter {
      get { return isFilter_; }
      set {
        isFilter_ = value;
      }
    }

    /// <summary>Field number for the "Career" field.</summary>
    public const int CareerFieldNumber = 6;
    private int career_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    /// <summary>Field number for the "Gender" field.</summary>
    public const int GenderFieldNumber = 7;
    private int gender_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    /// <summary>Field number for the "SubType" field.</summary>
    public const int SubTypeFieldNumber = 8;
    private int subType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubType {
      get { return subType_; }
      set {
        subType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_TRADE_MARKET_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_TRADE_MARKET_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BaseTradeID != other.BaseTradeID) return false;
      // The C# string != operator compares contents ordinally, not references.
      if (Level != other.Level) return false;
      if (Quality != other.Quality) return false;
      if (Camp != other.Camp) return false;
      if (IsFilter != other.IsFilter) return false;
      if (Career != other.Career) return false;
      if (Gender != other.Gender) return false;
      if (SubType != other.SubType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields. Messages that are equal under Equals
      // therefore hash equally, and an all-default message hashes to 1.
      int hash = 1;
      if (BaseTradeID != 0) hash ^= BaseTradeID.GetHashCode();
      if (Level.Length != 0) hash ^= Level.GetHashCode();
      if (Quality != 0) hash ^= Quality.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (IsFilter != 0) hash ^= IsFilter.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (Gender != 0) hash ^= Gender.GetHashCode();
      if (SubType != 0) hash ^= SubType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BaseTradeID != 0) {
        // Each raw tag is the field number shifted left 3, ORed with the wire type. For example 8
        // = 1<<3|0 (varint), and 18 = 2<<3|2 (length-delimited string). The cases in MergeFrom
        // must use the same values.
        output.WriteRawTag(8);
        // Int32 is written as a varint, so a negative value takes 10 bytes on the wire.
        output.WriteInt32(BaseTradeID);
      }
      if (Level.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Level);
      }
      if (Quality != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Quality);
      }
      if (Camp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Camp);
      }
      if (IsFilter != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(IsFilter);
      }
      if (Career != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Career);
      }
      if (Gender != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Gender);
      }
      if (SubType != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SubType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BaseTradeID != 0) {
        // The 1 is the tag byte; field numbers 1 to 8 all fit in a single tag byte.
        // ComputeInt32Size gives the varint length. For example, 300 needs 2 bytes, so this field
        // adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseTradeID);
      }
      if (Level.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For "ab" that is 1+2,
        // and with the tag byte the field adds 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Level);
      }
      if (Quality != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quality);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (IsFilter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsFilter);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (Gender != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gender);
      }
      if (SubType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_TRADE_MARKET_LIST other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a zero or empty field in other never clears a value
      // already set here.
      if (other.BaseTradeID != 0) {
        BaseTradeID = other.BaseTradeID;
      }
      if (other.Level.Length != 0) {
        Level = other.Level;
      }
      if (other.Quality != 0) {
        Quality = other.Quality;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.IsFilter != 0) {
        IsFilter = other.IsFilter;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.Gender != 0) {
        Gender = other.Gender;
      }
      if (other.SubType != 0) {
        SubType = other.SubType;
      }
    }
		
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            // Unrecognized tags, including known fields sent with an unexpected wire type, are
            // skipped and not kept. Re-serializing the message therefore drops them.
            input.SkipLastField();
            break;
          }
          case 8: {
            // When a field appears more than once, the last occurrence wins. Unlike the object
            // merge, an explicitly encoded zero does overwrite the current value here.
            BaseTradeID = input.ReadInt32();
            break;
          }
          case 18: {
            Level = input.ReadString();
            break;
          }
          case 24: {
            Quality = input.ReadInt32();
            break;
          }
          case 32: {
            Camp = input.ReadInt32();
            break;
          }
          case 40: {
            IsFilter = input.ReadInt32();
            break;
          }
          case 48: {
            Career = input.ReadInt32();
            break;
          }
          case 56: {
            Gender = input.ReadInt32();
            break;
          }
          case 64: {
            SubType = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
