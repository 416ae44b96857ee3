/*
 * Defines a protobuf message of two int32 fields, PlayerBakcpackID (field 1) and
 * CostPlayerBakcpackID (field 2), with copying, equality, hashing and binary read and write built
 * on Google.Protobuf. Serialization follows proto3 rules: a field equal to 0 is neither written
 * nor counted by CalculateSize, so an all-zero message encodes to zero bytes. Parsing goes through
 * the static Parser, which creates an empty instance and fills it with
 * MergeFrom(CodedInputStream). The type's Descriptor is entry 2 of PartnerReflection.Descriptor.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  public sealed class obretix_wwC_PARTNER_UPLEVEL : pb::IMessage<obretix_wwC_PARTNER_UPLEVEL> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_PARTNER_UPLEVEL() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_PARTNER_UPLEVEL(obretix_wwC_PARTNER_UPLEVEL other) : this() {
      // Both fields are plain ints, so the copy shares no state with other; a null other throws
      // NullReferenceException here, unlike MergeFrom, which ignores null.
      playerBakcpackID_ = other.playerBakcpackID_;
      costPlayerBakcpackID_ = other.costPlayerBakcpackID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_PARTNER_UPLEVEL Clone() {
      return new obretix_wwC_PARTNER_UPLEVEL(this);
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

    /// <summary>Field number for the "costPlayerBakcpackID" field.</summary>
    public const int CostPlayerBakcpackIDFieldNumber = 2;
    private int costPlayerBakcpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostPlayerBakcpackID {
      get { return costPlayerBakcpackID_; }
      set {
        costPlayerBakcpackID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_PARTNER_UPLEVEL);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_PARTNER_UPLEVEL other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBakcpackID != other.PlayerBakcpackID) return false;
      if (CostPlayerBakcpackID != other.CostPlayerBakcpackID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in each non-zero field, and Int32.GetHashCode returns the value
      // itself: PlayerBakcpackID = 5 and CostPlayerBakcpackID = 3 give 1 ^ 5 ^ 3 = 7.
      if (PlayerBakcpackID != 0) hash ^= PlayerBakcpackID.GetHashCode();
      if (CostPlayerBakcpackID != 0) hash ^= CostPlayerBakcpackID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBakcpackID != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0; tag 16 below is (2
        // << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBakcpackID);
      }
      if (CostPlayerBakcpackID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CostPlayerBakcpackID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBakcpackID != 0) {
        // One tag byte plus the varint length: 300 takes 2 bytes, so this adds 3, while a negative
        // value is sign-extended to 10 bytes and adds 11. The total must match what WriteTo emits
        // byte for byte.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBakcpackID);
      }
      if (CostPlayerBakcpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostPlayerBakcpackID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_PARTNER_UPLEVEL other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset and does not overwrite, so merging can never reset a field
      // back to 0.
      if (other.PlayerBakcpackID != 0) {
        PlayerBakcpackID = other.PlayerBakcpackID;
      }
      if (other.CostPlayerBakcpackID != 0) {
        CostPlayerBakcpackID = other.CostPlayerBakcpackID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, ending the loop; fields absent from the input keep
      // their current values, and a repeated field number overwrites the earlier value, so the
      // last occurrence wins.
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
            CostPlayerBakcpackID = input.ReadInt32();
            break;
          }
        }
      }
    }

  private static readonly pb::MessageParser<obretix_wwC_PARTNER_UPLEVEL> _parser = new pb::MessageParser<obretix_wwC_PARTNER_UPLEVEL>(() => new obretix_wwC_PARTNER_UPLEVEL());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_PARTNER_UPLEVEL> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must stay in step with the GeneratedClrTypeInfo order in PartnerReflection.
      get { return global::Com.Message.PartnerReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

}

#endregion Designer generated code
