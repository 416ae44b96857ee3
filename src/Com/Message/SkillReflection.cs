/*
 * Builds and exposes the protobuf reflection descriptor for the skill message types in this
 * namespace. A static constructor joins the Base64 text and decodes it into bytes. It then passes
 * those bytes to FromGeneratedCode together with a table that pairs each listed CLR type with its
 * Parser and its property names. The result is stored once in a static field, and the Descriptor
 * property hands that same instance to every caller. Most listed types come in obretix_wwC_ and
 * obretix_wwS_ pairs with matching suffixes; a few shared message types such as PlayerBdSkillMsg
 * follow them.
 */
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/skill.proto</summary>
  public static class SkillReflection {

    #region Descriptor
    /// <summary>File descriptor for proto/skill.proto</summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      // Touching this property triggers the static constructor first, so the field is already
      // assigned when it is read. If the constructor threw, every access throws
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and never written again in the shown code. Every
    /// read of Descriptor returns this same FileDescriptor instance.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs a static constructor at most once and blocks other threads until it finishes,
    /// so descriptor is built a single time even under concurrent first access. The order inside
    /// matters: the bytes must be decoded before FromGeneratedCode can parse them. Any exception
    /// thrown here leaves the whole class unusable for the rest of the process.
    /// </summary>
    static SkillReflection() {
      // string.Concat joins the chunks with no separator, so where the text is split has no effect
      // on the decoded bytes. Convert.FromBase64String throws FormatException if the combined text
      // is not valid Base64. The resulting array is the serialized descriptor that
      // FromGeneratedCode parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwcm90by9za2lsbC5wcm90bxILY29tLm1lc3NhZ2UiEgoQQ19HRVRfU0tJ",
            "TExfREFUQSKrAQoQU19HRVRfU0tJTExfREFUQRIxCgpiZFNraWxsTXNnGAEg",
            "AygLMh0uY29tLm1lc3NhZ2UuUGxheWVyQmRTa2lsbE1zZxIxCgp6ZFNraWxs",
            "TXNnGAIgAygLMh0uY29tLm1lc3NhZ2UuUGxheWVyWmRTa2lsbE1zZxIxCgpm",
            "elNraWxsTXNnGAMgAygLMh0uY29tLm1lc3NhZ2UuUGxheWVyRnpTa2lsbE1z",
            "ZyIlChJDX0JEX1NLSUxMX1VQR1JBREUSDwoHc2tpbGxJRBgBIAEoBSI5ChJT",
            "X0JEX1NLSUxMX1VQR1JBREUSDwoHc2tpbGxJRBgBIAEoBRISCgpuZXdTa2ls",
            "bElEGAIgASgFIhIKEENfQkRfU0tJTExfUkVTRVQiWQoQU19CRF9TS0lMTF9S",
            "RVNFVBISCgpza2lsbFBvaW50GAEgASgFEjEKCmJkU2tpbGxNc2cYAiADKAsy",
            "HS5jb20ubWVzc2FnZS5QbGF5ZXJCZFNraWxsTXNnIkQKF0NfUEFSVE5FUl9T",
            "S0lMTF9VUEdSQURFEg8KB3NraWxsSUQYASABKAUSGAoQcGxheWVyQmFja3Bh",
            "Y2tJRBgCIAEoBSJYChdTX1BBUlRORVJfU0tJTExfVVBHUkFERRIPCgdza2ls",
            "bElEGAEgASgFEhIKCm5ld1NraWxsSUQYAiABKAUSGAoQcGxheWVyQmFja3Bh",
            "Y2tJRBgDIAEoBSJDChZDX1BBUlRORVJfU0tJTExfUkVNT1ZFEg8KB3NraWxs",
            "SUQYASABKAUSGAoQcGxheWVyQmFja3BhY2tJRBgCIAEoBSJDChZTX1BBUlRO",
            "RVJfU0tJTExfUkVNT1ZFEg8KB3NraWxsSUQYASABKAUSGAoQcGxheWVyQmFj",
            "a3BhY2tJRBgCIAEoBSIlChJDX1pEX1NLSUxMX1VQR1JBREUSDwoHc2tpbGxJ",
            "RBgBIAEoBSI5ChJTX1pEX1NLSUxMX1VQR1JBREUSDwoHc2tpbGxJRBgBIAEo",
            "BRISCgpuZXdTa2lsbElEGAIgASgFIiUKEkNfRlpfU0tJTExfVVBHUkFERRIP",
            "Cgdza2lsbElEGAEgASgFIjkKElNfRlpfU0tJTExfVVBHUkFERRIPCgdza2ls",
            "bElEGAEgASgFEhIKCm5ld1NraWxsSUQYAiABKAUiFgoUQ19HRVRfU0tJTExf",
            "UE9TX0RBVEEiQAoUU19HRVRfU0tJTExfUE9TX0RBVEESKAoGcG9zTXNnGAEg",
            "AygLMhguY29tLm1lc3NhZ2UuU2tpbGxQb3NNc2ciHwoQQ19ET1dOX1NLSUxM",
            "X1BPUxILCgNwb3MYASABKAUiHwoQU19ET1dOX1NLSUxMX1BPUxILCgNwb3MY",
            "ASABKAUiQQoSQ19QVVRfT05fU0tJTExfUE9TEgsKA3BvcxgBIAEoBRIMCgR0",
            "eXBlGAIgASgFEhAKCHRhcmdldElEGAMgASgFIj4KElNfUFVUX09OX1NLSUxM",
            "X1BPUxIoCgZwb3NNc2cYASADKAsyGC5jb20ubWVzc2FnZS5Ta2lsbFBvc01z",
            "ZyITChFDX1JFQ09NTUVORF9QT0lOVCJaChFTX1JFQ09NTUVORF9QT0lOVBIS",
            "Cgpza2lsbFBvaW50GAEgASgFEjEKCmJkU2tpbGxNc2cYAiADKAsyHS5jb20u",
            "bWVzc2FnZS5QbGF5ZXJCZFNraWxsTXNnIhgKFkNfU0FWRV9SRUNPTU1FTkRf",
            "UE9JTlQiLAoWU19TQVZFX1JFQ09NTUVORF9QT0lOVBISCgpza2lsbFBvaW50",
            "GAEgASgFIjoKC1NraWxsUG9zTXNnEgsKA3BvcxgBIAEoBRIMCgR0eXBlGAIg",
            "ASgFEhAKCHRhcmdldElEGAMgASgFIkEKEFBsYXllckJkU2tpbGxNc2cSDwoH",
            "c2tpbGxJRBgBIAEoBRINCgVsZXZlbBgCIAEoBRINCgVzdGF0ZRgDIAEoBSIj",
            "ChBQbGF5ZXJaZFNraWxsTXNnEg8KB3NraWxsSUQYASABKAUiIwoQUGxheWVy",
            "RnpTa2lsbE1zZxIPCgdza2lsbElEGAEgASgFIjMKEUNfUFVUX09OX0ZaX1NL",
            "SUxMEhAKCHRhcmdldElEGAEgASgFEgwKBHR5cGUYAiABKAUiJQoRU19QVVRf",
            "T05fRlpfU0tJTEwSEAoIdGFyZ2V0SUQYASABKAViBnByb3RvMw=="));
      // The empty dependency array builds this descriptor against no other file, so field types
      // such as PlayerBdSkillMsg, used by several obretix_wwS_ types, come from the types listed
      // here. The null first argument means no file-level enums. Entries are matched to the
      // message descriptors by position, so their order must follow the order in the decoded data;
      // moving one binds a CLR type to the wrong message. In each entry, the property names pair
      // with that message's fields in order. For example, obretix_wwS_BD_SKILL_RESET gets
      // SkillPoint for its first field and BdSkillMsg for its second. A null names array, as for
      // obretix_wwC_GET_SKILL_DATA, marks a message with no fields. The last four nulls mean no
      // oneofs, nested enums or nested messages.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_SKILL_DATA), global::Com.Message.obretix_wwC_GET_SKILL_DATA.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_SKILL_DATA), global::Com.Message.obretix_wwS_GET_SKILL_DATA.Parser, new[]{ "BdSkillMsg", "ZdSkillMsg", "FzSkillMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BD_SKILL_UPGRADE), global::Com.Message.obretix_wwC_BD_SKILL_UPGRADE.Parser, new[]{ "SkillID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BD_SKILL_UPGRADE), global::Com.Message.obretix_wwS_BD_SKILL_UPGRADE.Parser, new[]{ "SkillID", "NewSkillID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BD_SKILL_RESET), global::Com.Message.obretix_wwC_BD_SKILL_RESET.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BD_SKILL_RESET), global::Com.Message.obretix_wwS_BD_SKILL_RESET.Parser, new[]{ "SkillPoint", "BdSkillMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PARTNER_SKILL_UPGRADE), global::Com.Message.obretix_wwC_PARTNER_SKILL_UPGRADE.Parser, new[]{ "SkillID", "PlayerBackpackID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PARTNER_SKILL_UPGRADE), global::Com.Message.obretix_wwS_PARTNER_SKILL_UPGRADE.Parser, new[]{ "SkillID", "NewSkillID", "PlayerBackpackID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PARTNER_SKILL_REMOVE), global::Com.Message.obretix_wwC_PARTNER_SKILL_REMOVE.Parser, new[]{ "SkillID", "PlayerBackpackID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PARTNER_SKILL_REMOVE), global::Com.Message.obretix_wwS_PARTNER_SKILL_REMOVE.Parser, new[]{ "SkillID", "PlayerBackpackID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ZD_SKILL_UPGRADE), global::Com.Message.obretix_wwC_ZD_SKILL_UPGRADE.Parser, new[]{ "SkillID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ZD_SKILL_UPGRADE), global::Com.Message.obretix_wwS_ZD_SKILL_UPGRADE.Parser, new[]{ "SkillID", "NewSkillID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_FZ_SKILL_UPGRADE), global::Com.Message.obretix_wwC_FZ_SKILL_UPGRADE.Parser, new[]{ "SkillID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_FZ_SKILL_UPGRADE), global::Com.Message.obretix_wwS_FZ_SKILL_UPGRADE.Parser, new[]{ "SkillID", "NewSkillID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_SKILL_POS_DATA), global::Com.Message.obretix_wwC_GET_SKILL_POS_DATA.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_SKILL_POS_DATA), global::Com.Message.obretix_wwS_GET_SKILL_POS_DATA.Parser, new[]{ "PosMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_DOWN_SKILL_POS), global::Com.Message.obretix_wwC_DOWN_SKILL_POS.Parser, new[]{ "Pos" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_DOWN_SKILL_POS), global::Com.Message.obretix_wwS_DOWN_SKILL_POS.Parser, new[]{ "Pos" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PUT_ON_SKILL_POS), global::Com.Message.obretix_wwC_PUT_ON_SKILL_POS.Parser, new[]{ "Pos", "Type", "TargetID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PUT_ON_SKILL_POS), global::Com.Message.obretix_wwS_PUT_ON_SKILL_POS.Parser, new[]{ "PosMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RECOMMEND_POINT), global::Com.Message.obretix_wwC_RECOMMEND_POINT.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RECOMMEND_POINT), global::Com.Message.obretix_wwS_RECOMMEND_POINT.Parser, new[]{ "SkillPoint", "BdSkillMsg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SAVE_RECOMMEND_POINT), global::Com.Message.obretix_wwC_SAVE_RECOMMEND_POINT.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SAVE_RECOMMEND_POINT), global::Com.Message.obretix_wwS_SAVE_RECOMMEND_POINT.Parser, new[]{ "SkillPoint" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwSkillPosMsg), global::Com.Message.obretix_wwSkillPosMsg.Parser, new[]{ "Pos", "Type", "TargetID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.PlayerBdSkillMsg), global::Com.Message.PlayerBdSkillMsg.Parser, new[]{ "SkillID", "Level", "State" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.PlayerZdSkillMsg), global::Com.Message.PlayerZdSkillMsg.Parser, new[]{ "SkillID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.PlayerFzSkillMsg), global::Com.Message.PlayerFzSkillMsg.Parser, new[]{ "SkillID" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PUT_ON_FZ_SKILL), global::Com.Message.obretix_wwC_PUT_ON_FZ_SKILL.Parser, new[]{ "TargetID", "Type" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PUT_ON_FZ_SKILL), global::Com.Message.obretix_wwS_PUT_ON_FZ_SKILL.Parser, new[]{ "TargetID" }, null, null, null)
          }));
    }
    #endregion

  }
}
