#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/team.proto</summary>
  public static class TeamReflection {
    #region Descriptor
    /// <summary>File descriptor for proto/team.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property forces the static constructor to finish, so the value
      // returned is the fully built descriptor and never null. If that constructor threw, each
      // later access throws TypeInitializationException instead. The same instance comes back on
      // every call. Its MessageTypes list keeps the file's declaration order, and the type table
      // in the constructor is matched against that order.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, by the static constructor, and never reassigned afterwards. No lock is needed,
    /// because the runtime already makes type initialization run once even when several threads
    /// touch the class at the same time. Through FileDescriptor.Dependencies it also keeps the
    /// player message descriptor reachable, since that descriptor is passed in as a dependency.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once, on the first use of any static member of this class. The steps must stay
    /// in this order: the text is decoded into bytes first, and only then can FromGeneratedCode
    /// parse and cross-link it. Reading PlayerMsgReflection.Descriptor inside the argument list
    /// starts that class's own initialization before this descriptor is built. This lets any
    /// message type that this file imports from it be resolved during cross-linking rather than
    /// left dangling.
    /// </summary>
    static TeamReflection() {
      // The serialized descriptor is kept as base64 text split into literals and joined back
      // together before decoding. A full 60-character literal such as the first one decodes to 45
      // bytes, because every 4 characters carry 3 bytes. Each literal is a whole number of
      // 4-character groups, so the pieces join without breaking a group, and only the final
      // literal ends in "=" padding. A 60-character final piece with one "=" yields 44 bytes.
      // Editing any piece so the text is no longer valid base64 makes Convert.FromBase64String
      // throw FormatException, which fails the type initializer for the rest of the process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBwcm90by90ZWFtLnByb3RvEgtjb20ubWVzc2FnZRoVcHJvdG8vcGxheWVy",
            "TXNnLnByb3RvIhEKD0NfUkVRX1RFQU1fREFUQSL6AQoPU19SRVFfVEVBTV9E",
            "QVRBEi0KCXBsYXllck1zZxgBIAMoCzIaLmNvbS5tZXNzYWdlLlRlYW1QbGF5",
            "ZXJNc2cSEQoJZmlnaHRlcklEGAIgASgJEhcKD2F1dG9BZ3JlZUludml0ZRgD",
            "IAEoBRIWCg5hdXRvQWdyZWVBcHBseRgEIAEoBRINCgVzcmNJRBgFIAEoBRIQ",
            "CghtaW5MZXZlbBgGIAEoBRIQCghtYXhMZXZlbBgHIAEoBRITCgtmb2xsb3dT",
            "dGF0ZRgIIAEoBRIRCgltYXRlU3RhdGUYCSABKAUSGQoRcGxheWVyRm9sbG93",
            "U3RhdGUYCiABKAUiHQoNQ19DUkVBVEVfVEVBTRIMCgR0eXBlGAEgASgFIi0K",
            "DVNfQ1JFQVRFX1RFQU0SDgoGdGVhbUlEGAEgASgFEgwKBHR5cGUYAiABKAUi",
            "KwoRQ19BUFBMWV9KT0lOX1RFQU0SFgoOdGFyZ2V0UGxheWVySUQYASABKAUi",
            "KwoRU19BUFBMWV9KT0lOX1RFQU0SFgoOdGFyZ2V0UGxheWVySUQYASABKAUi",
            "DgoMQ19MRUFWRV9URUFNIg4KDFNfTEVBVkVfVEVBTSIrChJDX0FHUkVFX0FQ",
            "UExZX1RFQU0SFQoNYXBwbHlQbGF5ZXJJRBgBIAEoBSIrChJTX0FHUkVFX0FQ",
            "UExZX1RFQU0SFQoNYXBwbHlQbGF5ZXJJRBgBIAEoBSIsChNDX1JFRlVTRV9B",
            "UFBMWV9URUFNEhUKDWFwcGx5UGxheWVySUQYASABKAUiLAoTU19SRUZVU0Vf",
            "QVBQTFlfVEVBTRIVCg1hcHBseVBsYXllcklEGAEgASgFIi0KEkNfSU5WSVRF",
            "X0pPSU5fVEVBTRIXCg9pbnZpdGVlUGxheWVySUQYASABKAUiLQoTQ19BR1JF",
            "RV9JTlZJVEVfVEVBTRIWCg5pbnZpdGVQbGF5ZXJJRBgBIAEoBSIuChRDX1JF",
            "RlVTRV9JTlZJVEVfVEVBTRIWCg5pbnZpdGVQbGF5ZXJJRBgBIAEoBSJpChVT",
            "X1NPTUVfQk9EWV9KT0lOX1RFQU0SLQoJbGVhZGVyTXNnGAEgASgLMhouY29t",
            "Lm1lc3NhZ2UuVGVhbUxlYWRlck1zZxIOCgZ0ZWFtSUQYBiABKAUSEQoJZmln",
            "aHRlcklEGAcgASgJIk0KFlNfU09NRV9CT0RZX0xFQVZFX1RFQU0SEAoIcGxh",
            "eWVySUQYASABKAUSEQoJZmlnaHRlcklEGAIgASgJEg4KBnRlYW1JRBgDIAEo",
            "BSIdCgtTX0pPSU5fVEVBTRIOCgZ0ZWFtSUQYASABKAUiJwoSU19URUFNX1BM",
            "QVlFUl9FWElUEhEKCWZpZ2h0ZXJJRBgBIAEoCSIoChNTX1RFQU1fUExBWUVS",
            "X0xPR0lOEhEKCWZpZ2h0ZXJJRBgBIAEoCSJoChRTX1RFQU1fTEVBREVSX0NI",
            "QU5HRRItCglsZWFkZXJNc2cYASABKAsyGi5jb20ubWVzc2FnZS5UZWFtTGVh",
            "ZGVyTXNnEhEKCWZpZ2h0ZXJJRBgCIAEoCRIOCgZ0ZWFtSUQYBiABKAUiKAoY",
            "Q19BVVRPX0FHUkVFX0lOVklURV9URUFNEgwKBHR5cGUYASABKAUiJgoWQ19B",
            "VVRPX0FHUkVFX0pPSU5fVEVBTRIMCgR0eXBlGAEgASgFIi8KFlNfU09NRV9C",
            "T0RZX0FQUExZX0pPSU4SFQoNYXBwbHlQbGF5ZXJJRBgBIAEoBSJFChdTX1NP",
            "TUVfQk9EWV9JTlZJVEVfSk9JThIWCg5pbnZpdGVQbGF5ZXJJRBgBIAEoBRIS",
            "CgpwbGF5ZXJOYW1lGAIgASgJIhIKEENfR0VUX0FQUExZX0xJU1QiRgoQU19H",
            "RVRfQVBQTFlfTElTVBIyCglwbGF5ZXJNc2cYASADKAsyHy5jb20ubWVzc2Fn",
            "ZS5BcHBseVRlYW1QbGF5ZXJNc2ciSQoYU19TT01FX0JPRFlfSk9JTl9NWV9U",
            "RUFNEi0KCXBsYXllck1zZxgBIAEoCzIaLmNvbS5tZXNzYWdlLlRlYW1QbGF5",
            "ZXJNc2ciQgoZU19TT01FX0JPRFlfTEVBVkVfTVlfVEVBTRIRCglmaWdodGVy",
            "SUQYASABKAkSEgoKcGxheWVyTmFtZRgCIAEoCSIuChRDX1JFTU9WRV9URUFN",
            "X1BMQVlFUhIWCg50YXJnZXRQbGF5ZXJJRBgBIAEoBSIuChRDX0NIQU5HRV9U",
            "RUFNX0xFQURFUhIWCg50YXJnZXRQbGF5ZXJJRBgBIAEoBSIoChVDX1JFQ1JV",
            "SVRfVEVBTV9QTEFZRVISDwoHY29udGVudBgBIAEoCSKTAQoSQXBwbHlUZWFt",
            "UGxheWVyTXNnEhAKCHBsYXllcklEGAEgASgFEhIKCnBsYXllck5hbWUYAiAB",
            "KAkSDQoFbGV2ZWwYBSABKAUSDgoGY2FyZWVyGAYgASgFEgsKA3NleBgHIAEo",
            "BRIMCgRjYW1wGAggASgFEg4KBmNvbWJhdBgJIAEoBRINCgVzdGF0ZRgKIAEo",
            "BSJyCg1UZWFtTGVhZGVyTXNnEhAKCHBsYXllcklEGAEgASgFEhIKCnBsYXll",
            "ck5hbWUYAiABKAkSDwoHdGVhbU51bRgDIAEoBRINCgVsZXZlbBgFIAEoBRIO",
            "CgZjYXJlZXIYBiABKAUSCwoDc2V4GAcgASgFIoUBCg1UZWFtUGxheWVyTXNn",
            "Eg8KB3p6TGV2ZWwYBCABKAUSDgoGdGVhbUlEGAYgASgFEhEKCWZpZ2h0ZXJJ",
            "RBgHIAEoCRINCgVzdGF0ZRgIIAEoBRIxCg1iYXNlUGxheWVyTXNnGAkgASgL",
            "MhouY29tLm1lc3NhZ2UuQmFzZVBsYXllck1zZyIkChNDX0ZPTExPV19URUFN",
            "TEVBREVSEg0KBXN0YXRlGAIgASgFIjYKE1NfRk9MTE9XX1RFQU1MRUFERVIS",
            "EAoIcGxheWVySUQYASADKAUSDQoFc3RhdGUYAiABKAUiRwoSQ19DSEFOR0Vf",
            "VEVBTV9JTkZPEg0KBXNyY0lEGAEgASgFEhAKCG1pbkxldmVsGAIgASgFEhAK",
            "CG1heExldmVsGAMgASgFIkcKElNfQ0hBTkdFX1RFQU1fSU5GTxINCgVzcmNJ",
            "RBgBIAEoBRIQCghtaW5MZXZlbBgCIAEoBRIQCghtYXhMZXZlbBgDIAEoBSIi",
            "Cg1DX01BVEVfTUVNQkVSEhEKCW1hdGVTdGF0ZRgBIAEoBSIwCg1TX01BVEVf",
            "TUVNQkVSEhEKCW1hdGVTdGF0ZRgBIAEoBRIMCgRzdWNjGAIgASgFIi4KDkNf",
            "TUFURV9UT19URUFNEg0KBXN0YXRlGAEgASgFEg0KBXNyY0lEGAIgASgFIkAK",
            "DlNfTUFURV9UT19URUFNEgwKBHN1Y2MYASABKAUSEQoJbWF0ZVN0YXRlGAIg",
            "ASgFEg0KBXNyY0lEGAMgASgFIhAKDkNfR0VUX0FMTF9URUFNIpUBCg5TX0dF",
            "VF9BTExfVEVBTRIOCgZ0ZWFtSUQYASADKAUSLQoJbGVhZGVyTXNnGAIgAygL",
            "MhouY29tLm1lc3NhZ2UuVGVhbUxlYWRlck1zZxINCgVzcmNJRBgDIAMoBRIQ",
            "CghtaW5MZXZlbBgEIAMoBRIQCghtYXhMZXZlbBgFIAMoBRIRCgltYXRlU3Rh",
            "dGUYBiABKAUiIAoOQ19ESVNCQU5EX1RFQU0SDgoGdGVhbUlEGAEgASgFIh4K",
            "DlNfRElTQkFORF9URUFNEgwKBHN1Y2MYASABKAUiIwoRQ19DTEVBUl9BUFBM",
            "WUxJU1QSDgoGdGVhbUlkGAEgASgFIkcKEVNfQ0xFQVJfQVBQTFlMSVNUEjIK",
            "CXBsYXllck1zZxgBIAMoCzIfLmNvbS5tZXNzYWdlLkFwcGx5VGVhbVBsYXll",
            "ck1zZyIeCg1DX1RFQU1fRk9MTE9XEg0KBXN0YXRlGAEgASgFIjAKDVNfVEVB",
            "TV9GT0xMT1cSDQoFc3RhdGUYAiABKAUSEAoIZm9sbG93SUQYAyABKAUiRwoa",
            "Q19URUFNTEVBREVSX1BPU0lUSU9OX0lORk8SDQoFbWFwSUQYASABKAUSDAoE",
            "cG9zWBgCIAEoBRIMCgRwb3NZGAMgASgFIkcKGlNfVEVBTUxFQURFUl9QT1NJ",
            "VElPTl9JTkZPEg0KBW1hcElEGAEgASgFEgwKBHBvc1gYAiABKAUSDAoEcG9z",
            "WRgDIAEoBSIUChJDX0FQUExZX1RFQU1MRUFERVIiJgoSU19BUFBMWV9URUFN",
            "TEVBREVSEhAKCHBsYXllcklEGAEgAygFIjUKEkNfQUdSRUVfVEVBTUxFQURF",
            "UhIQCghwbGF5ZXJJRBgBIAEoBRINCgVzdGF0ZRgCIAEoBSI1ChJTX0FHUkVF",
            "X1RFQU1MRUFERVISEAoIcGxheWVySUQYASABKAUSDQoFc3RhdGUYAiABKAUi",
            "EQoPQ19HRVRfTkVBUl9URUFNIpYBCg9TX0dFVF9ORUFSX1RFQU0SDgoGdGVh",
            "bUlEGAEgAygFEi0KCWxlYWRlck1zZxgCIAMoCzIaLmNvbS5tZXNzYWdlLlRl",
            "YW1MZWFkZXJNc2cSDQoFc3JjSUQYAyADKAUSEAoIbWluTGV2ZWwYBCADKAUS",
            "EAoIbWF4TGV2ZWwYBSADKAUSEQoJbWF0ZVN0YXRlGAYgASgFYgZwcm90bzM="));
      // The first argument is the decoded descriptor and the second lists the descriptors of the
      // files it imports. In the GeneratedClrTypeInfo, the outer null means the file declares no
      // top-level enums. The inner array is matched to the file's messages strictly by position,
      // so inserting, removing or reordering an entry pairs classes with the wrong messages. For
      // example, obretix_wwC_CREATE_TEAM is third, so it binds to the third message, and its lone
      // name "Type" binds to that message's first field. A null name list marks a message with no
      // fields. In every entry the three trailing nulls mean no oneofs, no nested enums and no
      // nested messages. Each name must equal the class's property name, since the runtime looks
      // properties up by that string.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.PlayerMsgReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REQ_TEAM_DATA), global::Com.Message.obretix_wwC_REQ_TEAM_DATA.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REQ_TEAM_DATA), global::Com.Message.obretix_wwS_REQ_TEAM_DATA.Parser, new[]{ "PlayerMsg", "FighterID", "AutoAgreeInvite", "AutoAgreeApply", "SrcID", "MinLevel", "MaxLevel", "FollowState", "MateState", "PlayerFollowState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_CREATE_TEAM), global::Com.Message.obretix_wwC_CREATE_TEAM.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_CREATE_TEAM), global::Com.Message.obretix_wwS_CREATE_TEAM.Parser, new[]{ "TeamID", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_APPLY_JOIN_TEAM), global::Com.Message.obretix_wwC_APPLY_JOIN_TEAM.Parser, new[]{ "TargetPlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_APPLY_JOIN_TEAM), global::Com.Message.obretix_wwS_APPLY_JOIN_TEAM.Parser, new[]{ "TargetPlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_LEAVE_TEAM), global::Com.Message.obretix_wwC_LEAVE_TEAM.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_LEAVE_TEAM), global::Com.Message.obretix_wwS_LEAVE_TEAM.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_AGREE_APPLY_TEAM), global::Com.Message.obretix_wwC_AGREE_APPLY_TEAM.Parser, new[]{ "ApplyPlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_AGREE_APPLY_TEAM), global::Com.Message.obretix_wwS_AGREE_APPLY_TEAM.Parser, new[]{ "ApplyPlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REFUSE_APPLY_TEAM), global::Com.Message.obretix_wwC_REFUSE_APPLY_TEAM.Parser, new[]{ "ApplyPlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REFUSE_APPLY_TEAM), global::Com.Message.obretix_wwS_REFUSE_APPLY_TEAM.Parser, new[]{ "ApplyPlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_INVITE_JOIN_TEAM), global::Com.Message.obretix_wwC_INVITE_JOIN_TEAM.Parser, new[]{ "InviteePlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_AGREE_INVITE_TEAM), global::Com.Message.obretix_wwC_AGREE_INVITE_TEAM.Parser, new[]{ "InvitePlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REFUSE_INVITE_TEAM), global::Com.Message.obretix_wwC_REFUSE_INVITE_TEAM.Parser, new[]{ "InvitePlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SOME_BODY_JOIN_TEAM), global::Com.Message.obretix_wwS_SOME_BODY_JOIN_TEAM.Parser, new[]{ "LeaderMsg", "TeamID", "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SOME_BODY_LEAVE_TEAM), global::Com.Message.obretix_wwS_SOME_BODY_LEAVE_TEAM.Parser, new[]{ "PlayerID", "FighterID", "TeamID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JOIN_TEAM), global::Com.Message.obretix_wwS_JOIN_TEAM.Parser, new[]{ "TeamID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TEAM_PLAYER_EXIT), global::Com.Message.obretix_wwS_TEAM_PLAYER_EXIT.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TEAM_PLAYER_LOGIN), global::Com.Message.obretix_wwS_TEAM_PLAYER_LOGIN.Parser, new[]{ "FighterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TEAM_LEADER_CHANGE), global::Com.Message.obretix_wwS_TEAM_LEADER_CHANGE.Parser, new[]{ "LeaderMsg", "FighterID", "TeamID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_AUTO_AGREE_INVITE_TEAM), global::Com.Message.obretix_wwC_AUTO_AGREE_INVITE_TEAM.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_AUTO_AGREE_JOIN_TEAM), global::Com.Message.obretix_wwC_AUTO_AGREE_JOIN_TEAM.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SOME_BODY_APPLY_JOIN), global::Com.Message.obretix_wwS_SOME_BODY_APPLY_JOIN.Parser, new[]{ "ApplyPlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SOME_BODY_INVITE_JOIN), global::Com.Message.obretix_wwS_SOME_BODY_INVITE_JOIN.Parser, new[]{ "InvitePlayerID", "PlayerName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_APPLY_LIST), global::Com.Message.obretix_wwC_GET_APPLY_LIST.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_APPLY_LIST), global::Com.Message.obretix_wwS_GET_APPLY_LIST.Parser, new[]{ "PlayerMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SOME_BODY_JOIN_MY_TEAM), global::Com.Message.obretix_wwS_SOME_BODY_JOIN_MY_TEAM.Parser, new[]{ "PlayerMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SOME_BODY_LEAVE_MY_TEAM), global::Com.Message.obretix_wwS_SOME_BODY_LEAVE_MY_TEAM.Parser, new[]{ "FighterID", "PlayerName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REMOVE_TEAM_PLAYER), global::Com.Message.obretix_wwC_REMOVE_TEAM_PLAYER.Parser, new[]{ "TargetPlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_CHANGE_TEAM_LEADER), global::Com.Message.obretix_wwC_CHANGE_TEAM_LEADER.Parser, new[]{ "TargetPlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RECRUIT_TEAM_PLAYER), global::Com.Message.obretix_wwC_RECRUIT_TEAM_PLAYER.Parser, new[]{ "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwApplyTeamPlayerMsg), global::Com.Message.obretix_wwApplyTeamPlayerMsg.Parser, new[]{ "PlayerID", "PlayerName", "Level", "Career", "Sex", "Camp", "Combat", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwTeamLeaderMsg), global::Com.Message.obretix_wwTeamLeaderMsg.Parser, new[]{ "PlayerID", "PlayerName", "TeamNum", "Level", "Career", "Sex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwTeamPlayerMsg), global::Com.Message.obretix_wwTeamPlayerMsg.Parser, new[]{ "ZzLevel", "TeamID", "FighterID", "State", "obretix_wwBasePlayerMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_FOLLOW_TEAMLEADER), global::Com.Message.obretix_wwC_FOLLOW_TEAMLEADER.Parser, new[]{ "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_FOLLOW_TEAMLEADER), global::Com.Message.obretix_wwS_FOLLOW_TEAMLEADER.Parser, new[]{ "PlayerID", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_CHANGE_TEAM_INFO), global::Com.Message.obretix_wwC_CHANGE_TEAM_INFO.Parser, new[]{ "SrcID", "MinLevel", "MaxLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_CHANGE_TEAM_INFO), global::Com.Message.obretix_wwS_CHANGE_TEAM_INFO.Parser, new[]{ "SrcID", "MinLevel", "MaxLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MATE_MEMBER), global::Com.Message.obretix_wwC_MATE_MEMBER.Parser, new[]{ "MateState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MATE_MEMBER), global::Com.Message.obretix_wwS_MATE_MEMBER.Parser, new[]{ "MateState", "Succ" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_MATE_TO_TEAM), global::Com.Message.obretix_wwC_MATE_TO_TEAM.Parser, new[]{ "State", "SrcID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_MATE_TO_TEAM), global::Com.Message.obretix_wwS_MATE_TO_TEAM.Parser, new[]{ "Succ", "MateState", "SrcID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_ALL_TEAM), global::Com.Message.obretix_wwC_GET_ALL_TEAM.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_ALL_TEAM), global::Com.Message.obretix_wwS_GET_ALL_TEAM.Parser, new[]{ "TeamID", "LeaderMsg", "SrcID", "MinLevel", "MaxLevel", "MateState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_DISBAND_TEAM), global::Com.Message.obretix_wwC_DISBAND_TEAM.Parser, new[]{ "TeamID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_DISBAND_TEAM), global::Com.Message.obretix_wwS_DISBAND_TEAM.Parser, new[]{ "Succ" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_CLEAR_APPLYLIST), global::Com.Message.obretix_wwC_CLEAR_APPLYLIST.Parser, new[]{ "TeamId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_CLEAR_APPLYLIST), global::Com.Message.obretix_wwS_CLEAR_APPLYLIST.Parser, new[]{ "PlayerMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TEAM_FOLLOW), global::Com.Message.obretix_wwC_TEAM_FOLLOW.Parser, new[]{ "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TEAM_FOLLOW), global::Com.Message.obretix_wwS_TEAM_FOLLOW.Parser, new[]{ "State", "FollowID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TEAMLEADER_POSITION_INFO), global::Com.Message.obretix_wwC_TEAMLEADER_POSITION_INFO.Parser, new[]{ "MapID", "PosX", "PosY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_TEAMLEADER_POSITION_INFO), global::Com.Message.obretix_wwS_TEAMLEADER_POSITION_INFO.Parser, new[]{ "MapID", "PosX", "PosY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_APPLY_TEAMLEADER), global::Com.Message.obretix_wwC_APPLY_TEAMLEADER.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_APPLY_TEAMLEADER), global::Com.Message.obretix_wwS_APPLY_TEAMLEADER.Parser, new[]{ "PlayerID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_AGREE_TEAMLEADER), global::Com.Message.obretix_wwC_AGREE_TEAMLEADER.Parser, new[]{ "PlayerID", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_AGREE_TEAMLEADER), global::Com.Message.obretix_wwS_AGREE_TEAMLEADER.Parser, new[]{ "PlayerID", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.C_GET_NEAR_TEAM), global::Com.Message.C_GET_NEAR_TEAM.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.S_GET_NEAR_TEAM), global::Com.Message.S_GET_NEAR_TEAM.Parser, new[]{ "TeamID", "LeaderMsg", "SrcID", "MinLevel", "MaxLevel", "MateState" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
