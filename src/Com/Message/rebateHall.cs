/*
 * Builds the file descriptor for the rebate hall messages and defines an empty message type. The
 * static constructor decodes a base64 blob into descriptor bytes and passes them to
 * FileDescriptor.FromGeneratedCode, together with the common file's descriptor and a list of
 * GeneratedClrTypeInfo entries. Each entry binds a CLR type to its parser and property names. Each
 * message class then fetches its own descriptor from that file descriptor by index, so the order
 * of the list and the indexes used in the classes must agree. The message defined here has no
 * fields, so it serializes to zero bytes and any two instances compare equal.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {
  /// <summary>Holder for reflection information generated from proto/rebateHall.proto</summary>
  public static class RebateHallReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor first if it has not yet run, so the
    /// descriptor is built once, on first use of the class.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor; it stays null until that constructor has run.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static RebateHallReflection() {
      // string.Concat joins the pieces before decoding; FromBase64String throws FormatException if
      // the joined text is not valid base64, and the type initializer would then fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZwcm90by9yZWJhdGVIYWxsLnByb3RvEgtjb20ubWVzc2FnZRoScHJvdG8v",
            "Y29tbW9uLnByb3RvIhsKGUNfUkVCQVRFX0hBTExfV0VFS19JTlZFU1QiQwoZ",
            "U19SRUJBVEVfSEFMTF9XRUVLX0lOVkVTVBISCgppbnZlc3RUaW1lGAEgASgF",
            "EhIKCmludmVzdEZsYWcYAiABKAUiIAoeQ19SRUJBVEVfSEFMTF9XRUVLX0lO",
            "VkVTVF9JTkZPIkgKHlNfUkVCQVRFX0hBTExfV0VFS19JTlZFU1RfSU5GTxIS",
            "CgppbnZlc3RUaW1lGAEgASgFEhIKCmludmVzdEZsYWcYAiABKAUiMAohQ19S",
            "RUJBVEVfSEFMTF9XRUVLX0lOVkVTVF9SRUNFSVZFEgsKA3BvcxgBIAEoBSI3",
            "CiFTX1JFQkFURV9IQUxMX1dFRUtfSU5WRVNUX1JFQ0VJVkUSEgoKaW52ZXN0",
            "RmxhZxgBIAEoBSIhCh9DX1JFQkFURV9IQUxMX0xFVkVMX0lOVkVTVF9JTkZP",
            "ImsKH1NfUkVCQVRFX0hBTExfTEVWRUxfSU5WRVNUX0lORk8SFQoNaW52ZXN0",
            "RGlhbW9uZBgBIAEoBRIxCg5yZWNlaXZlZFJld2FyZBgCIAMoCzIZLmNvbS5t",
            "ZXNzYWdlLkludEludE1hcE1zZyItChpDX1JFQkFURV9IQUxMX0xFVkVMX0lO",
            "VkVTVBIPCgdkaWFtb25kGAEgASgFIi0KGlNfUkVCQVRFX0hBTExfTEVWRUxf",
            "SU5WRVNUEg8KB2RpYW1vbmQYAiABKAUiMwoiQ19SRUJBVEVfSEFMTF9MRVZF",
            "TF9JTlZFU1RfUkVDRUlWRRINCgVsZXZlbBgBIAEoBSJICiJTX1JFQkFURV9I",
            "QUxMX0xFVkVMX0lOVkVTVF9SRUNFSVZFEg0KBWxldmVsGAEgASgFEhMKC2Jp",
            "bmREaWFtb25kGAIgASgFIjQKIENfUkVCQVRFX0hBTExfU0lOR0xFX1BBWV9S",
            "RUNFSVZFEhAKCHJld2FyZElEGAEgASgFIkUKIFNfUkVCQVRFX0hBTExfU0lO",
            "R0xFX1BBWV9SRUNFSVZFEhIKCnBheURpYW1vbmQYASABKAUSDQoFdGltZXMY",
            "AiABKAUiNgoiQ19SRUJBVEVfSEFMTF9PUEVOX1NVTV9QQVlfUkVDRUlWRRIQ",
            "CghyZWF3cmRJRBgBIAEoBSI2CiJTX1JFQkFURV9IQUxMX09QRU5fU1VNX1BB",
            "WV9SRUNFSVZFEhAKCHJlYXdyZElEGAEgASgFIiEKH0NfUkVCQVRFX0hBTExf",
            "T1BFTl9TVU1fUEFZX0lORk8iMQofU19SRUJBVEVfSEFMTF9PUEVOX1NVTV9Q",
            "QVlfSU5GTxIOCgZpZExpc3QYASADKAUiIwohQ19SRUJBVEVfSEFMTF9EQVlf",
            "U1VNX1BBWV9SRUNFSVZFIjEKIVNfUkVCQVRFX0hBTExfREFZX1NVTV9QQVlf",
            "UkVDRUlWRRIMCgRmbGFnGAEgASgFIicKF1NfUkVCQVRFX0hBTExfVEhMQl9G",
            "TEFHEgwKBGZsYWcYASABKAUiHAoaQ19SRUJBVEVfSEFMTF9SRUNFSVZFX0dJ",
            "RlRiBnByb3RvMw=="));
      // Reading CommonReflection.Descriptor here forces the common file's descriptor to be built
      // first, since it is passed in as a dependency. In each entry, the third argument lists the
      // property names in field order, and null marks a message with no fields. The last three
      // nulls leave oneofs, nested enums and nested types empty. The outer entry has no CLR type
      // of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_WEEK_INVEST), global::Com.Message.obretix_wwC_REBATE_HALL_WEEK_INVEST.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_WEEK_INVEST), global::Com.Message.obretix_wwS_REBATE_HALL_WEEK_INVEST.Parser, new[]{ "InvestTime", "InvestFlag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_WEEK_INVEST_INFO), global::Com.Message.obretix_wwC_REBATE_HALL_WEEK_INVEST_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_WEEK_INVEST_INFO), global::Com.Message.obretix_wwS_REBATE_HALL_WEEK_INVEST_INFO.Parser, new[]{ "InvestTime", "InvestFlag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_WEEK_INVEST_RECEIVE), global::Com.Message.obretix_wwC_REBATE_HALL_WEEK_INVEST_RECEIVE.Parser, new[]{ "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_WEEK_INVEST_RECEIVE), global::Com.Message.obretix_wwS_REBATE_HALL_WEEK_INVEST_RECEIVE.Parser, new[]{ "InvestFlag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_LEVEL_INVEST_INFO), global::Com.Message.obretix_wwC_REBATE_HALL_LEVEL_INVEST_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_LEVEL_INVEST_INFO), global::Com.Message.obretix_wwS_REBATE_HALL_LEVEL_INVEST_INFO.Parser, new[]{ "InvestDiamond", "ReceivedReward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_LEVEL_INVEST), global::Com.Message.obretix_wwC_REBATE_HALL_LEVEL_INVEST.Parser, new[]{ "Diamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_LEVEL_INVEST), global::Com.Message.obretix_wwS_REBATE_HALL_LEVEL_INVEST.Parser, new[]{ "Diamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_LEVEL_INVEST_RECEIVE), global::Com.Message.obretix_wwC_REBATE_HALL_LEVEL_INVEST_RECEIVE.Parser, new[]{ "Level" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_LEVEL_INVEST_RECEIVE), global::Com.Message.obretix_wwS_REBATE_HALL_LEVEL_INVEST_RECEIVE.Parser, new[]{ "Level", "BindDiamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_SINGLE_PAY_RECEIVE), global::Com.Message.obretix_wwC_REBATE_HALL_SINGLE_PAY_RECEIVE.Parser, new[]{ "RewardID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_SINGLE_PAY_RECEIVE), global::Com.Message.obretix_wwS_REBATE_HALL_SINGLE_PAY_RECEIVE.Parser, new[]{ "PayDiamond", "Times" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_RECEIVE), global::Com.Message.obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_RECEIVE.Parser, new[]{ "ReawrdID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_RECEIVE), global::Com.Message.obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_RECEIVE.Parser, new[]{ "ReawrdID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_INFO), global::Com.Message.obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_INFO), global::Com.Message.obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_INFO.Parser, new[]{ "IdList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_DAY_SUM_PAY_RECEIVE), global::Com.Message.obretix_wwC_REBATE_HALL_DAY_SUM_PAY_RECEIVE.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_DAY_SUM_PAY_RECEIVE), global::Com.Message.obretix_wwS_REBATE_HALL_DAY_SUM_PAY_RECEIVE.Parser, new[]{ "Flag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REBATE_HALL_THLB_FLAG), global::Com.Message.obretix_wwS_REBATE_HALL_THLB_FLAG.Parser, new[]{ "Flag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REBATE_HALL_RECEIVE_GIFT), global::Com.Message.obretix_wwC_REBATE_HALL_RECEIVE_GIFT.Parser, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// An empty message: it has no fields, so every method below reduces to a constant result or a
  /// no-op.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class obretix_wwC_REBATE_HALL_WEEK_INVEST : pb::IMessage<obretix_wwC_REBATE_HALL_WEEK_INVEST> {
    /// <summary>
    /// The factory lambda gives each parse a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_REBATE_HALL_WEEK_INVEST> _parser = new pb::MessageParser<obretix_wwC_REBATE_HALL_WEEK_INVEST>(() => new obretix_wwC_REBATE_HALL_WEEK_INVEST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_REBATE_HALL_WEEK_INVEST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in RebateHallReflection's descriptor, which lines
      // up with the first GeneratedClrTypeInfo entry, this type. Reading it also triggers that
      // class's static constructor.
      get { return global::Com.Message.RebateHallReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REBATE_HALL_WEEK_INVEST() {
    }

    /// <summary>
    /// With nothing to copy, this constructor and Clone just produce another empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REBATE_HALL_WEEK_INVEST(obretix_wwC_REBATE_HALL_WEEK_INVEST other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REBATE_HALL_WEEK_INVEST Clone() {
      return new obretix_wwC_REBATE_HALL_WEEK_INVEST(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_REBATE_HALL_WEEK_INVEST);
    }

    /// <summary>
    /// With no fields to compare, any non-null instance of this type equals this one, which agrees
    /// with the constant hash below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_REBATE_HALL_WEEK_INVEST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Every instance hashes to 1, as Equals requires when all instances are equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the serialized form is zero bytes; CalculateSize returns 0 to match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_REBATE_HALL_WEEK_INVEST other) {
      // Null is ignored, and otherwise there is no state to merge.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // No tag is recognized, so every field read is skipped and parsing consumes the input up to
      // its end without storing anything.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
