#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/player.proto</summary>
  public static class PlayerReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor and never reassigned elsewhere in this class. Type
    /// initialization finishes before any other thread can read the field, so readers see either
    /// the finished descriptor or a TypeInitializationException if building it failed.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for proto/player.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property triggers the static constructor. That constructor reads
      // the Descriptor of each dependency while building its argument array, so those holders are
      // initialized first. If any of that work throws, this read and every later one rethrows
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }

    /// <summary>
    /// Runs at most once per application domain, before the first access to any static member. The
    /// steps must stay in this order: the bytes are decoded first, then handed to FromGeneratedCode
    /// together with the dependency descriptors and the CLR type list. Nothing here can be retried
    /// after a failure, because a failed type initializer stays failed for the life of the domain.
    /// </summary>
    static PlayerReflection() {
      // The Base64 text is split into pieces only to keep each source line short, and
      // string.Concat rejoins them in the order written. The decoded bytes are the serialized file
      // descriptor in protobuf binary form. Reordering or editing a piece changes those bytes.
      // That gives either a FormatException from FromBase64String when the characters or length
      // are invalid, or a descriptor that fails to parse or no longer lines up with the class list
      // below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJwcm90by9wbGF5ZXIucHJvdG8SC2NvbS5tZXNzYWdlGhJwcm90by9jb21t",
            "b24ucHJvdG8aFXByb3RvL3BsYXllck1zZy5wcm90bxoUcHJvdG8vYmFja3Bh",
            "Y2sucHJvdG8iQwoWU19TWU5fRklHSFRFUl9QUk9QRVJUWRIpCgZtYXBNc2cY",
            "ASADKAsyGS5jb20ubWVzc2FnZS5JbnRJbnRNYXBNc2ciOwoOU19TWU5fUFJP",
            "UEVSVFkSKQoGbWFwTXNnGAEgAygLMhkuY29tLm1lc3NhZ2UuSW50T2JqTWFw",
            "TXNnIlQKFFNfU1lOX09USEVSX1BST1BFUlRZEhEKCWZpZ2h0ZXJJRBgBIAEo",
            "CRIpCgZtYXBNc2cYAiADKAsyGS5jb20ubWVzc2FnZS5JbnRPYmpNYXBNc2ci",
            "EwoRQ19YVU5TSE9VX1VQTEVWRUwiJgoRU19YVU5TSE9VX1VQTEVWRUwSEQoJ",
            "eHVuc2hvdUlEGAEgASgFIhEKD0NfV1VYVU5fVVBMRVZFTCIiCg9TX1dVWFVO",
            "X1VQTEVWRUwSDwoHd3V4dW5JRBgBIAEoBSISChBDX1RSQU5TRkVSX0xFVkVM",
            "IiMKEFNfVFJBTlNGRVJfTEVWRUwSDwoHenpMZXZlbBgBIAEoBSIXChVDX0NI",
            "RUNLX1RSQU5TRkVSX0ZMQUciJQoVU19DSEVDS19UUkFOU0ZFUl9GTEFHEgwK",
            "BGZsYWcYASABKAUiEQoPQ19SRUlOQ0FSTkFUSU9OIiIKD1NfUkVJTkNBUk5B",
            "VElPThIPCgd6c0xldmVsGAEgASgFIlAKF1NfU1lOX1BMQVlFUl9EQUlMWV9E",
            "QVRBEjUKDGRhaWx5RGF0YU1zZxgBIAEoCzIfLmNvbS5tZXNzYWdlLlBsYXll",
            "ckRhaWx5RGF0YU1zZyIfCh1TX1NZTl9QTEFZRVJfREFJTFlfREFUQV9SRVNF",
            "VCISChBDX0dFVF9USVRMRV9EQVRBIkEKEFNfR0VUX1RJVExFX0RBVEESLQoI",
            "dGl0bGVNc2cYASADKAsyGy5jb20ubWVzc2FnZS5QbGF5ZXJUaXRsZU1zZyIh",
            "Cg5DX1BVVF9PTl9USVRMRRIPCgd0aXRsZUlEGAEgASgFIiEKDlNfUFVUX09O",
            "X1RJVExFEg8KB3RpdGxlSUQYASABKAUiIwoQQ19QVVRfRE9XTl9USVRMRRIP",
            "Cgd0aXRsZUlEGAEgASgFIiMKEFNfUFVUX0RPV05fVElUTEUSDwoHdGl0bGVJ",
            "RBgBIAEoBSIfCgxDX0xPU0VfVElUTEUSDwoHdGl0bGVJRBgBIAEoBSIwCgxT",
            "X0xPU0VfVElUTEUSDwoHdGl0bGVJRBgBIAEoBRIPCgdzdWNGbGFnGAIgASgF",
            "IkAKD1NfR0VUX05FV19USVRMRRItCgh0aXRsZU1zZxgBIAEoCzIbLmNvbS5t",
            "ZXNzYWdlLlBsYXllclRpdGxlTXNnIkMKElNfU1lOX1BMQVlFUl9USVRMRRIt",
            "Cgh0aXRsZU1zZxgBIAMoCzIbLmNvbS5tZXNzYWdlLlBsYXllclRpdGxlTXNn",
            "IhMKEUNfQkFUVExFX0FOQUxZU0lTIj8KEVNfQkFUVExFX0FOQUxZU0lTEioK",
            "B21zZ0xpc3QYASADKAsyGS5jb20ubWVzc2FnZS5JbnRJbnRNYXBNc2ciJwoR",
            "Q19NT1VOVF9PUEVSQVRJT04SEgoKbW91bnRTdGF0ZRgBIAEoBSI6ChFTX01P",
            "VU5UX09QRVJBVElPThISCgptb3VudFN0YXRlGAEgASgFEhEKCWZpZ2h0ZXJJ",
            "RBgCIAEoCSI2ChRDX1NFTEVDVF9CQVNFX1BMQVlFUhIQCghwbGF5ZXJJRBgB",
            "IAEoBRIMCgRmcm9tGAIgASgFIlMKFFNfU0VMRUNUX0JBU0VfUExBWUVSEi0K",
            "CXBsYXllck1zZxgBIAEoCzIaLmNvbS5tZXNzYWdlLkJhc2VQbGF5ZXJNc2cS",
            "DAoEZnJvbRgCIAEoBSJGChJDX1NIT1dfUExBWUVSX0lORk8SEAoIcGxheWVy",
            "SUQYASABKAUSDAoEdHlwZRgCIAEoBRIQCghzaG93VHlwZRgDIAEoBSKhAgoS",
            "U19TSE9XX1BMQVlFUl9JTkZPEi0KCXBsYXllck1zZxgBIAEoCzIaLmNvbS5t",
            "ZXNzYWdlLkJhc2VQbGF5ZXJNc2cSNAoMYmFja1BhY2tMaXN0GAIgAygLMh4u",
            "Y29tLm1lc3NhZ2UuUGxheWVyQmFja3BhY2tNc2cSEAoIbWF0ZU5hbWUYBSAB",
            "KAkSEAoIc2hvd1R5cGUYBiABKAUSEwoLYmF0dGxlVmFsdWUYByABKAUSNQoP",
            "cGxheWVyRmFjYWRlTXNnGAggASgLMhwuY29tLm1lc3NhZ2UuUGxheWVyRmFj",
            "YWRlTXNnEhEKCWd1aWxkTmFtZRgJIAEoCRIPCgd0ZWFtTnVtGAogASgFEhIK",
            "CmFsbFRlYW1OdW0YCyABKAUitQIKFVNfU0hPV19QTEFZRVJfV1hfSU5GTxIt",
            "CglwbGF5ZXJNc2cYASABKAsyGi5jb20ubWVzc2FnZS5CYXNlUGxheWVyTXNn",
            "Eg8KB3JlYWxtSUQYAiABKAUSEAoIc2hvd1R5cGUYAyABKAUSNAoMYmFja1Bh",
            "Y2tMaXN0GAQgAygLMh4uY29tLm1lc3NhZ2UuUGxheWVyQmFja3BhY2tNc2cS",
            "EAoIbWF0ZU5hbWUYBSABKAkSEwoLYmF0dGxlVmFsdWUYBiABKAUSNQoPcGxh",
            "eWVyRmFjYWRlTXNnGAggASgLMhwuY29tLm1lc3NhZ2UuUGxheWVyRmFjYWRl",
            "TXNnEhEKCWd1aWxkTmFtZRgJIAEoCRIPCgd0ZWFtTnVtGAogASgFEhIKCmFs",
            "bFRlYW1OdW0YCyABKAUiPAoWQ19TRUxFQ1RfUExBWUVSX0ZBQ0FERRIUCgxw",
            "bGF5ZXJJRExpc3QYASADKAUSDAoEZnJvbRgCIAEoBSJxChZTX1NFTEVDVF9Q",
            "TEFZRVJfRkFDQURFEhQKDHBsYXllcklETGlzdBgBIAMoBRIzCg1mYWNhZGVN",
            "c2dsaXN0GAIgAygLMhwuY29tLm1lc3NhZ2UuUGxheWVyRmFjYWRlTXNnEgwK",
            "BGZyb20YAyABKAUiawoVU19TSE9XX1BMQVlFUl9TWl9JTkZPEi0KCXBsYXll",
            "ck1zZxgBIAEoCzIaLmNvbS5tZXNzYWdlLkJhc2VQbGF5ZXJNc2cSEQoJZmFz",
            "aGlvbklEGAIgAygFEhAKCHNob3dUeXBlGAMgASgFIiYKEkNfVVBEQVRFX0dB",
            "TUVfU1RFUBIQCghnYW1lU3RlcBgBIAEoBSIkChRDX01PRElGWV9QTEFZRVJf",
            "TkFNRRIMCgRuYW1lGAEgASgJIiQKFFNfTU9ESUZZX1BMQVlFUl9OQU1FEgwK",
            "BG5hbWUYASABKAkiVwoOUGxheWVyVGl0bGVNc2cSDwoHdGl0bGVJRBgBIAEo",
            "BRINCgVzdGF0ZRgCIAEoBRISCgpjcmVhdGVUaW1lGAMgASgFEhEKCWF2b2lk",
            "VGltZRgEIAEoBSIoChFTX1NFTkRfQVJNT1JfVEFTSxITCgthcm1vclRhc2tJ",
            "RBgBIAMoBWIGcHJvdG8z"));
      // FromGeneratedCode parses the bytes, resolves the file's imports against the dependency
      // array, and then attaches the CLR information. Entries in the inner array are matched to
      // the declared messages by position. Inserting, dropping or reordering one shifts every
      // later class onto the wrong message. The leading null passes no top-level enum types. Each
      // entry also stores the class's Parser, which lets reflection create and read instances from
      // the descriptor alone. Each string array names C# properties in field order. For example,
      // obretix_wwS_LOSE_TITLE maps its first field to TitleID and its second to SucFlag. A null
      // list, as for obretix_wwC_XUNSHOU_UPLEVEL, registers no field properties. The three
      // trailing nulls mean no oneofs, nested enums or nested messages. A name that no longer
      // matches a property on its class breaks the reflection accessors built from these lists.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.CommonReflection.Descriptor, global::Com.Message.PlayerMsgReflection.Descriptor, global::Com.Message.BackpackReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_FIGHTER_PROPERTY), global::Com.Message.obretix_wwS_SYN_FIGHTER_PROPERTY.Parser, new[]{ "MapMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PROPERTY), global::Com.Message.obretix_wwS_SYN_PROPERTY.Parser, new[]{ "MapMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_OTHER_PROPERTY), global::Com.Message.obretix_wwS_SYN_OTHER_PROPERTY.Parser, new[]{ "FighterID", "MapMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_XUNSHOU_UPLEVEL), global::Com.Message.obretix_wwC_XUNSHOU_UPLEVEL.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_XUNSHOU_UPLEVEL), global::Com.Message.obretix_wwS_XUNSHOU_UPLEVEL.Parser, new[]{ "XunshouID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_WUXUN_UPLEVEL), global::Com.Message.obretix_wwC_WUXUN_UPLEVEL.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_WUXUN_UPLEVEL), global::Com.Message.obretix_wwS_WUXUN_UPLEVEL.Parser, new[]{ "WuxunID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRANSFER_LEVEL), global::Com.Message.obretix_wwC_TRANSFER_LEVEL.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TRANSFER_LEVEL), global::Com.Message.obretix_wwS_TRANSFER_LEVEL.Parser, new[]{ "ZzLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_CHECK_TRANSFER_FLAG), global::Com.Message.obretix_wwC_CHECK_TRANSFER_FLAG.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_CHECK_TRANSFER_FLAG), global::Com.Message.obretix_wwS_CHECK_TRANSFER_FLAG.Parser, new[]{ "Flag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REINCARNATION), global::Com.Message.obretix_wwC_REINCARNATION.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REINCARNATION), global::Com.Message.obretix_wwS_REINCARNATION.Parser, new[]{ "ZsLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA), global::Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA.Parser, new[]{ "DailyDataMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA_RESET), global::Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA_RESET.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_TITLE_DATA), global::Com.Message.obretix_wwC_GET_TITLE_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_TITLE_DATA), global::Com.Message.obretix_wwS_GET_TITLE_DATA.Parser, new[]{ "TitleMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PUT_ON_TITLE), global::Com.Message.obretix_wwC_PUT_ON_TITLE.Parser, new[]{ "TitleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PUT_ON_TITLE), global::Com.Message.obretix_wwS_PUT_ON_TITLE.Parser, new[]{ "TitleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PUT_DOWN_TITLE), global::Com.Message.obretix_wwC_PUT_DOWN_TITLE.Parser, new[]{ "TitleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PUT_DOWN_TITLE), global::Com.Message.obretix_wwS_PUT_DOWN_TITLE.Parser, new[]{ "TitleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_LOSE_TITLE), global::Com.Message.obretix_wwC_LOSE_TITLE.Parser, new[]{ "TitleID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_LOSE_TITLE), global::Com.Message.obretix_wwS_LOSE_TITLE.Parser, new[]{ "TitleID", "SucFlag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_NEW_TITLE), global::Com.Message.obretix_wwS_GET_NEW_TITLE.Parser, new[]{ "TitleMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PLAYER_TITLE), global::Com.Message.obretix_wwS_SYN_PLAYER_TITLE.Parser, new[]{ "TitleMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_BATTLE_ANALYSIS), global::Com.Message.obretix_wwC_BATTLE_ANALYSIS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BATTLE_ANALYSIS), global::Com.Message.obretix_wwS_BATTLE_ANALYSIS.Parser, new[]{ "MsgList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MOUNT_OPERATION), global::Com.Message.obretix_wwC_MOUNT_OPERATION.Parser, new[]{ "MountState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MOUNT_OPERATION), global::Com.Message.obretix_wwS_MOUNT_OPERATION.Parser, new[]{ "MountState", "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SELECT_BASE_PLAYER), global::Com.Message.obretix_wwC_SELECT_BASE_PLAYER.Parser, new[]{ "PlayerID", "From" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SELECT_BASE_PLAYER), global::Com.Message.obretix_wwS_SELECT_BASE_PLAYER.Parser, new[]{ "PlayerMsg", "From" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SHOW_PLAYER_INFO), global::Com.Message.obretix_wwC_SHOW_PLAYER_INFO.Parser, new[]{ "PlayerID", "Type", "ShowType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SHOW_PLAYER_INFO), global::Com.Message.obretix_wwS_SHOW_PLAYER_INFO.Parser, new[]{ "PlayerMsg", "BackPackList", "MateName", "ShowType", "BattleValue", "obretix_wwPlayerFacadeMsg", "GuildName", "TeamNum", "AllTeamNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SHOW_PLAYER_WX_INFO), global::Com.Message.obretix_wwS_SHOW_PLAYER_WX_INFO.Parser, new[]{ "PlayerMsg", "RealmID", "ShowType", "BackPackList", "MateName", "BattleValue", "obretix_wwPlayerFacadeMsg", "GuildName", "TeamNum", "AllTeamNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SELECT_PLAYER_FACADE), global::Com.Message.obretix_wwC_SELECT_PLAYER_FACADE.Parser, new[]{ "PlayerIDList", "From" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SELECT_PLAYER_FACADE), global::Com.Message.obretix_wwS_SELECT_PLAYER_FACADE.Parser, new[]{ "PlayerIDList", "FacadeMsglist", "From" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SHOW_PLAYER_SZ_INFO), global::Com.Message.obretix_wwS_SHOW_PLAYER_SZ_INFO.Parser, new[]{ "PlayerMsg", "FashionID", "ShowType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_UPDATE_GAME_STEP), global::Com.Message.obretix_wwC_UPDATE_GAME_STEP.Parser, new[]{ "GameStep" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MODIFY_PLAYER_NAME), global::Com.Message.obretix_wwC_MODIFY_PLAYER_NAME.Parser, new[]{ "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MODIFY_PLAYER_NAME), global::Com.Message.obretix_wwS_MODIFY_PLAYER_NAME.Parser, new[]{ "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerTitleMsg), global::Com.Message.obretix_wwPlayerTitleMsg.Parser, new[]{ "TitleID", "State", "CreateTime", "AvoidTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SEND_ARMOR_TASK), global::Com.Message.obretix_wwS_SEND_ARMOR_TASK.Parser, new[]{ "ArmorTaskID" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
