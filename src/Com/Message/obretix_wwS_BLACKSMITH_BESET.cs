/*
 * Pairs two int32 values with an ordered list of obretix_wwIntIntMapMsg entries and moves them to
 * and from protobuf binary form. The scalars follow the zero-means-unset rule. The list is written
 * element by element through a static FieldCodec, which supplies tag 26 and the element parser.
 * besetMsg_ is created once and exposed without a setter, so callers fill or clear the list in
 * place, and every method here works on that single list instance.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {
  /// <summary>
  /// Message with two int32 fields and a repeated list of obretix_wwIntIntMapMsg. Int fields left at 0
  /// are treated as unset and never sent.
  /// </summary>
  public sealed class obretix_wwS_BLACKSMITH_BESET : pb::IMessage<obretix_wwS_BLACKSMITH_BESET> {
    private static readonly pb::MessageParser<obretix_wwS_BLACKSMITH_BESET> _parser = new pb::MessageParser<obretix_wwS_BLACKSMITH_BESET>(() => new obretix_wwS_BLACKSMITH_BESET());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BLACKSMITH_BESET> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 8 of BlacksmithReflection.Descriptor.MessageTypes serves as this type's descriptor.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_BESET() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_BESET(obretix_wwS_BLACKSMITH_BESET other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      // RepeatedField.Clone also clones each message element, so edits to the copy's entries do
      // not reach the source. The readonly field can be reassigned here only because this is a
      // constructor.
      besetMsg_ = other.besetMsg_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_BESET Clone() {
      return new obretix_wwS_BLACKSMITH_BESET(this);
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
    /// Tag 26 is (3 &lt;&lt; 3) | 2, field 3 with the length-delimited wire type. The codec pairs
    /// it with obretix_wwIntIntMapMsg.Parser to write and read each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_besetMsg_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    /// <summary>
    /// The list is never null. An empty list serializes to nothing and reads back as empty.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> besetMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> BesetMsg {
      get { return besetMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BLACKSMITH_BESET);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BLACKSMITH_BESET other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      // List equality goes element by element and depends on order, so the same entries in another
      // order make the messages unequal.
      if(!besetMsg_.Equals(other.besetMsg_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      // Unlike the scalars, the list's hash is mixed in with no zero check.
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
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
      // Each element is written in list order as tag 26, its byte length, then its own encoding.
      // An empty list writes nothing.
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
      // Per element, this counts one tag byte, the varint of the element's length and the
      // element's own size. For example, one element of 4 bytes adds 1 + 1 + 4 = 6.
      size += besetMsg_.CalculateSize(_repeated_besetMsg_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BLACKSMITH_BESET other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      // Other's entries are appended after the existing ones, not matched or replaced, so merging
      // the same message twice leaves each of its entries in the list twice.
      besetMsg_.Add(other.besetMsg_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped, including a field 3 that arrives with a wire type other
            // than length-delimited.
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
            // Each tag-26 record becomes one new element at the end of the list, so parsing into a
            // non-empty message keeps the old entries in front.
            besetMsg_.AddEntriesFrom(input, _repeated_besetMsg_codec);
            break;
          }
        }
      }
    }

  }

}
