/*
 * Holds two int32 values and an ordered list of obretix_wwIntIntMapMsg entries, and has its own
 * descriptor entry. Reading starts at Parser, which makes a blank instance and passes the stream
 * to MergeFrom(CodedInputStream). Writing goes through WriteTo, whose output length CalculateSize
 * must report exactly. Scalars equal to 0 are skipped on write and on merge, while the list, held
 * in one readonly RepeatedField, is always walked in full.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {
  /// <summary>
  /// Same layout as obretix_wwS_BLACKSMITH_BESET: two int32 fields plus a repeated obretix_wwIntIntMapMsg
  /// list under field 3.
  /// </summary>
  public sealed class obretix_wwS_BLACK_SMITH_BESET_CLEAR : pb::IMessage<obretix_wwS_BLACK_SMITH_BESET_CLEAR> {
    /// <summary>
    /// Every parse starts from a new instance made by the factory lambda, so the shared static
    /// parser carries no state between calls.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_BLACK_SMITH_BESET_CLEAR> _parser = new pb::MessageParser<obretix_wwS_BLACK_SMITH_BESET_CLEAR>(() => new obretix_wwS_BLACK_SMITH_BESET_CLEAR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BLACK_SMITH_BESET_CLEAR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor lookup goes by position: index 10 of
      // BlacksmithReflection.Descriptor.MessageTypes must be this type's entry.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_BESET_CLEAR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_BESET_CLEAR(obretix_wwS_BLACK_SMITH_BESET_CLEAR other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      // The list clone also clones each element, so the new message and the source can change
      // their entries independently.
      besetMsg_ = other.besetMsg_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACK_SMITH_BESET_CLEAR Clone() {
      return new obretix_wwS_BLACK_SMITH_BESET_CLEAR(this);
    }

    /// <summary>Field number for the "playerBackpackID" field.</summary>
    public const int PlayerBackpackIDFieldNumber = 1;
    private int playerBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBackpackID {
      get { return playerBackpackID_; }
      set {
        playerBackpackID_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 2;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "besetMsg" field.</summary>
    public const int BesetMsgFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, the length-delimited form of field 3. The same codec drives
    /// WriteTo, CalculateSize and parsing, so all three agree on the tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_besetMsg_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    /// <summary>
    /// The list object lives as long as the message. BesetMsg has no setter, so callers change it
    /// through Add, Clear or its indexer.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> besetMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> BesetMsg {
      get { return besetMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BLACK_SMITH_BESET_CLEAR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BLACK_SMITH_BESET_CLEAR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      // The lists must hold equal elements in the same order. Two lists with the same entries in a
      // different order compare unequal.
      if(!besetMsg_.Equals(other.besetMsg_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      // The list hash is folded in whether or not the list is empty, while the two ints count only
      // when nonzero.
      hash ^= besetMsg_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        // Tag 8 is (1 << 3) | 0 and tag 16 is (2 << 3) | 0, both varints. A negative int32 takes
        // ten payload bytes.
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
      // Elements go out in list order, each as tag, length and body. Nothing is written for an
      // empty list.
      besetMsg_.WriteTo(output, _repeated_besetMsg_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      // For example, two elements of 3 and 130 bytes add (1 + 1 + 3) + (1 + 2 + 130) = 138,
      // because a length of 130 needs a two-byte varint.
      size += besetMsg_.CalculateSize(_repeated_besetMsg_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BLACK_SMITH_BESET_CLEAR other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      // Entries from other are added after the current ones, with no de-duplication, so repeated
      // merges grow the list.
      besetMsg_.Add(other.besetMsg_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of input. A scalar tag seen twice keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not handled below is skipped, so unknown fields or mismatched wire types are
            // dropped rather than raising an error.
            input.SkipLastField();
            break;
          case 8: {
            PlayerBackpackID = input.ReadInt32();
            break;
          }
          case 16: {
            Location = input.ReadInt32();
            break;
          }
          case 26: {
            // Each length-delimited record is parsed as one obretix_wwIntIntMapMsg and appended after
            // any entries already present.
            besetMsg_.AddEntriesFrom(input, _repeated_besetMsg_codec);
            break;
          }
        }
      }
    }

  }

}
