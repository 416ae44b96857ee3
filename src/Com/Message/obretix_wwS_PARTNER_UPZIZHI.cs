/*
 * Defines a protobuf message pairing PlayerBakcpackID (field 1) with ZizhiLevel (field 2), both
 * int32, and implements IMessage so Google.Protobuf can copy, compare, size, write and parse it.
 * WriteTo and CalculateSize walk the same fields under the same non-zero tests, since the library
 * sizes a buffer with one and fills it with the other. Its Descriptor is entry 1 of
 * PartnerReflection.Descriptor.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  public sealed class obretix_wwS_PARTNER_UPZIZHI : pb::IMessage<obretix_wwS_PARTNER_UPZIZHI> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_PARTNER_UPZIZHI() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_PARTNER_UPZIZHI(obretix_wwS_PARTNER_UPZIZHI other) : this() {
      // Copies both ints field by field; Clone relies on this to produce an independent instance.
      playerBakcpackID_ = other.playerBakcpackID_;
      zizhiLevel_ = other.zizhiLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_PARTNER_UPZIZHI Clone() {
      return new obretix_wwS_PARTNER_UPZIZHI(this);
    }

    /// <summary>Field number for the "playerBakcpackID" field.</summary>
    public const int PlayerBakcpackIDFieldNumber = 1;
    private int playerBakcpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBakcpackID {
      get { return playerBakcpackID_; }
      set {
        playerBakcpackID_ = value;
      }
    }

    /// <summary>Field number for the "zizhiLevel" field.</summary>
    public const int ZizhiLevelFieldNumber = 2;
    private int zizhiLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZizhiLevel {
      get { return zizhiLevel_; }
      set {
        zizhiLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_PARTNER_UPZIZHI);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_PARTNER_UPZIZHI other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBakcpackID != other.PlayerBakcpackID) return false;
      // Equality covers every field, so two messages that differ only in ZizhiLevel are unequal,
      // matching their different encodings.
      if (ZizhiLevel != other.ZizhiLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerBakcpackID != 0) hash ^= PlayerBakcpackID.GetHashCode();
      // PlayerBakcpackID = 4 and ZizhiLevel = 2 give 1 ^ 4 ^ 2 = 7; equal messages always hash
      // alike because both fields feed in the same way.
      if (ZizhiLevel != 0) hash ^= ZizhiLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBakcpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBakcpackID);
      }
      // ZizhiLevel = 0 writes nothing, so a reader cannot tell an explicit 0 from an absent field;
      // tag 16 is (2 << 3) | 0, meaning field 2 as a varint.
      if (ZizhiLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ZizhiLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBakcpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBakcpackID);
      }
      if (ZizhiLevel != 0) {
        // PlayerBakcpackID = 1 and ZizhiLevel = 3 give 2 + 2 = 4 bytes on the wire: 08 01 10 03.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZizhiLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_PARTNER_UPZIZHI other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBakcpackID != 0) {
        PlayerBakcpackID = other.PlayerBakcpackID;
      }
      // Non-zero values win, so merging {PlayerBakcpackID 0, ZizhiLevel 5} into {9, 2} yields {9,
      // 5}.
      if (other.ZizhiLevel != 0) {
        ZizhiLevel = other.ZizhiLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input; fields may arrive in any order, so tag 16
      // before tag 8 decodes the same as the reverse.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBakcpackID = input.ReadInt32();
            break;
          }
          case 16: {
            ZizhiLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  private static readonly pb::MessageParser<obretix_wwS_PARTNER_UPZIZHI> _parser = new pb::MessageParser<obretix_wwS_PARTNER_UPZIZHI>(() => new obretix_wwS_PARTNER_UPZIZHI());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_PARTNER_UPZIZHI> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 reflects this type's position in the GeneratedClrTypeInfo list built by
      // PartnerReflection.
      get { return global::Com.Message.PartnerReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

}

#endregion Designer generated code
