/*
 * Defines five protobuf message types that hold only int32 fields. Each type writes a varint tag
 * and a value for every nonzero field, and reads them back with a loop that dispatches on the tag.
 * The types share no state. Each one finds its static descriptor by position (37 to 41) in
 * TeamReflection's file descriptor, so those indexes must follow that list's order. Zero is the
 * default everywhere: it is never written, never copied by the object merge and never mixed into
 * the hash, so an unset field and a field set to 0 look the same. Google.Protobuf sizes output
 * with CalculateSize before calling WriteTo, so the two methods must test the same fields under
 * the same conditions.
 */
namespace Com.Message {

  /// <summary>
  /// 修改自动组合条件
  /// </summary>
  public sealed class obretix_wwC_CHANGE_TEAM_INFO : Google.Protobuf.IMessage<obretix_wwC_CHANGE_TEAM_INFO>, Google.Protobuf.IMessage, System.IEquatable<obretix_wwC_CHANGE_TEAM_INFO>, Google.Protobuf.IDeepCloneable<obretix_wwC_CHANGE_TEAM_INFO> {

    /// <summary>
    /// The factory gives each parse a fresh empty instance, which MergeFrom(CodedInputStream) then
    /// fills; Parser hands out this one shared parser.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<obretix_wwC_CHANGE_TEAM_INFO> _parser = new Google.Protobuf.MessageParser <obretix_wwC_CHANGE_TEAM_INFO>(() => { return new obretix_wwC_CHANGE_TEAM_INFO(); });
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.MessageParser<obretix_wwC_CHANGE_TEAM_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 37 is this message's position in the file descriptor's message list; if messages are
      // reordered there without updating the index, this returns another type's descriptor.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[37]; }
    }

