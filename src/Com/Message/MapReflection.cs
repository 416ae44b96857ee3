#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/map.proto</summary>
  public static partial class MapReflection {

    #region Descriptor
    /// <summary>File descriptor for proto/map.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Needs no null check or lock: the runtime runs the static constructor to completion before
      // any static member of the class is read. So the first read of Descriptor triggers the
      // build, and every later read gets the same instance. If that build throws, this getter
      // never returns; each access instead rethrows a TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and never reassigned afterwards, so every caller of
    /// Descriptor sees one shared FileDescriptor. Code that needs the descriptor should go through
    /// the property rather than this field, so the one-time initialization always runs first.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain and is thread-safe, so concurrent first
    /// readers block until the build finishes. Reading TeamReflection.Descriptor and
    /// PlayerMsgReflection.Descriptor inside the call below runs those classes' static constructors
    /// first if they have not run yet. Any exception here, such as a FormatException from bad
    /// Base64 or a failure to build the descriptor, turns into a TypeInitializationException. After
    /// that, this class stays unusable for the rest of the application domain, with no retry.
    /// </summary>
    static MapReflection() {
      // The chunks are joined into one Base64 string and decoded into the serialized descriptor
      // bytes for proto/map.proto. The split into short literals does not change the decoded
      // bytes. Editing any single chunk by hand shifts or corrupts the binary encoding, so the
      // descriptor and the class table below can stop matching. Change the proto and regenerate
      // rather than touching these literals.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9wcm90by9tYXAucHJvdG8SC2NvbS5tZXNzYWdlGhBwcm90by90ZWFtLnBy",
            "b3RvGhVwcm90by9wbGF5ZXJNc2cucHJvdG8iHAoLQ19FTlRFUl9NQVASDQoF",
            "bWFwSUQYASABKAUibgoLU19FTlRFUl9NQVASDQoFbWFwSUQYASABKAUSDAoE",
            "bGluZRgCIAEoBRIMCgRwb3NYGAMgASgFEgwKBHBvc1kYBCABKAUSEgoKaW5z",
            "dGFuY2VJRBgFIAEoBRISCgpiYXR0bGVUeXBlGAYgASgFIi0KCkNfU1lOX1BB",
            "VEgSEQoJZmlnaHRlcklEGAEgASgJEgwKBHBhdGgYAiADKAUiVQoKU19TWU5f",
            "UEFUSBIRCglmaWdodGVySUQYASABKAkSDAoEcGF0aBgCIAMoBRIQCghtb3Zl",
            "VHlwZRgDIAEoBRIUCgxhdGtGaWdodGVySUQYBCABKAkiNQoSQ19TWU5fUEFS",
            "VE5FUl9QQVRIEhEKCWZpZ2h0ZXJJRBgBIAEoCRIMCgRwYXRoGAIgAygFIhMK",
            "EUNfUkVRX0FST1VORF9EQVRBIrYBChFTX1NZTl9BUk9VTkRfREFUQRIwCgtt",
            "b25zdGVyTGlzdBgBIAMoCzIbLmNvbS5tZXNzYWdlLk1vbnN0ZXJEYXRhTXNn",
            "Ei4KCnBsYXllckxpc3QYAiADKAsyGi5jb20ubWVzc2FnZS5QbGF5ZXJEYXRh",
            "TXNnEjAKC3BhcnRuZXJMaXN0GAMgAygLMhsuY29tLm1lc3NhZ2UuUGFydG5l",
            "ckRhdGFNc2cSDQoFbWFwSUQYBiABKAUiRwoWU19TT01FX0JPRFlfRU5URVJf",
            "VklFVxItCglwbGF5ZXJNc2cYASABKAsyGi5jb20ubWVzc2FnZS5QbGF5ZXJE",
            "YXRhTXNnIisKFlNfU09NRV9CT0RZX0xFQVZFX1ZJRU0SEQoJZmlnaHRlcklE",
            "GAEgASgJIl4KCUNfU1lOX1BPUxINCgVtYXBJRBgBIAEoBRIMCgRwb3NYGAIg",
            "ASgFEgwKBHBvc1kYAyABKAUSEQoJZGlyZWN0aW9uGAcgASgFEhMKC2lzQ2h1",
            "YW5Hb25nGAggASgFIikKFFNfUkVNT1ZFX0FST1VORF9EQVRBEhEKCWZpZ2h0",
            "ZXJJRBgBIAMoCSIdCg1DX0NIQU5HRV9MSU5FEgwKBGxpbmUYASABKAUiKwoM",
            "Q19DSEFOR0VfTUFQEg0KBW1hcElEGAEgASgFEgwKBHR5cGUYAiABKAUiLQoO",
            "Q19NQVBfVFJBTlNGRVISDQoFb2JqSUQYASABKAUSDAoEdHlwZRgCIAEoBSIt",
            "Cg5TX01BUF9UUkFOU0ZFUhINCgVvYmpJRBgBIAEoBRIMCgR0eXBlGAIgASgF",
            "IgwKCkNfUVVJVF9NQVAiGwoKU19RVUlUX01BUBINCgVtYXBJRBgBIAEoBSI9",
            "ChRTX1NZTl9NQVBfUExBWUVSX05VTRISCgpiYXR0bGVUeXBlGAEgASgFEhEK",
            "CXBsYXllck51bRgCIAEoBSIiChBDX0NIQU5HRV9QS19NT0RFEg4KBnBrTW9k",
            "ZRgBIAEoBSIiChBTX0NIQU5HRV9QS19NT0RFEg4KBnBrTW9kZRgBIAEoBSIT",
            "ChFDX0VOVEVSX1NBRkVfQVJFQSITChFDX0xFQVZFX1NBRkVfQVJFQSIYCgZD",
            "X0pVTVASDgoGanVtcElEGAEgASgFIjEKDFNfSlVNUF9CRUdJThIOCgZqdW1w",
            "SUQYASABKAUSEQoJZmlnaHRlcklEGAIgASgJIksKClNfSlVNUF9FTkQSDgoG",
            "anVtcElEGAEgASgFEi0KCXBsYXllck1zZxgCIAEoCzIaLmNvbS5tZXNzYWdl",
            "LlBsYXllckRhdGFNc2ciqwEKDk1vbnN0ZXJEYXRhTXNnEhEKCWZpZ2h0ZXJJ",
            "RBgBIAEoCRIQCghvYmplY3RJRBgCIAEoBRIMCgRwb3NYGAMgASgFEgwKBHBv",
            "c1kYBCABKAUSCgoCaHAYBSABKAUSEAoIZGVhZFRpbWUYBiABKAUSDwoHb3du",
            "ZXJJRBgHIAEoCRIWCg53YWJhb0ZpZ2h0ZXJJRBgIIAEoCRIRCgltb25zdGVy",
            "SUQYCSABKAUifQoOUGFydG5lckRhdGFNc2cSEQoJZmlnaHRlcklEGAEgASgJ",
            "EhAKCG9iamVjdElEGAIgASgFEgwKBHBvc1gYAyABKAUSDAoEcG9zWRgEIAEo",
            "BRIKCgJocBgFIAEoBRINCgVtYXhIcBgGIAEoBRIPCgdvd25lcklEGAcgASgJ",
            "IoMECg1QbGF5ZXJEYXRhTXNnEhEKCWZpZ2h0ZXJJRBgBIAEoCRIMCgRuYW1l",
            "GAIgASgJEgwKBHBvc1gYAyABKAUSDAoEcG9zWRgEIAEoBRIKCgJocBgIIAEo",
            "BRINCgVtYXhIcBgJIAEoBRIMCgRjYW1wGAogASgFEg8KB2d1aWxkSUQYCyAB",
            "KAUSEAoIcGxheWVySUQYDCABKAUSDgoGZ2VuZGVyGA0gASgFEg4KBmNhcmVl",
            "chgOIAEoBRINCgVsZXZlbBgPIAEoBRIOCgZ0ZWFtSUQYECABKAUSLQoJbGVh",
            "ZGVyTXNnGBEgASgLMhouY29tLm1lc3NhZ2UuVGVhbUxlYWRlck1zZxI1Cg9w",
            "bGF5ZXJGYWNhZGVNc2cYEiABKAsyHC5jb20ubWVzc2FnZS5QbGF5ZXJGYWNh",
            "ZGVNc2cSEgoKbW91bnRTdGF0ZRgVIAEoBRITCgttb3ZlRW5kUG9zWBgWIAEo",
            "BRITCgttb3ZlRW5kUG9zWRgXIAEoBRIRCglkaXJlY3Rpb24YGCABKAUSEQoJ",
            "Z3VpbGROYW1lGBkgASgJEhAKCHBvc2l0aW9uGBogASgFEhIKCnZpcEVuZFRp",
            "bWUYGyABKAMSEQoJbW92ZVNwZWVkGBwgASgFEhIKCmNodWFuU3RhdGUYHSAB",
            "KAUSEwoLY2h1YW5BY3Rpb24YHiABKAUiQQoSU19TWU5fUExBWUVSX1NUWUxF",
            "EhEKCWZpZ2h0ZXJJRBgBIAEoCRIMCgRmbGFnGAIgASgFEgoKAmlkGAMgASgF",
            "Ik4KFkNfU0VUX01PTlNURVJfUE9TSVRJT04SGAoQbW9uc3RlckZpZ2h0ZXJJ",
            "RBgBIAEoCRIMCgRwb3NYGAIgASgFEgwKBHBvc1kYAyABKAUiTgoWU19TRVRf",
            "TU9OU1RFUl9QT1NJVElPThIYChBtb25zdGVyRmlnaHRlcklEGAEgASgJEgwK",
            "BHBvc1gYAiABKAUSDAoEcG9zWRgDIAEoBSIxChdDX0FERF9NT05TVEVSX05F",
            "QVJfU0VMRhIWCg5zY2VuZU1vbnN0ZXJJRBgBIAEoBSIsCg1TX1dBQkFPX0FX",
            "QVJEEgwKBHR5cGUYASABKAUSDQoFcGFyYW0YAiABKAUiEQoPQ19HRVRfTFVD",
            "S19CT1NTIikKD1NfR0VUX0xVQ0tfQk9TUxIWCg5zY2VuZU1vbnN0ZXJJRBgB",
            "IAEoBWIGcHJvdG8z"));
      // FromGeneratedCode parses the bytes and resolves the imported files through the dependency
      // array, so those two descriptors must be the files the blob imports. The outer
      // GeneratedClrTypeInfo has null for file-level enums. Its array pairs each message type in
      // the blob, by position, with a CLR type, that type's static Parser, and property names
      // matched field by field. For example, the six names for obretix_wwS_ENTER_MAP make its
      // third field resolve to PosX. A null name list marks a message with no fields, such as
      // obretix_wwC_QUIT_MAP. The three trailing nulls mean no oneofs, nested enums or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.TeamReflection.Descriptor, global::Com.Message.PlayerMsgReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_MAP), global::Com.Message.obretix_wwC_ENTER_MAP.Parser, new[]{ "MapID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ENTER_MAP), global::Com.Message.obretix_wwS_ENTER_MAP.Parser, new[]{ "MapID", "Line", "PosX", "PosY", "InstanceID", "BattleType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SYN_PATH), global::Com.Message.obretix_wwC_SYN_PATH.Parser, new[]{ "FighterID", "Path" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PATH), global::Com.Message.obretix_wwS_SYN_PATH.Parser, new[]{ "FighterID", "Path", "MoveType", "AtkFighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SYN_PARTNER_PATH), global::Com.Message.obretix_wwC_SYN_PARTNER_PATH.Parser, new[]{ "FighterID", "Path" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REQ_AROUND_DATA), global::Com.Message.obretix_wwC_REQ_AROUND_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_AROUND_DATA), global::Com.Message.obretix_wwS_SYN_AROUND_DATA.Parser, new[]{ "MonsterList", "PlayerList", "PartnerList", "MapID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SOME_BODY_ENTER_VIEW), global::Com.Message.obretix_wwS_SOME_BODY_ENTER_VIEW.Parser, new[]{ "PlayerMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SOME_BODY_LEAVE_VIEM), global::Com.Message.obretix_wwS_SOME_BODY_LEAVE_VIEM.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SYN_POS), global::Com.Message.obretix_wwC_SYN_POS.Parser, new[]{ "MapID", "PosX", "PosY", "Direction", "IsChuanGong" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REMOVE_AROUND_DATA), global::Com.Message.obretix_wwS_REMOVE_AROUND_DATA.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_CHANGE_LINE), global::Com.Message.obretix_wwC_CHANGE_LINE.Parser, new[]{ "Line" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_CHANGE_MAP), global::Com.Message.obretix_wwC_CHANGE_MAP.Parser, new[]{ "MapID", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MAP_TRANSFER), global::Com.Message.obretix_wwC_MAP_TRANSFER.Parser, new[]{ "ObjID", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MAP_TRANSFER), global::Com.Message.obretix_wwS_MAP_TRANSFER.Parser, new[]{ "ObjID", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_QUIT_MAP), global::Com.Message.obretix_wwC_QUIT_MAP.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_QUIT_MAP), global::Com.Message.obretix_wwS_QUIT_MAP.Parser, new[]{ "MapID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_MAP_PLAYER_NUM), global::Com.Message.obretix_wwS_SYN_MAP_PLAYER_NUM.Parser, new[]{ "BattleType", "PlayerNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_CHANGE_PK_MODE), global::Com.Message.obretix_wwC_CHANGE_PK_MODE.Parser, new[]{ "PkMode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_CHANGE_PK_MODE), global::Com.Message.obretix_wwS_CHANGE_PK_MODE.Parser, new[]{ "PkMode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ENTER_SAFE_AREA), global::Com.Message.obretix_wwC_ENTER_SAFE_AREA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_LEAVE_SAFE_AREA), global::Com.Message.obretix_wwC_LEAVE_SAFE_AREA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_JUMP), global::Com.Message.obretix_wwC_JUMP.Parser, new[]{ "JumpID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JUMP_BEGIN), global::Com.Message.obretix_wwS_JUMP_BEGIN.Parser, new[]{ "JumpID", "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JUMP_END), global::Com.Message.obretix_wwS_JUMP_END.Parser, new[]{ "JumpID", "PlayerMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwMonsterDataMsg), global::Com.Message.obretix_wwMonsterDataMsg.Parser, new[]{ "FighterID", "ObjectID", "PosX", "PosY", "Hp", "DeadTime", "OwnerID", "WabaoFighterID", "MonsterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPartnerDataMsg), global::Com.Message.obretix_wwPartnerDataMsg.Parser, new[]{ "FighterID", "ObjectID", "PosX", "PosY", "Hp", "MaxHp", "OwnerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerDataMsg), global::Com.Message.obretix_wwPlayerDataMsg.Parser, new[]{ "FighterID", "Name", "PosX", "PosY", "Hp", "MaxHp", "Camp", "GuildID", "PlayerID", "Gender", "Career", "Level", "TeamID", "LeaderMsg", "obretix_wwPlayerFacadeMsg", "MountState", "MoveEndPosX", "MoveEndPosY", "Direction", "GuildName", "Position", "VipEndTime", "MoveSpeed", "ChuanState", "ChuanAction" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PLAYER_STYLE), global::Com.Message.obretix_wwS_SYN_PLAYER_STYLE.Parser, new[]{ "FighterID", "Flag", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SET_MONSTER_POSITION), global::Com.Message.obretix_wwC_SET_MONSTER_POSITION.Parser, new[]{ "MonsterFighterID", "PosX", "PosY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SET_MONSTER_POSITION), global::Com.Message.obretix_wwS_SET_MONSTER_POSITION.Parser, new[]{ "MonsterFighterID", "PosX", "PosY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.C_ADD_MONSTER_NEAR_SELF), global::Com.Message.C_ADD_MONSTER_NEAR_SELF.Parser, new[]{ "SceneMonsterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WABAO_AWARD), global::Com.Message.obretix_wwS_WABAO_AWARD.Parser, new[]{ "Type", "Param" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_LUCK_BOSS), global::Com.Message.obretix_wwC_GET_LUCK_BOSS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_LUCK_BOSS), global::Com.Message.obretix_wwS_GET_LUCK_BOSS.Parser, new[]{ "SceneMonsterID" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
