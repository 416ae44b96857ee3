/*
 * Carries three int32 values, PlayerBackpackID, Location and Pos, in protobuf wire form through
 * the Google.Protobuf IMessage contract. Parser creates an empty instance, and
 * MergeFrom(CodedInputStream) fills it tag by tag. WriteTo emits the fields in ascending field
 * number, and CalculateSize predicts the exact byte count of that output. WriteTo, CalculateSize,
 * MergeFrom(other) and GetHashCode all treat 0 as unset, so zero values are neither written nor
 * merged over existing data.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {
  public sealed class obretix_wwC_BLACK_SMITH_BESET_CLEAR : pb::IMessage<obretix_wwC_BLACK_SMITH_BESET_CLEAR> {
    /// <summary>
    /// The factory lambda gives each parse a fresh instance, so one static parser can be shared by
    /// every caller.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_BLACK_SMITH_BESET_CLEAR> _parser = new pb::MessageParser<obretix_wwC_BLACK_SMITH_BESET_CLEAR>(() => new obretix_wwC_BLACK_SMITH_BESET_CLEAR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACK_SMITH_BESET_CLEAR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 9 in the message list of BlacksmithReflection.Descriptor is used as this type's
      // schema, so the index depends on that list's order.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_BESET_CLEAR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_BESET_CLEAR(obretix_wwC_BLACK_SMITH_BESET_CLEAR other) : this() {
      playerBackpackID_ = other.playerBackpackID_;
      location_ = other.location_;
      pos_ = other.pos_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACK_SMITH_BESET_CLEAR Clone() {
      return new obretix_wwC_BLACK_SMITH_BESET_CLEAR(this);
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

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 3;
    /// <summary>
    /// Pos is field 3. As with the other two fields, 0 is its default and is never serialized.
    /// </summary>
    private int pos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BLACK_SMITH_BESET_CLEAR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACK_SMITH_BESET_CLEAR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBackpackID != other.PlayerBackpackID) return false;
      if (Location != other.Location) return false;
      // All three fields must match. Because unset fields read as 0, a parsed message with Pos
      // absent equals one with Pos set to 0.
      if (Pos != other.Pos) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBackpackID != 0) hash ^= PlayerBackpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      // For example, PlayerBackpackID 2, Location 0 and Pos 6 give 1 ^ 2 ^ 6 = 5, and the zero
      // Location contributes nothing.
      if (Pos != 0) hash ^= Pos.GetHashCode();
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
      if (Pos != 0) {
        // Tag 24 is (3 << 3) | 0, field 3 as a varint. The writes go in ascending field order: 8,
        // 16, 24.
        output.WriteRawTag(24);
        output.WriteInt32(Pos);
      }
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
      if (Pos != 0) {
        // Each nonzero field adds one tag byte plus its varint, so values 1, 200 and 5 give 2 + 3
        // + 2 = 7 bytes. Any change to the conditions in WriteTo must be repeated here.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACK_SMITH_BESET_CLEAR other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBackpackID != 0) {
        PlayerBackpackID = other.PlayerBackpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      // A zero Pos in other does not clear this Pos. Resetting it takes a direct assignment of 0.
      if (other.Pos != 0) {
        Pos = other.Pos;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. Repeated occurrences of a scalar tag
      // keep the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this type does not know are skipped with SkipLastField, so extra fields in the
            // input do not stop parsing.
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
          case 24: {
            Pos = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
