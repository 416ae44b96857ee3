/*
 * Builds, once per process, the protobuf reflection descriptor for a set of blacksmith message
 * types, and exposes it through a read-only property. The static constructor turns a base64 text
 * block into the serialized descriptor bytes. It then hands those bytes to the protobuf runtime
 * together with the descriptor this file depends on and a table of CLR message types. The runtime
 * links each message described in the bytes to a type in that table by position. Message classes
 * and other descriptors can then reach field metadata through Descriptor, which is assigned in
 * that constructor.
 */
namespace Com.Message {
  /// <summary>
  /// Static holder class: it has no instance state, and its only data is the descriptor field
  /// filled in by the static constructor below.
  /// </summary>
  public static class BlacksmithReflection {
    #region Descriptor
    /// <summary>
    /// Entry point for reflection over these messages, for example to get a message type's fields
    /// by name or number. Reading it runs the static constructor first if it has not run yet, so
    /// callers never see the field before it is assigned unless that constructor threw.
    /// </summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      // Returns the cached instance without copying or rebuilding, so every caller shares one
      // descriptor object.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor, which the CLR runs at most once, so after
    /// initialization the value does not change. If that constructor throws, later access to any
    /// static member of this class raises TypeInitializationException instead of returning null.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;
    /// <summary>
    /// The CLR runs this before the first use of Descriptor and serializes concurrent first access,
    /// so two threads cannot build two descriptors. Building is all-or-nothing: a bad byte block or
    /// a type-table mismatch fails the whole class, not one message.
    /// </summary>
    static BlacksmithReflection() {
      // The pieces are joined in their listed order into one base64 string, and only the joined
      // result has to be valid base64, so a piece boundary may split an encoded group. Editing,
      // dropping or reordering a piece changes the decoded bytes, and FromBase64String throws
      // FormatException if the joined text is not valid base64. The bytes are meant to be replaced
      // as a whole whenever the message schema changes, not patched by hand.
      byte[] descriptorData = System.Convert.FromBase64String(
	    string.Concat(
	    	"ChZwcm90by9ibGFja3NtaXRoLnByb3RvEgtjb20ubWVzc2FnZRoScHJvdG8v",
	    	"Y29tbW9uLnByb3RvIoIBChRDX0JMQUNLU01JVEhfQ09NUE9TRRIRCgljb21w",
	    	"b3NlSUQYASABKAUSDQoFdHlwZXMYAiABKAUSKwoIaXRlbUxpc3QYAyADKAsy",
	    	"GS5jb20ubWVzc2FnZS5JbnRJbnRNYXBNc2cSCwoDbnVtGAQgASgFEg4KBmlz",
	    	"QmluZBgFIAEoBSJOChRTX0JMQUNLU01JVEhfQ09NUE9TRRIRCgljb21wb3Nl",
	    	"SUQYASABKAUSEgoKc3VjY2Vzc051bRgCIAEoBRIPCgdmYWlsTnVtGAMgASgF",
	    	"IkEKE0NfQkxBQ0tTTUlUSF9TVFJPTkcSGAoQcGxheWVyQmFrY3BhY2tJRBgB",
	    	"IAEoBRIQCghsb2NhdGlvbhgCIAEoBSJWChNTX0JMQUNLU01JVEhfU1RST05H",
	    	"EhgKEHBsYXllckJha2NwYWNrSUQYASABKAUSEAoIbG9jYXRpb24YAiABKAUS",
	    	"EwoLc3Ryb25nTGV2ZWwYAyABKAUiUQoWQ19CTEFDS1NNSVRIX09QRU5fSE9M",
	    	"RRIYChBwbGF5ZXJCYWNrcGFja0lEGAEgASgFEhAKCGxvY2F0aW9uGAIgASgF",
	    	"EgsKA3BvcxgDIAEoBSJxChZTX0JMQUNLU01JVEhfT1BFTl9IT0xFEhgKEHBs",
	    	"YXllckJhY2twYWNrSUQYASABKAUSEAoIbG9jYXRpb24YAiABKAUSKwoIYmVz",
	    	"ZXRNc2cYAyADKAsyGS5jb20ubWVzc2FnZS5JbnRJbnRNYXBNc2ciawoaQ19C",
	    	"TEFDS1NNSVRIX0JFU0VUX1JFUExBQ0USGAoQcGxheWVyQmFja3BhY2tJRBgB",
	    	"IAEoBRIQCghsb2NhdGlvbhgCIAEoBRILCgNwb3MYAyABKAUSFAoMdGFyZ2V0",
	    	"SXRlbUlEGAQgASgFIlwKEkNfQkxBQ0tTTUlUSF9CRVNFVBIYChBwbGF5ZXJC",
	    	"YWNrcGFja0lEGAEgASgFEhAKCGxvY2F0aW9uGAIgASgFEgsKA3BvcxgDIAEo",
	    	"BRINCgVnZW1JRBgEIAEoBSJtChJTX0JMQUNLU01JVEhfQkVTRVQSGAoQcGxh",
	    	"eWVyQmFja3BhY2tJRBgBIAEoBRIQCghsb2NhdGlvbhgCIAEoBRIrCghiZXNl",
	    	"dE1zZxgDIAMoCzIZLmNvbS5tZXNzYWdlLkludEludE1hcE1zZyJUChlDX0JM",
	    	"QUNLX1NNSVRIX0JFU0VUX0NMRUFSEhgKEHBsYXllckJhY2twYWNrSUQYASAB",
	    	"KAUSEAoIbG9jYXRpb24YAiABKAUSCwoDcG9zGAMgASgFInQKGVNfQkxBQ0tf",
	    	"U01JVEhfQkVTRVRfQ0xFQVISGAoQcGxheWVyQmFja3BhY2tJRBgBIAEoBRIQ",
	    	"Cghsb2NhdGlvbhgCIAEoBRIrCghiZXNldE1zZxgDIAMoCzIZLmNvbS5tZXNz",
	    	"YWdlLkludEludE1hcE1zZyJHChlDX0JMQUNLX1NNSVRIX0FTQ1JJUFRJT0lO",
	    	"EhgKEHBsYXllckJhY2twYWNrSUQYASABKAUSEAoIbG9jYXRpb24YAiABKAUi",
	    	"XAoYU19CTEFDS19TTUlUSF9BU0NSSVBUSU9OEhgKEHBsYXllckJhY2twYWNr",
	    	"SUQYASABKAUSEAoIbG9jYXRpb24YAiABKAUSFAoMYXNjcmlwdGlvbklEGAMg",
	    	"ASgFIk0KH0NfQkxBQ0tfU01JVEhfQVNDUklQVElPSU5fQ0xFQVISGAoQcGxh",
	    	"eWVyQmFja3BhY2tJRBgBIAEoBRIQCghsb2NhdGlvbhgCIAEoBSJiCh5TX0JM",
	    	"QUNLX1NNSVRIX0FTQ1JJUFRJT05fQ0xFQVISGAoQcGxheWVyQmFja3BhY2tJ",
	    	"RBgBIAEoBRIQCghsb2NhdGlvbhgCIAEoBRIUCgxhc2NyaXB0aW9uSUQYAyAB",
	    	"KAUiTwohQ19CTEFDS19TTUlUSF9BU0NSSVBUSU9JTl9VUExFVkVMEhgKEHBs",
	    	"YXllckJhY2twYWNrSUQYASABKAUSEAoIbG9jYXRpb24YAiABKAUiZAogU19C",
	    	"TEFDS19TTUlUSF9BU0NSSVBUSU9OX1VQTEVWRUwSGAoQcGxheWVyQmFja3Bh",
	    	"Y2tJRBgBIAEoBRIQCghsb2NhdGlvbhgCIAEoBRIUCgxhc2NyaXB0aW9uSUQY",
	    	"AyABKAUiSQobQ19CTEFDS19TTUlUSF9QRVRfQ0hBTkdFSk9CEhgKEHBsYXll",
	    	"ckJhY2twYWNrSUQYASABKAUSEAoIbG9jYXRpb24YAiABKAUiZAobU19CTEFD",
	    	"S19TTUlUSF9QRVRfQ0hBTkdFSk9CEhgKEHBsYXllckJhY2twYWNrSUQYASAB",
	    	"KAUSEAoIbG9jYXRpb24YAiABKAUSGQoRcGV0Q2hhbmdlSm9iTGV2ZWwYAyAB",
	    	"KAUiQwoVQ19CTEFDS19TTUlUSF9FTkNIQU5UEhgKEHBsYXllckJhY2twYWNr",
	    	"SUQYASABKAUSEAoIbG9jYXRpb24YAiABKAUiWQoVU19CTEFDS19TTUlUSF9F",
	    	"TkNIQU5UEhgKEHBsYXllckJhY2twYWNrSUQYASABKAUSEAoIbG9jYXRpb24Y",
	    	"AiABKAUSFAoMZW5jaGFudExldmVsGAMgASgFIkkKG0NfQkxBQ0tfU01JVEhf",
	    	"RU5DSEFOVF9DTEVBUhIYChBwbGF5ZXJCYWNrcGFja0lEGAEgASgFEhAKCGxv",
	    	"Y2F0aW9uGAIgASgFIl8KG1NfQkxBQ0tfU01JVEhfRU5DSEFOVF9DTEVBUhIY",
	    	"ChBwbGF5ZXJCYWNrcGFja0lEGAEgASgFEhAKCGxvY2F0aW9uGAIgASgFEhQK",
	    	"DGVuY2hhbnRMZXZlbBgDIAEoBSJPChRDX0JMQUNLX1NNSVRIX1hJTElBThIY",
	    	"ChBwbGF5ZXJCYWNrcGFja0lEGAEgASgFEhAKCGxvY2F0aW9uGAIgASgFEgsK",
	    	"A2lkeBgDIAEoBSJ2ChRTX0JMQUNLX1NNSVRIX1hJTElBThIYChBwbGF5ZXJC",
	    	"YWNrcGFja0lEGAEgASgFEhAKCGxvY2F0aW9uGAIgASgFEjIKD3hpbGlhblBy",
	    	"b1ByZU1zZxgDIAMoCzIZLmNvbS5tZXNzYWdlLkludE9iak1hcE1zZyJJChtD",
	    	"X0JMQUNLX1NNSVRIX0NPTkZJUk1YSUxJQU4SGAoQcGxheWVyQmFja3BhY2tJ",
	    	"RBgBIAEoBRIQCghsb2NhdGlvbhgCIAEoBSJ6ChtTX0JMQUNLX1NNSVRIX0NP",
	    	"TkZJUk1YSUxJQU4SGAoQcGxheWVyQmFja3BhY2tJRBgBIAEoBRIQCghsb2Nh",
	    	"dGlvbhgCIAEoBRIvCgx4aWxpYW5Qcm9Nc2cYAyADKAsyGS5jb20ubWVzc2Fn",
	    	"ZS5JbnRPYmpNYXBNc2ciPwoTU19CTEFDS1NNSVRIX1RJWkhFThIYChBwbGF5",
	    	"ZXJCYWNrcGFja0lEGAEgASgFEg4KBnRpemhlbhgCIAEoBSI0CgtTX0JBT0hV",
	    	"X0VYUBILCgNleHAYASABKAUSGAoQcGxheWVyQmFja1BhY2tJZBgCIAEoBWIG",
	    	"cHJvdG8z"));
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { global::Com.Message.CommonReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACKSMITH_COMPOSE), global::Com.Message.obretix_wwC_BLACKSMITH_COMPOSE.Parser, new[]{ "ComposeID", "Types_", "ItemList", "Num", "IsBind" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACKSMITH_COMPOSE), global::Com.Message.obretix_wwS_BLACKSMITH_COMPOSE.Parser, new[]{ "ComposeID", "SuccessNum", "FailNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACKSMITH_STRONG), global::Com.Message.obretix_wwC_BLACKSMITH_STRONG.Parser, new[]{ "PlayerBakcpackID", "Location" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACKSMITH_STRONG), global::Com.Message.obretix_wwS_BLACKSMITH_STRONG.Parser, new[]{ "PlayerBakcpackID", "Location", "StrongLevel" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACKSMITH_OPEN_HOLE), global::Com.Message.obretix_wwC_BLACKSMITH_OPEN_HOLE.Parser, new[]{ "PlayerBackpackID", "Location", "Pos" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACKSMITH_OPEN_HOLE), global::Com.Message.obretix_wwS_BLACKSMITH_OPEN_HOLE.Parser, new[]{ "PlayerBackpackID", "Location", "BesetMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACKSMITH_BESET_REPLACE), global::Com.Message.obretix_wwC_BLACKSMITH_BESET_REPLACE.Parser, new[]{ "PlayerBackpackID", "Location", "Pos", "TargetItemID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACKSMITH_BESET), global::Com.Message.obretix_wwC_BLACKSMITH_BESET.Parser, new[]{ "PlayerBackpackID", "Location", "Pos", "GemID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACKSMITH_BESET), global::Com.Message.obretix_wwS_BLACKSMITH_BESET.Parser, new[]{ "PlayerBackpackID", "Location", "BesetMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACK_SMITH_BESET_CLEAR), global::Com.Message.obretix_wwC_BLACK_SMITH_BESET_CLEAR.Parser, new[]{ "PlayerBackpackID", "Location", "Pos" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACK_SMITH_BESET_CLEAR), global::Com.Message.obretix_wwS_BLACK_SMITH_BESET_CLEAR.Parser, new[]{ "PlayerBackpackID", "Location", "BesetMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACK_SMITH_ASCRIPTIOIN), global::Com.Message.obretix_wwC_BLACK_SMITH_ASCRIPTIOIN.Parser, new[]{ "PlayerBackpackID", "Location" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION), global::Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION.Parser, new[]{ "PlayerBackpackID", "Location", "AscriptionID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR), global::Com.Message.obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR.Parser, new[]{ "PlayerBackpackID", "Location" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR), global::Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR.Parser, new[]{ "PlayerBackpackID", "Location", "AscriptionID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL), global::Com.Message.obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL.Parser, new[]{ "PlayerBackpackID", "Location" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL), global::Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL.Parser, new[]{ "PlayerBackpackID", "Location", "AscriptionID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACK_SMITH_PET_CHANGEJOB), global::Com.Message.obretix_wwC_BLACK_SMITH_PET_CHANGEJOB.Parser, new[]{ "PlayerBackpackID", "Location" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACK_SMITH_PET_CHANGEJOB), global::Com.Message.obretix_wwS_BLACK_SMITH_PET_CHANGEJOB.Parser, new[]{ "PlayerBackpackID", "Location", "PetChangeJobLevel" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACK_SMITH_ENCHANT), global::Com.Message.obretix_wwC_BLACK_SMITH_ENCHANT.Parser, new[]{ "PlayerBackpackID", "Location" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACK_SMITH_ENCHANT), global::Com.Message.obretix_wwS_BLACK_SMITH_ENCHANT.Parser, new[]{ "PlayerBackpackID", "Location", "EnchantLevel" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR), global::Com.Message.obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR.Parser, new[]{ "PlayerBackpackID", "Location" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR), global::Com.Message.obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR.Parser, new[]{ "PlayerBackpackID", "Location", "EnchantLevel" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACK_SMITH_XILIAN), global::Com.Message.obretix_wwC_BLACK_SMITH_XILIAN.Parser, new[]{ "PlayerBackpackID", "Location", "Idx" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACK_SMITH_XILIAN), global::Com.Message.obretix_wwS_BLACK_SMITH_XILIAN.Parser, new[]{ "PlayerBackpackID", "Location", "XilianProPreMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BLACK_SMITH_CONFIRMXILIAN), global::Com.Message.obretix_wwC_BLACK_SMITH_CONFIRMXILIAN.Parser, new[]{ "PlayerBackpackID", "Location" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACK_SMITH_CONFIRMXILIAN), global::Com.Message.obretix_wwS_BLACK_SMITH_CONFIRMXILIAN.Parser, new[]{ "PlayerBackpackID", "Location", "XilianProMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BLACKSMITH_TIZHEN), global::Com.Message.obretix_wwS_BLACKSMITH_TIZHEN.Parser, new[]{ "PlayerBackpackID", "Tizhen" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BAOHU_EXP), global::Com.Message.obretix_wwS_BAOHU_EXP.Parser, new[]{ "Exp", "PlayerBackPackId" }, null, null, null)
          }));
    }
    #endregion
    
  }
}