    /// <summary>
    /// The explicit interface member lets code that only holds an IMessage reach the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_CHANGE_TEAM_INFO() {
    }

    /// <summary>
    /// All three fields are value types, so the copy shares nothing with the source, and Clone is a
    /// full deep copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_CHANGE_TEAM_INFO(obretix_wwC_CHANGE_TEAM_INFO other) : this() {
      srcID_ = other.srcID_;
      minLevel_ = other.minLevel_;
      maxLevel_ = other.maxLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_CHANGE_TEAM_INFO Clone() {
      return new obretix_wwC_CHANGE_TEAM_INFO(this);
    }

    /// <summary>Field number for the "SrcID" field.</summary>
    public const int SrcIDFieldNumber = 1;
    /// <summary>
    /// The setter stores any int without checks, so negative values and a MinLevel above MaxLevel
    /// can both be held and sent.
    /// </summary>
    private int srcID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SrcID {
      get { return srcID_; }
      set {
        srcID_ = value;
      }
    }

    /// <summary>Field number for the "MinLevel" field.</summary>
    public const int MinLevelFieldNumber = 2;
    private int minLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MinLevel {
      get { return minLevel_; }
      set {
        minLevel_ = value;
      }
    }

    /// <summary>Field number for the "MaxLevel" field.</summary>
    public const int MaxLevelFieldNumber = 3;
    private int maxLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MaxLevel {
      get { return maxLevel_; }
      set {
        maxLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_CHANGE_TEAM_INFO);
    }

    /// <summary>
    /// Two instances are equal when all three fields match by value, so two empty instances are
    /// equal. Null is never equal, and the same reference returns early.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwC_CHANGE_TEAM_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SrcID != other.SrcID) return false;
      if (MinLevel != other.MinLevel) return false;
      if (MaxLevel != other.MaxLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Int32.GetHashCode returns the value itself, so equal fields cancel: SrcID=3, MinLevel=3,
      // MaxLevel=0 gives 1^3^3 = 1, the same as an empty message. Such collisions are allowed
      // because Equals settles them.
      int hash = 1;
      if (SrcID != 0) hash ^= SrcID.GetHashCode();
      if (MinLevel != 0) hash ^= MinLevel.GetHashCode();
      if (MaxLevel != 0) hash ^= MaxLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Tag 8 is (field 1 << 3) | wire type 0 (varint); 16 and 24 are fields 2 and 3 the same way,
      // and fields go out in field-number order.
      if (SrcID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SrcID);
      }
      if (MinLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MinLevel);
      }
      if (MaxLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each present field costs one tag byte plus its varint. SrcID=300 needs 2 varint bytes and
      // adds 3. A negative value such as -1 is sign-extended to 10 bytes and adds 11. An empty
      // message is 0 bytes.
      if (SrcID != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SrcID);
      }
      if (MinLevel != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MinLevel);
      }
      if (MaxLevel != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MaxLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwC_CHANGE_TEAM_INFO other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only nonzero fields overwrite. Merging an instance with MinLevel=0 into one with
      // MinLevel=10 keeps 10, so this merge can never reset a field to 0.
      if (other.SrcID != 0) {
        SrcID = other.SrcID;
      }
      if (other.MinLevel != 0) {
        MinLevel = other.MinLevel;
      }
      if (other.MaxLevel != 0) {
        MaxLevel = other.MaxLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears twice is
      // overwritten, so the last value wins. Unlike the object merge, an explicit zero on the wire
      // does set the field to 0.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped and not stored, so they are lost if the message is written
          // again. A known field number with another wire type is skipped too; for example, tag 9
          // is field 1 as a 64-bit value.
          default:
            input.SkipLastField();
            break;
          case 8: {
            SrcID = input.ReadInt32();
            break;
          }
          case 16: {
            MinLevel = input.ReadInt32();
            break;
          }
          case 24: {
            MaxLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 修改自动组合条件
  /// </summary>
  public sealed class obretix_wwS_CHANGE_TEAM_INFO : Google.Protobuf.IMessage<obretix_wwS_CHANGE_TEAM_INFO>, Google.Protobuf.IMessage, System.IEquatable<obretix_wwS_CHANGE_TEAM_INFO>, Google.Protobuf.IDeepCloneable<obretix_wwS_CHANGE_TEAM_INFO> {

    /// <summary>
    /// This type has the same three fields and field numbers as obretix_wwC_CHANGE_TEAM_INFO, so bytes
    /// written by one parse as the other. Only the descriptor index differs.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<obretix_wwS_CHANGE_TEAM_INFO> _parser = new Google.Protobuf.MessageParser <obretix_wwS_CHANGE_TEAM_INFO>(() => { return new obretix_wwS_CHANGE_TEAM_INFO(); });
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.MessageParser<obretix_wwS_CHANGE_TEAM_INFO> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // The index must stay one above obretix_wwC_CHANGE_TEAM_INFO's 37 while the descriptor keeps
      // this order.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[38]; }
    }

    /// <summary>
    /// Forwards IMessage.Descriptor to the static property, so both report index 38.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_CHANGE_TEAM_INFO() {
    }

    /// <summary>
    /// Copies the three ints directly through the backing fields, bypassing the setters; Clone
    /// relies on this for its deep copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_CHANGE_TEAM_INFO(obretix_wwS_CHANGE_TEAM_INFO other) : this() {
      srcID_ = other.srcID_;
      minLevel_ = other.minLevel_;
      maxLevel_ = other.maxLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_CHANGE_TEAM_INFO Clone() {
      return new obretix_wwS_CHANGE_TEAM_INFO(this);
    }

    /// <summary>Field number for the "SrcID" field.</summary>
    public const int SrcIDFieldNumber = 1;
    /// <summary>
    /// Like the other int fields here, this accepts any value, and 0 doubles as "absent".
    /// </summary>
    private int srcID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SrcID {
      get { return srcID_; }
      set {
        srcID_ = value;
      }
    }

    /// <summary>Field number for the "MinLevel" field.</summary>
    public const int MinLevelFieldNumber = 2;
    private int minLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MinLevel {
      get { return minLevel_; }
      set {
        minLevel_ = value;
      }
    }

    /// <summary>Field number for the "MaxLevel" field.</summary>
    public const int MaxLevelFieldNumber = 3;
    private int maxLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MaxLevel {
      get { return maxLevel_; }
      set {
        maxLevel_ = value;
      }
    }

    /// <summary>
    /// The as-cast yields null for any other type, so an obretix_wwC_CHANGE_TEAM_INFO holding
    /// identical values is still not equal to this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_CHANGE_TEAM_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwS_CHANGE_TEAM_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SrcID != other.SrcID) return false;
      if (MinLevel != other.MinLevel) return false;
      if (MaxLevel != other.MaxLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 so an empty message hashes to 1 rather than 0. Example: SrcID=1 alone gives
      // 1^1 = 0.
      int hash = 1;
      if (SrcID != 0) hash ^= SrcID.GetHashCode();
      if (MinLevel != 0) hash ^= MinLevel.GetHashCode();
      if (MaxLevel != 0) hash ^= MaxLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Zero fields are skipped, so a message with every field 0 writes nothing at all.
      if (SrcID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SrcID);
      }
      if (MinLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MinLevel);
      }
      if (MaxLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must include exactly the fields WriteTo emits, under the same nonzero tests, or the
      // computed length will not match the bytes written.
      int size = 0;
      if (SrcID != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SrcID);
      }
      if (MinLevel != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MinLevel);
      }
      if (MaxLevel != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MaxLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwS_CHANGE_TEAM_INFO other) {
      // A null source is ignored. A non-null source copies only its nonzero fields.
      if (other == null) {
        return;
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Reads tag/value pairs until ReadTag returns 0 at the end of input, overwriting on repeats
      // and skipping unrecognised tags.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SrcID = input.ReadInt32();
            break;
          }
          case 16: {
            MinLevel = input.ReadInt32();
            break;
          }
          case 24: {
            MaxLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 修改匹配状态
  /// </summary>
  public sealed class obretix_wwC_MATE_MEMBER : Google.Protobuf.IMessage<obretix_wwC_MATE_MEMBER>, Google.Protobuf.IMessage, System.IEquatable<obretix_wwC_MATE_MEMBER>, Google.Protobuf.IDeepCloneable<obretix_wwC_MATE_MEMBER> {

    private static readonly Google.Protobuf.MessageParser<obretix_wwC_MATE_MEMBER> _parser = new Google.Protobuf.MessageParser <obretix_wwC_MATE_MEMBER>(() => { return new obretix_wwC_MATE_MEMBER(); });
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.MessageParser<obretix_wwC_MATE_MEMBER> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 39 must match this message's slot in TeamReflection's message list.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_MATE_MEMBER() {
    }

    /// <summary>
    /// Only one int to copy, so the clone is fully independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_MATE_MEMBER(obretix_wwC_MATE_MEMBER other) : this() {
      mateState_ = other.mateState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_MATE_MEMBER Clone() {
      return new obretix_wwC_MATE_MEMBER(this);
    }

    /// <summary>Field number for the "MateState" field.</summary>
    public const int MateStateFieldNumber = 1;
    /// <summary>
    /// MateState is stored as a plain int with no range check; 0 is both the default and "not
    /// sent".
    /// </summary>
    private int mateState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MateState {
      get { return mateState_; }
      set {
        mateState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_MATE_MEMBER);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwC_MATE_MEMBER other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on the single MateState value.
      if (MateState != other.MateState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Worked values: MateState=4 gives 1^4 = 5, while MateState=1 gives 1^1 = 0.
      if (MateState != 0) hash ^= MateState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // With MateState at 0 the message serializes to zero bytes.
      if (MateState != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MateState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MateState != 0) {
        // One tag byte plus the varint: MateState=2 is 2 bytes, and MateState=-1 is 11.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MateState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwC_MATE_MEMBER other) {
      if (other == null) {
        return;
      }
      // Merging from an instance whose MateState is 0 leaves the current value in place.
      if (other.MateState != 0) {
        MateState = other.MateState;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Bytes from obretix_wwS_MATE_MEMBER parse here as well: field 1 fills MateState, and Succ's
      // tag 16 falls to the default branch and is dropped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MateState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 匹配状态广播
  /// </summary>
  public sealed class obretix_wwS_MATE_MEMBER : Google.Protobuf.IMessage<obretix_wwS_MATE_MEMBER>, Google.Protobuf.IMessage, System.IEquatable<obretix_wwS_MATE_MEMBER>, Google.Protobuf.IDeepCloneable<obretix_wwS_MATE_MEMBER> {

    private static readonly Google.Protobuf.MessageParser<obretix_wwS_MATE_MEMBER> _parser = new Google.Protobuf.MessageParser <obretix_wwS_MATE_MEMBER>(() => { return new obretix_wwS_MATE_MEMBER(); });
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.MessageParser<obretix_wwS_MATE_MEMBER> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 40 must match this message's slot in TeamReflection's message list.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MATE_MEMBER() {
    }

    /// <summary>
    /// Copies both ints; nothing else is held, so the clone is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MATE_MEMBER(obretix_wwS_MATE_MEMBER other) : this() {
      mateState_ = other.mateState_;
      succ_ = other.succ_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwS_MATE_MEMBER Clone() {
      return new obretix_wwS_MATE_MEMBER(this);
    }

    /// <summary>Field number for the "MateState" field.</summary>
    public const int MateStateFieldNumber = 1;
    private int mateState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MateState {
      get { return mateState_; }
      set {
        mateState_ = value;
      }
    }

    /// <summary>Field number for the "Succ" field.</summary>
    public const int SuccFieldNumber = 2;
    /// <summary>
    /// Succ shares the int/zero-default rules of the other fields and is field number 2 on the
    /// wire.
    /// </summary>
    private int succ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Succ {
      get { return succ_; }
      set {
        succ_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_MATE_MEMBER);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwS_MATE_MEMBER other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both MateState and Succ must match for equality.
      if (MateState != other.MateState) return false;
      if (Succ != other.Succ) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Equal nonzero values cancel: MateState=2 and Succ=2 hash to 1, like an empty message.
      if (MateState != 0) hash ^= MateState.GetHashCode();
      if (Succ != 0) hash ^= Succ.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (MateState != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MateState);
      }
      // Tag 16 is field 2 as a varint. A receiver that only knows field 1 skips it.
      if (Succ != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Succ);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Example: MateState=1 and Succ=1 give 2 + 2 = 4 bytes.
      int size = 0;
      if (MateState != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MateState);
      }
      if (Succ != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Succ);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwS_MATE_MEMBER other) {
      if (other == null) {
        return;
      }
      if (other.MateState != 0) {
        MateState = other.MateState;
      }
      // A Succ of 0 in the source never clears a nonzero Succ here.
      if (other.Succ != 0) {
        Succ = other.Succ;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Field 1 goes to MateState and field 2 to Succ. Any other tag is skipped, and repeated tags
      // keep the last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MateState = input.ReadInt32();
            break;
          }
          case 16: {
            Succ = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 匹配完成进组
  /// </summary>
  public sealed class obretix_wwC_MATE_TO_TEAM : Google.Protobuf.IMessage<obretix_wwC_MATE_TO_TEAM>, Google.Protobuf.IMessage, System.IEquatable<obretix_wwC_MATE_TO_TEAM>, Google.Protobuf.IDeepCloneable<obretix_wwC_MATE_TO_TEAM> {

    private static readonly Google.Protobuf.MessageParser<obretix_wwC_MATE_TO_TEAM> _parser = new Google.Protobuf.MessageParser <obretix_wwC_MATE_TO_TEAM>(() => { return new obretix_wwC_MATE_TO_TEAM(); });
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.MessageParser<obretix_wwC_MATE_TO_TEAM> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 41 must match this message's slot in TeamReflection's message list.
      get { return global::Com.Message.TeamReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_MATE_TO_TEAM() {
    }

    /// <summary>
    /// Copies State and SrcID directly; both are ints, so Clone yields a deep copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_MATE_TO_TEAM(obretix_wwC_MATE_TO_TEAM other) : this() {
      state_ = other.state_;
      srcID_ = other.srcID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public obretix_wwC_MATE_TO_TEAM Clone() {
      return new obretix_wwC_MATE_TO_TEAM(this);
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 1;
    private int state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "SrcID" field.</summary>
    public const int SrcIDFieldNumber = 2;
    /// <summary>
    /// SrcID is field number 2 here (tag 16), while the CHANGE_TEAM_INFO types use field 1 (tag 8).
    /// The same value therefore travels under different tags in these messages, and their bytes are
    /// not interchangeable.
    /// </summary>
    private int srcID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SrcID {
      get { return srcID_; }
      set {
        srcID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_MATE_TO_TEAM);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(obretix_wwC_MATE_TO_TEAM other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // State is compared first, then SrcID; any difference returns false.
      if (State != other.State) return false;
      if (SrcID != other.SrcID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Example: State=5 and SrcID=5 cancel to 1; State=5 and SrcID=0 give 1^5 = 4.
      if (State != 0) hash ^= State.GetHashCode();
      if (SrcID != 0) hash ^= SrcID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // State is written before SrcID, following field-number order; zero values are omitted.
      if (State != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(State);
      }
      if (SrcID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SrcID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Example: State=1 and SrcID=150 give (1+1) + (1+2) = 5 bytes, since 150 is at least 128 and
      // needs two varint bytes.
      if (State != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(State);
      }
      if (SrcID != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SrcID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(obretix_wwC_MATE_TO_TEAM other) {
      if (other == null) {
        return;
      }
      // Each nonzero source field overwrites independently, so a merge can set State while keeping
      // the current SrcID.
      if (other.State != 0) {
        State = other.State;
      }
      if (other.SrcID != 0) {
        SrcID = other.SrcID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Tag 8 fills State and tag 16 fills SrcID. Unknown tags are skipped, and the loop ends when
      // ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            State = input.ReadInt32();
            break;
          }
          case 16: {
            SrcID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
