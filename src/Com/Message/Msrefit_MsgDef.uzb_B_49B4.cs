/*
 * Encodes, decodes, merges, compares and clones a protobuf message with two int32 fields, Id and
 * Level. Parser creates an empty instance and fills it through MergeFrom(CodedInputStream).
 * WriteTo and CalculateSize must agree byte for byte, because the library sizes its output with
 * CalculateSize before WriteTo fills it. Zero is the default for both fields, so a zero value is
 * not written, not hashed and not merged over an existing value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {
  #region Messages
  public sealed class obretix_wwMsrefitMsg : pb::IMessage<obretix_wwMsrefitMsg> {
    public obretix_wwMsrefitMsg() {}
    public obretix_wwMsrefitMsg(obretix_wwMsrefitMsg other) : this() {
      id_ = other.id_;
      level_ = other.level_;
    }

    public static pb::MessageParser<obretix_wwMsrefitMsg> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<obretix_wwMsrefitMsg> _parser = new pb::MessageParser<obretix_wwMsrefitMsg>(() => { return new obretix_wwMsrefitMsg(); });
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is this message's position in the MsrefitReflection descriptor's message list. It
      // must follow that list's declaration order, or reflection and JSON output describe the
      // wrong message.
      get { return global::Com.Message.MsrefitReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwMsrefitMsg Clone() {
      return new obretix_wwMsrefitMsg(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_;
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwMsrefitMsg);
    }

    public bool Equals(obretix_wwMsrefitMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Level != other.Level) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An Int32 hashes to its own value, so Id = 3 and Level = 5 give 1 ^ 3 ^ 5 = 7. Skipping
      // zero fields keeps a default message's hash at 1.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0. Tag 16 below is
        // field 2, built the same way.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The size is one tag byte plus the varint length. Id = 300 costs 1 + 2 = 3 bytes, while
        // any negative value costs 1 + 10, because Int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      return size;
    }

    public void MergeFrom(obretix_wwMsrefitMsg other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Unrecognised tags are skipped
      // and dropped, and a repeated field number overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
  #endregion
}
