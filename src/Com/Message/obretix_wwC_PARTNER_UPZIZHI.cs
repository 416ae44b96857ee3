/*
 * Defines a one-field protobuf message carrying PlayerBakcpackID as field 1 (int32), with cloning,
 * value equality, hashing and binary encoding through Google.Protobuf's IMessage contract. Because
 * proto3 omits zeros, a message whose only field is 0 serializes to nothing, and parsing empty
 * input yields PlayerBakcpackID = 0. Its Descriptor is entry 0 of PartnerReflection.Descriptor.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  public sealed class obretix_wwC_PARTNER_UPZIZHI : pb::IMessage<obretix_wwC_PARTNER_UPZIZHI> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_PARTNER_UPZIZHI() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_PARTNER_UPZIZHI(obretix_wwC_PARTNER_UPZIZHI other) : this() {
      playerBakcpackID_ = other.playerBakcpackID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_PARTNER_UPZIZHI Clone() {
      return new obretix_wwC_PARTNER_UPZIZHI(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed overload reports
      // as not equal.
      return Equals(other as obretix_wwC_PARTNER_UPZIZHI);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_PARTNER_UPZIZHI other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference returns true before any field is compared.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBakcpackID != other.PlayerBakcpackID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With hash starting at 1, a zero field leaves it at 1, and PlayerBakcpackID = 6 gives 1 ^ 6
      // = 7.
      if (PlayerBakcpackID != 0) hash ^= PlayerBakcpackID.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBakcpackID != 0) {
        // Tag byte plus varint: 127 fits in one byte, for a total of 2, while 128 needs two bytes,
        // for a total of 3; this must stay in lockstep with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBakcpackID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_PARTNER_UPZIZHI other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.PlayerBakcpackID != 0) {
        PlayerBakcpackID = other.PlayerBakcpackID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Covers unknown field numbers, and also field 1 sent with a non-varint wire type,
            // because that arrives with a tag other than 8.
            input.SkipLastField();
            break;
          case 8: {
            PlayerBakcpackID = input.ReadInt32();
            break;
          }
        }
      }
    }

  /// <summary>
  /// Parser.ParseFrom creates an instance through this factory and then calls MergeFrom on it, so
  /// parsing always starts from all-zero fields.
  /// </summary>
  private static readonly pb::MessageParser<obretix_wwC_PARTNER_UPZIZHI> _parser = new pb::MessageParser<obretix_wwC_PARTNER_UPZIZHI>(() => new obretix_wwC_PARTNER_UPZIZHI());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_PARTNER_UPZIZHI> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.PartnerReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

}

#endregion Designer generated code
