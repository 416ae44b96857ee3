/*
 * Holds two int32 values, PlayerBackpackID and Location, and converts them to and from protobuf
 * binary form through the Google.Protobuf IMessage contract. Parser makes an empty instance and
 * fills it with MergeFrom(CodedInputStream). WriteTo and CalculateSize walk the same two fields in
 * the same order, and both skip any field equal to 0, so a zero is never sent and reads back as 0.
 * Clone, Equals and GetHashCode copy or compare just these two fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {
  public sealed class obretix_wwC_BLACK_SMITH_ASCRIPTIOIN : pb::IMessage<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN> {
    /// <summary>
    /// One parser is shared by all callers, and its factory lambda gives every parse a new empty
    /// message, so parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN> _parser = new pb::MessageParser<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN>(() => new obretix_wwC_BLACK_SMITH_ASCRIPTIOIN());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACK_SMITH_ASCRIPTIOIN> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 11 in the message list of BlacksmithReflection.Descriptor is taken as this type's
      // schema, so this index depends on the order of that list.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ASCRIPTIOIN() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ASCRIPTIOIN(obretix_wwC_BLACK_SMITH_ASCRIPTIOIN other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_ASCRIPTIOIN Clone() {
      return new obretix_wwC_BLACK_SMITH_ASCRIPTIOIN(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BLACK_SMITH_ASCRIPTIOIN);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACK_SMITH_ASCRIPTIOIN other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Unset fields read as 0, so a parsed message with Location absent equals one whose Location
      // was set to 0.
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // int.GetHashCode returns the value itself, so PlayerBackpackID 3 and Location 5 give 1 ^ 3
      // ^ 5 = 7, and an all-zero message hashes to 1.
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBackpackID != 0) {
        // Tag 8 is (1 << 3) | 0, which is field 1 with the varint wire type. Tag 16 below is (2 <<
        // 3) | 0, which is field 2.
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBackpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBackpackID != 0) {
        // Each nonzero field costs one tag byte plus its varint. PlayerBackpackID 300 costs 1 + 2
        // = 3 bytes, and a negative int32 is sign-extended to 10 varint bytes, costing 11. These
        // conditions must match WriteTo exactly.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBackpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACK_SMITH_ASCRIPTIOIN other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging a message whose Location is 0 leaves this
      // Location unchanged.
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input or of the current length limit, which ends the loop.
      // If a tag appears twice, the later value replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped rather than failing the parse, including field 1 or 2 sent
            // with another wire type, since that gives a different tag.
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
        }
      }
    }
  }
}
