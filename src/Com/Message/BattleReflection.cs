#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/battle.proto</summary>
  public static class BattleReflection {
    /// <summary>File descriptor for proto/battle.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property triggers the static constructor. A caller therefore gets
      // either the fully built descriptor or, if building it failed, a
      // TypeInitializationException. Every later read returns that same shared instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, so it is set once per application domain. With no
    /// setter on Descriptor, the descriptor cannot be replaced after type initialization.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once, under its own lock, before any static member is
    /// first used, so concurrent first reads of Descriptor do not race. If it throws, for example
    /// on bad Base64 or a descriptor the library rejects, the type stays unusable for the rest of
    /// the process. Every later access then rethrows the same TypeInitializationException.
    /// </summary>
    static BattleReflection() {
      // The pieces form one Base64 text, and Concat joins them with nothing in between. The line
      // breaks only keep lines short, so no piece may gain or lose a character. If an edit leaves
      // the joined text malformed, for instance with a length that no longer fits Base64 padding,
      // FromBase64String throws FormatException and type initialization fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJwcm90by9iYXR0bGUucHJvdG8SC2NvbS5tZXNzYWdlGhVwcm90by9iYXR0",
            "bGVNc2cucHJvdG8aD3Byb3RvL21hcC5wcm90bxoUcHJvdG8vYmFja3BhY2su",
            "cHJvdG8i3QEKD0NfUkVMRUFTRV9TS0lMTBIQCghhdHRhY2tJRBgBIAEoCRIP",
            "Cgdza2lsbElEGAIgASgFEhAKCHRhcmdldElEGAMgAygJEgwKBHBvc1gYBCAB",
            "KAUSDAoEcG9zWRgFIAEoBRIQCghtb3ZlUG9zWBgGIAEoBRIQCghtb3ZlUG9z",
            "WRgHIAEoBRIRCglkaXJlY3Rpb24YCCABKAUSEQoJbW92ZVNraWxsGAkgASgI",
            "Eg8KB3Bvc1R5cGUYCiABKAUSDwoHZXh0RGF0YRgLIAEoCRINCgVub0RtZxgM",
            "IAEoCCLAAQoUU19TWU5DX1JFTEVBU0VfU0tJTEwSEAoIYXR0YWNrSUQYASAB",
            "KAkSDwoHc2tpbGxJRBgCIAEoBRIQCgh0YXJnZXRJRBgDIAMoCRIMCgRwb3NY",
            "GAQgASgFEgwKBHBvc1kYBSABKAUSEAoIbW92ZVBvc1gYBiABKAUSEAoIbW92",
            "ZVBvc1kYByABKAUSEQoJbW92ZVNraWxsGAggASgIEg8KB3Bvc1R5cGUYCSAB",
            "KAUSDwoHZXh0RGF0YRgKIAEoCSJDCg9TX1JFTEVBU0VfU0tJTEwSMAoLc2tp",
            "bGxSZXN1bHQYASABKAsyGy5jb20ubWVzc2FnZS5Ta2lsbFJlc3VsdE1zZyJH",
            "ChBTX01PTlNURVJfUkVMSVZFEjMKDm1vbnN0ZXJEYXRhTXNnGAEgASgLMhsu",
            "Y29tLm1lc3NhZ2UuTW9uc3RlckRhdGFNc2ciNAoOU19NT05TVEVSX0RFQUQS",
            "EAoIZmlnaGVySUQYASABKAkSEAoIa2lsbGVySUQYAiABKAkiFQoTQ19NT05T",
            "VEVSX0RFQURfVElNRSJNChNTX01PTlNURVJfREVBRF9USU1FEjYKEGJvc3NE",
            "ZWFkVGltZUxpc3QYASADKAsyHC5jb20ubWVzc2FnZS5Cb3NzRGVhZFRpbWVN",
            "c2ciUQoQU19LSUxMX01PTlNfRFJPUBItCghkcm9wTGlzdBgBIAMoCzIbLmNv",
            "bS5tZXNzYWdlLk1vbnN0ZXJEcm9wTXNnEg4KBmlzTWluZRgCIAEoBSImChhD",
            "X0ZFVENIX0tJTExfTU9OU19SRVdBUkQSCgoCaWQYASADKAkifwoYU19GRVRD",
            "SF9LSUxMX01PTlNfUkVXQVJEEi0KCGRyb3BJbmZvGAEgAygLMhsuY29tLm1l",
            "c3NhZ2UuTW9uc3RlckRyb3BNc2cSNAoMYmFja3BhY2tMaXN0GAIgAygLMh4u",
            "Y29tLm1lc3NhZ2UuUGxheWVyQmFja3BhY2tNc2ciHwoNU19SRU1PVkVfRFJP",
            "UBIOCgZkcm9wSUQYASABKAkiQgoPU19CQVRUTEVfUkVTVUxUEi8KCXJlc3Vs",
            "dE1zZxgBIAEoCzIcLmNvbS5tZXNzYWdlLkJhdHRsZVJlc3VsdE1zZyJBChBT",
            "X1NZTl9GSUdIVEVSX0hQEgoKAmhwGAEgASgFEg4KBmhwRmxhZxgCIAEoBRIR",
            "CglmaWdodGVySUQYAyABKAkiPwoXU19TWU5fUEFSVE5FUkZJR0hURVJfSFAS",
            "CgoCaHAYASABKAUSGAoQcGFybnRlckZpZ2h0ZXJJRBgCIAEoCSI3ChNTX1NZ",
            "Tl9GSUdIVEVSX0hVRFVOEg0KBWh1ZHVuGAEgASgFEhEKCWZpZ2h0ZXJJRBgD",
            "IAEoCSIeChBTX1NZTl9GSUdIVEVSX01QEgoKAm1wGAEgASgFIiQKE1NfU1lO",
            "X0ZJR0hURVJfQU5HRVISDQoFYW5nZXIYASABKAUiMAoSU19KSUpJQV9DT0xM",
            "RUNUSU9OEgsKA2lkeBgBIAEoBRINCgVzdGF0ZRgCIAEoBSI6CgxTX1NLSUxM",
            "X0JVRkYSKgoHYnVmZk1zZxgBIAMoCzIZLmNvbS5tZXNzYWdlLlNraWxsQnVm",
            "Zk1zZyIxCg1TX1JFTU9WRV9CVUZGEhAKCHRhcmdldElEGAEgASgJEg4KBmJ1",
            "ZmZJRBgCIAMoBSIRCg9DX0dFVF9JVEVNX0JVRkYiQAoPU19TWU5fSVRFTV9C",
            "VUZGEi0KC2l0ZW1CdWZmTXNnGAEgAygLMhguY29tLm1lc3NhZ2UuSXRlbUJ1",
            "ZmZNc2ciMgoNU19QTEFZRVJfREVBRBIQCghmaWdoZXJJRBgBIAEoCRIPCgdh",
            "dGtOYW1lGAIgASgJIjMKDlNfUEFSVE5FUl9ERUFEEhAKCGZpZ2hlcklEGAEg",
            "ASgJEg8KB2F0a05hbWUYAiABKAkiJwoQQ19QTEFZRVJfUkVWSVZBTBITCgty",
            "ZXZpdmFsVHlwZRgBIAEoBSJEChBTX1BMQVlFUl9SRVZJVkFMEgwKBHBvc1gY",
            "ASABKAUSDAoEcG9zWRgCIAEoBRIUCgxyZXZpdmFsVGltZXMYAyABKAUiQgoS",
            "U19TT01FQk9EWV9SRVZJVkFMEhAKCGZpZ2hlcklEGAEgASgJEgwKBHBvc1gY",
            "AiABKAUSDAoEcG9zWRgDIAEoBSIzCg5DX1NUQVJUX0dBVEhFUhIRCglmaWdo",
            "dGVySUQYASABKAkSDgoGaXRlbUlEGAIgASgFIkMKDlNfU1RBUlRfR0FUSEVS",
            "EhEKCWZpZ2h0ZXJJRBgBIAEoCRIOCgZyZXN1bHQYAiABKAUSDgoGaXRlbUlE",
            "GAMgASgFIiIKDUNfU1RPUF9HQVRIRVISEQoJZmlnaHRlcklEGAEgASgJIiQK",
            "D0NfRklOSVNIX0dBVEhFUhIRCglmaWdodGVySUQYASABKAkiEQoPU19GSU5J",
            "U0hfR0FUSEVSIisKFkNfU1RBUlRfR0FUSEVSX01PTlNURVISEQoJbW9uc3Rl",
            "cklEGAEgASgFIhgKFlNfU1RBUlRfR0FUSEVSX01PTlNURVIiKgoVU19CT1NT",
            "X0FVQ1RJT05JRF9MSVNUEhEKCWF1Y3Rpb25JRBgBIAMoBWIGcHJvdG8z"));
      // The dependency array must match, one for one and in order, the imports recorded in the
      // encoded bytes. Reading each Descriptor here also initializes those holder classes first.
      // Each GeneratedClrTypeInfo binds one top-level message to its C# type, parser and property
      // names. Entries match messages by position, so reordering them misbinds types. Names bind
      // to fields by position too: in obretix_wwS_MONSTER_DEAD, "FigherID" takes the first field
      // and "KillerID" the second. A null name list, as for obretix_wwC_MONSTER_DEAD_TIME, means
      // no fields to bind. The three trailing nulls mean no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.BattleMsgReflection.Descriptor, global::Com.Message.MapReflection.Descriptor, global::Com.Message.BackpackReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RELEASE_SKILL), global::Com.Message.obretix_wwC_RELEASE_SKILL.Parser, new[]{ "AttackID", "SkillID", "TargetID", "PosX", "PosY", "MovePosX", "MovePosY", "Direction", "MoveSkill", "PosType", "ExtData", "NoDmg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.S_SYNC_RELEASE_SKILL), global::Com.Message.S_SYNC_RELEASE_SKILL.Parser, new[]{ "AttackID", "SkillID", "TargetID", "PosX", "PosY", "MovePosX", "MovePosY", "MoveSkill", "PosType", "ExtData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RELEASE_SKILL), global::Com.Message.obretix_wwS_RELEASE_SKILL.Parser, new[]{ "SkillResult" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MONSTER_RELIVE), global::Com.Message.obretix_wwS_MONSTER_RELIVE.Parser, new[]{ "obretix_wwMonsterDataMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MONSTER_DEAD), global::Com.Message.obretix_wwS_MONSTER_DEAD.Parser, new[]{ "FigherID", "KillerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MONSTER_DEAD_TIME), global::Com.Message.obretix_wwC_MONSTER_DEAD_TIME.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MONSTER_DEAD_TIME), global::Com.Message.obretix_wwS_MONSTER_DEAD_TIME.Parser, new[]{ "BossDeadTimeList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_KILL_MONS_DROP), global::Com.Message.obretix_wwS_KILL_MONS_DROP.Parser, new[]{ "DropList", "IsMine" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_FETCH_KILL_MONS_REWARD), global::Com.Message.obretix_wwC_FETCH_KILL_MONS_REWARD.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_FETCH_KILL_MONS_REWARD), global::Com.Message.obretix_wwS_FETCH_KILL_MONS_REWARD.Parser, new[]{ "DropInfo", "BackpackList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REMOVE_DROP), global::Com.Message.obretix_wwS_REMOVE_DROP.Parser, new[]{ "DropID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BATTLE_RESULT), global::Com.Message.obretix_wwS_BATTLE_RESULT.Parser, new[]{ "ResultMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_FIGHTER_HP), global::Com.Message.obretix_wwS_SYN_FIGHTER_HP.Parser, new[]{ "Hp", "HpFlag", "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PARTNERFIGHTER_HP), global::Com.Message.obretix_wwS_SYN_PARTNERFIGHTER_HP.Parser, new[]{ "Hp", "ParnterFighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_FIGHTER_HUDUN), global::Com.Message.obretix_wwS_SYN_FIGHTER_HUDUN.Parser, new[]{ "Hudun", "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_FIGHTER_MP), global::Com.Message.obretix_wwS_SYN_FIGHTER_MP.Parser, new[]{ "Mp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_FIGHTER_ANGER), global::Com.Message.obretix_wwS_SYN_FIGHTER_ANGER.Parser, new[]{ "Anger" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JIJIA_COLLECTION), global::Com.Message.obretix_wwS_JIJIA_COLLECTION.Parser, new[]{ "Idx", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SKILL_BUFF), global::Com.Message.obretix_wwS_SKILL_BUFF.Parser, new[]{ "BuffMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REMOVE_BUFF), global::Com.Message.obretix_wwS_REMOVE_BUFF.Parser, new[]{ "TargetID", "BuffID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_ITEM_BUFF), global::Com.Message.obretix_wwC_GET_ITEM_BUFF.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_ITEM_BUFF), global::Com.Message.obretix_wwS_SYN_ITEM_BUFF.Parser, new[]{ "obretix_wwItemBuffMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PLAYER_DEAD), global::Com.Message.obretix_wwS_PLAYER_DEAD.Parser, new[]{ "FigherID", "AtkName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PARTNER_DEAD), global::Com.Message.obretix_wwS_PARTNER_DEAD.Parser, new[]{ "FigherID", "AtkName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_PLAYER_REVIVAL), global::Com.Message.obretix_wwC_PLAYER_REVIVAL.Parser, new[]{ "RevivalType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_PLAYER_REVIVAL), global::Com.Message.obretix_wwS_PLAYER_REVIVAL.Parser, new[]{ "PosX", "PosY", "RevivalTimes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SOMEBODY_REVIVAL), global::Com.Message.obretix_wwS_SOMEBODY_REVIVAL.Parser, new[]{ "FigherID", "PosX", "PosY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_START_GATHER), global::Com.Message.obretix_wwC_START_GATHER.Parser, new[]{ "FighterID", "ItemID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_START_GATHER), global::Com.Message.obretix_wwS_START_GATHER.Parser, new[]{ "FighterID", "Result", "ItemID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_STOP_GATHER), global::Com.Message.obretix_wwC_STOP_GATHER.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_FINISH_GATHER), global::Com.Message.obretix_wwC_FINISH_GATHER.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_FINISH_GATHER), global::Com.Message.obretix_wwS_FINISH_GATHER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_START_GATHER_MONSTER), global::Com.Message.obretix_wwC_START_GATHER_MONSTER.Parser, new[]{ "MonsterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_START_GATHER_MONSTER), global::Com.Message.obretix_wwS_START_GATHER_MONSTER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_BOSS_AUCTIONID_LIST), global::Com.Message.obretix_wwS_BOSS_AUCTIONID_LIST.Parser, new[]{ "AuctionID" }, null, null, null)
          }));
    }

  }
}

#endregion Designer generated code
