#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>Holder for reflection information generated from proto/task.proto</summary>
  public static class TaskReflection {
    #region Descriptor
    /// <summary>File descriptor for proto/task.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field without any null check, because the runtime finishes the static
      // constructor before this getter first runs. If that constructor threw, for example on
      // malformed base64 or a descriptor that fails to link, every later access to this type
      // throws TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Holds the single built descriptor for the task message file. It is not readonly, but the
    /// shown code assigns it only in the static constructor, so every caller of Descriptor sees the
    /// same instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// The runtime runs this static constructor exactly once, before the first use of any
    /// TaskReflection member, and blocks other threads until it finishes. Decoding must happen
    /// before the descriptor is built, because FromGeneratedCode parses those bytes. Evaluating
    /// RewardMsgReflection.Descriptor as an argument also initializes that class first, so the
    /// dependency exists before this file is linked against it.
    /// </summary>
    static TaskReflection() {
      // string.Concat joins the chunks in their written order into one base64 text, and
      // FromBase64String turns it into the raw descriptor bytes. Reordering, dropping or editing
      // any chunk changes the bytes. Bad characters or a length that is not a multiple of four
      // throw FormatException, which fails the whole type initialization. The text has to be
      // regenerated together with the type table below, since both describe the same messages.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBwcm90by90YXNrLnByb3RvEgtjb20ubWVzc2FnZRoVcHJvdG8vcmV3YXJk",
            "TXNnLnByb3RvIhgKFkNfR0VUX1BMQVlFUl9UQVNLX0xJU1QixgEKFlNfR0VU",
            "X1BMQVlFUl9UQVNLX0xJU1QSMgoOcGxheWVyVGFza0xpc3QYASADKAsyGi5j",
            "b20ubWVzc2FnZS5QbGF5ZXJUYXNrTXNnEjEKDWRhaWx5VGFza0xpc3QYAiAD",
            "KAsyGi5jb20ubWVzc2FnZS5QbGF5ZXJUYXNrTXNnEjEKB3Rhc2tNc2cYAyAD",
            "KAsyIC5jb20ubWVzc2FnZS5QbGF5ZXJBY2NlcHRUYXNrTXNnEhIKCmdhbWVU",
            "YXNrSUQYBCABKAUiFgoUQ19VUERBVEVfUExBWUVSX1RBU0siRgoUU19VUERB",
            "VEVfUExBWUVSX1RBU0sSLgoKcGxheWVyVGFzaxgBIAEoCzIaLmNvbS5tZXNz",
            "YWdlLlBsYXllclRhc2tNc2ciHAoaQ19HRVRfQUNDRVBUQUJMRV9UQVNLX0xJ",
            "U1QiYQoaU19HRVRfQUNDRVBUQUJMRV9UQVNLX0xJU1QSMQoHdGFza01zZxgB",
            "IAMoCzIgLmNvbS5tZXNzYWdlLlBsYXllckFjY2VwdFRhc2tNc2cSEAoIdGFz",
            "a0ZsYWcYAiABKAUiGQoXQ19HRVRfVU5BQ0NFUFRBQkxFX1RBU0siLQoXU19H",
            "RVRfVU5BQ0NFUFRBQkxFX1RBU0sSEgoKZ2FtZVRhc2tJRBgBIAEoBSIfCg1D",
            "X0FDQ0VQVF9UQVNLEg4KBnRhc2tJRBgBIAEoBSI/Cg1TX0FDQ0VQVF9UQVNL",
            "Ei4KCnBsYXllclRhc2sYASABKAsyGi5jb20ubWVzc2FnZS5QbGF5ZXJUYXNr",
            "TXNnIjMKDUNfU1VCTUlUX1RBU0sSDgoGdGFza0lEGAEgASgFEhIKCmRvdWJs",
            "ZUZsYWcYAiABKAUirwEKDVNfU1VCTUlUX1RBU0sSLgoKcGxheWVyVGFzaxgB",
            "IAEoCzIaLmNvbS5tZXNzYWdlLlBsYXllclRhc2tNc2cSGAoQdW5hY2NlcHRh",
            "YmxlVGFzaxgCIAEoBRImCgZyZXdhcmQYAyABKAsyFi5jb20ubWVzc2FnZS5S",
            "ZXdhcmRNc2cSFAoMc3VibWl0VGFza0lEGAQgASgFEhYKDnN1Ym1pdFRhc2tU",
            "eXBlGAUgASgFIkMKG0NfVFJJR0dFUl9VUERBVEVfVEFTS19TVEFURRIOCgZ0",
            "YXNrSUQYASABKAUSFAoMdHJpZ2dlck1zZ0lEGAIgASgFIiUKE0NfU1VCTUlU",
            "X0RBSUxZX1RBU0sSDgoGdGFza0lEGAEgASgFIm0KE1NfU1VCTUlUX0RBSUxZ",
            "X1RBU0sSDgoGdGFza0lEGAEgASgFEhMKC3N1Ym1pdFN0YXRlGAIgASgFEjEK",
            "B3Rhc2tNc2cYAyABKAsyIC5jb20ubWVzc2FnZS5QbGF5ZXJBY2NlcHRUYXNr",
            "TXNnIiUKE0NfUkVGUkVTSF9UQVNLX1NUQVISDgoGdGFza0lEGAEgASgFIkgK",
            "E1NfUkVGUkVTSF9UQVNLX1NUQVISMQoHdGFza01zZxgCIAEoCzIgLmNvbS5t",
            "ZXNzYWdlLlBsYXllckFjY2VwdFRhc2tNc2ciJQoTQ19BQ0NFUFRfREFJTFlf",
            "VEFTSxIOCgZ0YXNrSUQYASABKAUiRQoTU19BQ0NFUFRfREFJTFlfVEFTSxIu",
            "CgpwbGF5ZXJUYXNrGAEgASgLMhouY29tLm1lc3NhZ2UuUGxheWVyVGFza01z",
            "ZyIUChJTX1JFU0VUX0RBSUxZX1RBU0siRAoXU19TWU5fUExBWUVSX1RBU0tf",
            "U1RBVEUSFAoMcGxheWVyVGFza0lEGAEgASgFEhMKC3N1Ym1pdFN0YXRlGAIg",
            "ASgFImgKF1NfU1lOX1BMQVlFUl9UQVNLX1RSQUNLEhQKDHBsYXllclRhc2tJ",
            "RBgBIAEoBRITCgtzdWJtaXRTdGF0ZRgCIAEoBRIUCgxjdXJyZW50VHJhY2sY",
            "AyABKAkSDAoEdHlwZRgEIAEoBSKiAQoNUGxheWVyVGFza01zZxIUCgxwbGF5",
            "ZXJUYXNrSUQYASABKAUSDgoGdGFza0lEGAIgASgFEgwKBHR5cGUYAyABKAUS",
            "FAoMY3VycmVudFRyYWNrGAQgASgJEhMKC3N1Ym1pdFN0YXRlGAggASgFEgwK",
            "BHN0YXIYCSABKAUSEQoJd2FiYW9Qb3NYGAogASgFEhEKCXdhYmFvUG9zWRgL",
            "IAEoBSJXChNQbGF5ZXJBY2NlcHRUYXNrTXNnEg4KBnRhc2tJRBgBIAEoBRIM",
            "CgR0eXBlGAIgASgFEhQKDGN1cnJlbnRUcmFjaxgDIAEoCRIMCgRzdGFyGAQg",
            "ASgFIikKEENfSk9JTl9EQUlMWVRBU0sSFQoNZGFpbHlUYXNrVHlwZRgBIAEo",
            "BSIlChBTX0pPSU5fREFJTFlUQVNLEhEKCWpvaW5TdGF0ZRgBIAEoBSIXChVD",
            "X1NIT1dfREFJTFlUQVNLX0lORk8iUgoVU19TSE9XX0RBSUxZVEFTS19JTkZP",
            "EhEKCWpvaW5TdGF0ZRgBIAEoBRIRCglmaW5pc2hOdW0YAiABKAUSEwoLdml0",
            "YWxpdHlOdW0YAyABKAUiKAoWQ19HRVRfREFJTFlUQVNLX1JFV0FSRBIOCgZ0",
            "YXNrSUQYASABKAUiWwoWU19HRVRfREFJTFlUQVNLX1JFV0FSRBIOCgZ0YXNr",
            "SUQYASABKAUSMQoHdGFza01zZxgCIAEoCzIgLmNvbS5tZXNzYWdlLlBsYXll",
            "ckFjY2VwdFRhc2tNc2ciHwoNU19ERUxFVEVfVEFTSxIOCgZ0YXNrSUQYASAB",
            "KAUiYAoYU19HRVRfTkVXX0RBSUxZVEFTS19JTkZPEhEKCWZpbmlzaE51bRgB",
            "IAEoBRIxCg1kYWlseVRhc2tMaXN0GAIgAygLMhouY29tLm1lc3NhZ2UuUGxh",
            "eWVyVGFza01zZ2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Message.RewardMsgReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_PLAYER_TASK_LIST), global::Com.Message.obretix_wwC_GET_PLAYER_TASK_LIST.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_PLAYER_TASK_LIST), global::Com.Message.obretix_wwS_GET_PLAYER_TASK_LIST.Parser, new[]{ "PlayerTaskList", "DailyTaskList", "TaskMsg", "GameTaskID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_UPDATE_PLAYER_TASK), global::Com.Message.obretix_wwC_UPDATE_PLAYER_TASK.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_UPDATE_PLAYER_TASK), global::Com.Message.obretix_wwS_UPDATE_PLAYER_TASK.Parser, new[]{ "PlayerTask" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_ACCEPTABLE_TASK_LIST), global::Com.Message.obretix_wwC_GET_ACCEPTABLE_TASK_LIST.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_ACCEPTABLE_TASK_LIST), global::Com.Message.obretix_wwS_GET_ACCEPTABLE_TASK_LIST.Parser, new[]{ "TaskMsg", "TaskFlag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_UNACCEPTABLE_TASK), global::Com.Message.obretix_wwC_GET_UNACCEPTABLE_TASK.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_UNACCEPTABLE_TASK), global::Com.Message.obretix_wwS_GET_UNACCEPTABLE_TASK.Parser, new[]{ "GameTaskID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ACCEPT_TASK), global::Com.Message.obretix_wwC_ACCEPT_TASK.Parser, new[]{ "TaskID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ACCEPT_TASK), global::Com.Message.obretix_wwS_ACCEPT_TASK.Parser, new[]{ "PlayerTask" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SUBMIT_TASK), global::Com.Message.obretix_wwC_SUBMIT_TASK.Parser, new[]{ "TaskID", "DoubleFlag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SUBMIT_TASK), global::Com.Message.obretix_wwS_SUBMIT_TASK.Parser, new[]{ "PlayerTask", "UnacceptableTask", "Reward", "SubmitTaskID", "SubmitTaskType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_TRIGGER_UPDATE_TASK_STATE), global::Com.Message.obretix_wwC_TRIGGER_UPDATE_TASK_STATE.Parser, new[]{ "TaskID", "TriggerMsgID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SUBMIT_DAILY_TASK), global::Com.Message.obretix_wwC_SUBMIT_DAILY_TASK.Parser, new[]{ "TaskID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SUBMIT_DAILY_TASK), global::Com.Message.obretix_wwS_SUBMIT_DAILY_TASK.Parser, new[]{ "TaskID", "SubmitState", "TaskMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REFRESH_TASK_STAR), global::Com.Message.obretix_wwC_REFRESH_TASK_STAR.Parser, new[]{ "TaskID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_REFRESH_TASK_STAR), global::Com.Message.obretix_wwS_REFRESH_TASK_STAR.Parser, new[]{ "TaskMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_ACCEPT_DAILY_TASK), global::Com.Message.obretix_wwC_ACCEPT_DAILY_TASK.Parser, new[]{ "TaskID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_ACCEPT_DAILY_TASK), global::Com.Message.obretix_wwS_ACCEPT_DAILY_TASK.Parser, new[]{ "PlayerTask" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RESET_DAILY_TASK), global::Com.Message.obretix_wwS_RESET_DAILY_TASK.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PLAYER_TASK_STATE), global::Com.Message.obretix_wwS_SYN_PLAYER_TASK_STATE.Parser, new[]{ "PlayerTaskID", "SubmitState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_PLAYER_TASK_TRACK), global::Com.Message.obretix_wwS_SYN_PLAYER_TASK_TRACK.Parser, new[]{ "PlayerTaskID", "SubmitState", "CurrentTrack", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerTaskMsg), global::Com.Message.obretix_wwPlayerTaskMsg.Parser, new[]{ "PlayerTaskID", "TaskID", "Type", "CurrentTrack", "SubmitState", "Star", "WabaoPosX", "WabaoPosY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerAcceptTaskMsg), global::Com.Message.obretix_wwPlayerAcceptTaskMsg.Parser, new[]{ "TaskID", "Type", "CurrentTrack", "Star" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_JOIN_DAILYTASK), global::Com.Message.obretix_wwC_JOIN_DAILYTASK.Parser, new[]{ "DailyTaskType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_JOIN_DAILYTASK), global::Com.Message.obretix_wwS_JOIN_DAILYTASK.Parser, new[]{ "JoinState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_SHOW_DAILYTASK_INFO), global::Com.Message.obretix_wwC_SHOW_DAILYTASK_INFO.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SHOW_DAILYTASK_INFO), global::Com.Message.obretix_wwS_SHOW_DAILYTASK_INFO.Parser, new[]{ "JoinState", "FinishNum", "VitalityNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_DAILYTASK_REWARD), global::Com.Message.obretix_wwC_GET_DAILYTASK_REWARD.Parser, new[]{ "TaskID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_DAILYTASK_REWARD), global::Com.Message.obretix_wwS_GET_DAILYTASK_REWARD.Parser, new[]{ "TaskID", "TaskMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_DELETE_TASK), global::Com.Message.obretix_wwS_DELETE_TASK.Parser, new[]{ "TaskID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_NEW_DAILYTASK_INFO), global::Com.Message.obretix_wwS_GET_NEW_DAILYTASK_INFO.Parser, new[]{ "FinishNum", "DailyTaskList" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
