/*
 * Builds outgoing guild requests for the client. Each static method creates one message from
 * Com.Message, copies its parameters into the message's fields unchanged and hands it to
 * NetworkManager.ClientHandle.Send. Nothing here checks arguments, waits for or reads a reply, or
 * returns a value, so callers must pick up results wherever the server's responses are handled.
 * The only shared state is applyGap, which rate-limits the paged application-list request; every
 * other method sends on each call.
 */
#pragma warning disable
using System;
using Msg = Com.Message;


public class CServicesGuild
{
    /// <summary>
    /// Time of the last application-list request that was actually sent, in seconds from
    /// UnityEngine.Time.realtimeSinceStartup. Because it starts at 0, the first request only goes
    /// out once more than one second of real time has passed since startup.
    /// </summary>
    private static float applyGap = 0;

    /// <summary>
    /// The message is sent with no fields set.
    /// </summary>
    public static void SendGuildGetInfo()
    {
        Msg.obretix_wwC_GUILD_GET_INFO guild_get_info = new Msg.obretix_wwC_GUILD_GET_INFO();
        NetworkManager.ClientHandle.Send(guild_get_info);
    }

    /// <summary>
    /// Both page_ and para_ are copied as given with no range check, so a negative or past-the-end
    /// page reaches the server unchanged.
    /// </summary>
    public static void SendGuildGetGuildList(int page_, int para_)
    {
        Msg.obretix_wwC_GUILD_GET_GUILD_LIST guild_get_guild_list = new Msg.obretix_wwC_GUILD_GET_GUILD_LIST();
        guild_get_guild_list.Page = page_;
        guild_get_guild_list.Para = para_;
        NetworkManager.ClientHandle.Send(guild_get_guild_list);
    }

    /// <summary>
    /// Name and notice are passed through as given, including null or empty strings; no length or
    /// content check happens here.
    /// </summary>
    public static void SendGuildCreate(string guildName_, string notice)
    {
        Msg.obretix_wwC_GUILD_CREATE guild_create = new Msg.obretix_wwC_GUILD_CREATE();
        guild_create.GuildName = guildName_;
        guild_create.GuildNotice = notice;
        NetworkManager.ClientHandle.Send(guild_create);
    }

    public static void SendGuildGetMemberList(int page_,int type_)
    {
        Msg.obretix_wwC_GUILD_GET_MEMBER_LIST guild_get_member_list = new Msg.obretix_wwC_GUILD_GET_MEMBER_LIST();
        guild_get_member_list.Page = page_;
        NetworkManager.ClientHandle.Send(guild_get_member_list);
    }

    public static void SendGuildJoin(int guildID_)
    {
        Msg.obretix_wwC_GUILD_JOIN guild_join = new Msg.obretix_wwC_GUILD_JOIN();
        guild_join.GuildID = guildID_;
        NetworkManager.ClientHandle.Send(guild_join);
    }

    /// <summary>
    /// Throttled: the request is sent only when more than one second has passed since the last sent
    /// one. Calls inside that window are dropped, with no queuing and no signal to the caller. For
    /// example, after a send at 10.0 s, a call at 10.6 s is ignored (0.6 is not &gt; 1), and one at
    /// 11.2 s goes out and moves applyGap to 11.2. A gap of exactly 1.0 is also ignored, because
    /// the test is strict.
    /// </summary>
    public static void SendGuildGetAppList(int page_)
    {
        if (UnityEngine.Time.realtimeSinceStartup - applyGap > 1)
        {
            Msg.obretix_wwC_GUILD_GET_APP_LIST guild_get_app_list = new Msg.obretix_wwC_GUILD_GET_APP_LIST();
            guild_get_app_list.Page = page_;
            NetworkManager.ClientHandle.Send(guild_get_app_list);
            // The timestamp is recorded only after a send, so dropped calls do not extend the
            // waiting window.
            applyGap = UnityEngine.Time.realtimeSinceStartup;
        }
    }

    /// <summary>
    /// This overload is chosen by two int arguments. It builds the deal-application message
    /// carrying playerID_ and flag_, not the list request. It neither reads nor updates applyGap,
    /// so it is never throttled.
    /// </summary>
    public static void SendGuildGetAppList(int playerID_,int flag_)
    {
        Msg.obretix_wwC_GUILD_DEAL_APP guild_deal_app = new Msg.obretix_wwC_GUILD_DEAL_APP();
        guild_deal_app.PlayerID = playerID_;
        guild_deal_app.Flag = flag_;
        NetworkManager.ClientHandle.Send(guild_deal_app);
    }

    /// <summary>
    /// Player and position values are forwarded unchanged; nothing here checks which position may
    /// be assigned.
    /// </summary>
    public static void SendGuildChangePosition(int playerID_,int position_)
    {
        Msg.obretix_wwC_GUILD_CHANGE_POSITION guild_change_position = new Msg.obretix_wwC_GUILD_CHANGE_POSITION();
        guild_change_position.PlayerID = playerID_;
        guild_change_position.Position = position_;
        NetworkManager.ClientHandle.Send(guild_change_position);
    }

    public static void SendGuildChangeChairmen(int playerID_)
    {
        Msg.obretix_wwC_GUILD_CHANGE_CHAIRMEN guild_change_chairmen = new Msg.obretix_wwC_GUILD_CHANGE_CHAIRMEN();
        guild_change_chairmen.PlayerID = playerID_;
        NetworkManager.ClientHandle.Send(guild_change_chairmen);
    }

    /// <summary>
    /// No fields are set on the message before it is sent.
    /// </summary>
    public static void SendGuildSetAutoAgree()
    {
        Msg.obretix_wwC_GUILD_SET_AUTO_AGREE guild_set_auto_agree = new Msg.obretix_wwC_GUILD_SET_AUTO_AGREE();
        NetworkManager.ClientHandle.Send(guild_set_auto_agree);
    }

    public static void SendGuildDeleteMember(int playerID_)
    {
        Msg.obretix_wwC_GUILD_DELETE_MEMBER guild_delete_member = new Msg.obretix_wwC_GUILD_DELETE_MEMBER();
        guild_delete_member.PlayerID = playerID_;
        NetworkManager.ClientHandle.Send(guild_delete_member);
    }

    /// <summary>
    /// Like the delete-guild and impeachment requests below, this sends a field-less message with
    /// no confirmation step here, so any confirmation has to happen before calling it.
    /// </summary>
    public static void SendGuildQuit()
    {
        Msg.obretix_wwC_GUILD_QUIT guild_quit = new Msg.obretix_wwC_GUILD_QUIT();
        NetworkManager.ClientHandle.Send(guild_quit);
    }

    public static void SendGuildUpdateNotice(string notice_)
    {
        Msg.obretix_wwC_GUILD_UPDATE_NOTICE guild_update_notice = new Msg.obretix_wwC_GUILD_UPDATE_NOTICE();
        guild_update_notice.Notice = notice_;
        NetworkManager.ClientHandle.Send(guild_update_notice);
    }

    public static void SendGuildDeleteGuild()
    {
        Msg.obretix_wwC_GUILD_DELETE_GUILD guild_delete_guild = new Msg.obretix_wwC_GUILD_DELETE_GUILD();
        NetworkManager.ClientHandle.Send(guild_delete_guild);
    }

    public static void SendGuildImpeachment()
    {
        Msg.obretix_wwC_GUILD_IMPEACHMENT guild_impeachment = new Msg.obretix_wwC_GUILD_IMPEACHMENT();
        NetworkManager.ClientHandle.Send(guild_impeachment);
    }

    /// <summary>
    /// type_ and num_ are sent as given; a zero or negative amount is not rejected on the client.
    /// </summary>
    public static void SendGuildDonate(int type_,int num_)
    {
        Msg.obretix_wwC_GUILD_DONATE guild_donate = new Msg.obretix_wwC_GUILD_DONATE();
        guild_donate.Type = type_;
        guild_donate.Num = num_;
        NetworkManager.ClientHandle.Send(guild_donate);
    }

    public static void SendGuildUplevel()
    {
        Msg.obretix_wwC_GUILD_UPLEVEL guild_uplevel = new Msg.obretix_wwC_GUILD_UPLEVEL();
        NetworkManager.ClientHandle.Send(guild_uplevel);
    }

    public static void SendGuildReceiveSalary()
    {
        Msg.obretix_wwC_GUILD_RECEIVE_SALARY guild_receive_salary = new Msg.obretix_wwC_GUILD_RECEIVE_SALARY();
        NetworkManager.ClientHandle.Send(guild_receive_salary);
    }

    /// <summary>
    /// page_ is copied straight into Page without bounds checking.
    /// </summary>
    public static void SendGuildLog(int page_)
    {
        Msg.obretix_wwC_GUILD_LOG guild_log = new Msg.obretix_wwC_GUILD_LOG();
        guild_log.Page = page_;
        NetworkManager.ClientHandle.Send(guild_log);
    }

    public static void SendGuildSkill()
    {
        Msg.obretix_wwC_GUILD_SKILL guild_skill = new Msg.obretix_wwC_GUILD_SKILL();
        NetworkManager.ClientHandle.Send(guild_skill);
    }

    /// <summary>
    /// type_ is forwarded into Type unchanged.
    /// </summary>
    public static void SendGuildSkillUplevel(int type_)
    {
        Msg.obretix_wwC_GUILD_SKILL_UPLEVEL guild_skill_uplevel = new Msg.obretix_wwC_GUILD_SKILL_UPLEVEL();
        guild_skill_uplevel.Type = type_;
        NetworkManager.ClientHandle.Send(guild_skill_uplevel);
    }

    public static void SendGuildTaskGetList()
    {
        Msg.obretix_wwC_GUILD_TASK_GET_LIST guild_task_get_list = new Msg.obretix_wwC_GUILD_TASK_GET_LIST();
        NetworkManager.ClientHandle.Send(guild_task_get_list);
    }

    /// <summary>
    /// Accept and submit both send the same PlayerTaskID field, so one id value serves both calls.
    /// </summary>
    public static void SendGuildTaskAccept(int playerTaskID_)
    {
        Msg.obretix_wwC_GUILD_TASK_ACCEPT guild_task_accept = new Msg.obretix_wwC_GUILD_TASK_ACCEPT();
        guild_task_accept.PlayerTaskID = playerTaskID_;
        NetworkManager.ClientHandle.Send(guild_task_accept);
    }

    public static void SendGuildTaskSubmit(int playerTaskID_)
    {
        Msg.obretix_wwC_GUILD_TASK_SUBMIT guild_task_submit = new Msg.obretix_wwC_GUILD_TASK_SUBMIT();
        guild_task_submit.PlayerTaskID = playerTaskID_;
        NetworkManager.ClientHandle.Send(guild_task_submit);
    }

    public static void SendGuildTaskRefresh(int type_)
    {
        Msg.obretix_wwC_GUILD_TASK_REFRESH guild_task_refresh = new Msg.obretix_wwC_GUILD_TASK_REFRESH();
        guild_task_refresh.Type = type_;
        NetworkManager.ClientHandle.Send(guild_task_refresh);
    }

    public static void SendGetInviteList()
    {
        Msg.obretix_wwC_GET_INVITE_LIST invite_get_list = new Msg.obretix_wwC_GET_INVITE_LIST();
        NetworkManager.ClientHandle.Send(invite_get_list);
    }

    /// <summary>
    /// The invited player is given by id and written to PlayerID.
    /// </summary>
    public static void SendInvite(int id)
    {
        Msg.obretix_wwC_INVITE_TO_GUILD guild_invite = new Msg.obretix_wwC_INVITE_TO_GUILD();
        guild_invite.PlayerID = id;
        NetworkManager.ClientHandle.Send(guild_invite);
    }

    public static void SendGetBuildInfo()
    {
        Msg.obretix_wwC_GUILD_JIANZHU req = new Msg.obretix_wwC_GUILD_JIANZHU();
        NetworkManager.ClientHandle.Send(req);
    }

    /// <summary>
    /// type is forwarded into Type unchanged.
    /// </summary>
    public static void SendUpgradeBuild(int type)
    {
        Msg.obretix_wwC_GUILD_JIANZHU_UPLEVEL req = new Msg.obretix_wwC_GUILD_JIANZHU_UPLEVEL();
        req.Type = type;
        NetworkManager.ClientHandle.Send(req);
    }

    public static void SendGetMyCarrySelect()
    {
        Msg.obretix_wwC_GUILD_CARRY_SELECT req = new Msg.obretix_wwC_GUILD_CARRY_SELECT();
        NetworkManager.ClientHandle.Send(req);
    }

    /// <summary>
    /// OtherPlayerID is written to ThePlayerID as given.
    /// </summary>
    public static void SendGetHelpOtherCarrySelect(int OtherPlayerID)
    {
        Msg.obretix_wwC_GUILD_CARRY_GET_SELECT req = new Msg.obretix_wwC_GUILD_CARRY_GET_SELECT();
        req.ThePlayerID = OtherPlayerID;
        NetworkManager.ClientHandle.Send(req);
    }

    /// <summary>
    /// index goes into Idx as given.
    /// </summary>
    public static void SendWaitHelp(int index)
    {
        Msg.obretix_wwC_GUILD_CARRY_WANT_HELP req = new Msg.obretix_wwC_GUILD_CARRY_WANT_HELP();
        req.Idx = index;
        NetworkManager.ClientHandle.Send(req);
    }

    /// <summary>
    /// toPlayerID and costplayerbackpackid default to 0, so a call with only index still fills
    /// ToPlayerID and CostBackpackID, sending zeros there.
    /// </summary>
    public static void SendSubmitOne(int index, int toPlayerID = 0, int costplayerbackpackid = 0)
    {
        Msg.obretix_wwC_GUILD_CARRY_SUBMIT_ONE req = new Msg.obretix_wwC_GUILD_CARRY_SUBMIT_ONE();
        req.Idx = index;
        req.ToPlayerID = toPlayerID;
        req.CostBackpackID = costplayerbackpackid;
        NetworkManager.ClientHandle.Send(req);
    }

    public static void SendSubmitAll()
    {
        Msg.obretix_wwC_GUILD_CARRY_SUBMIT_ALL req = new Msg.obretix_wwC_GUILD_CARRY_SUBMIT_ALL();
        NetworkManager.ClientHandle.Send(req);
    }

    public static void SendQuestion()
    {
		Msg.obretix_wwC_GET_GUILD_QUESTION req = new Msg.obretix_wwC_GET_GUILD_QUESTION();
		NetworkManager.ClientHandle.Send(req);
    }

    /// <summary>
    /// Both ids are forwarded unchanged; nothing on the client ties answerID to questionID.
    /// </summary>
    public static void SendAnswer(int questionID, int answerID)
    {
		Msg.obretix_wwC_GIVE_QUESTION_ANSWER req = new Msg.obretix_wwC_GIVE_QUESTION_ANSWER();
		req.QuestionID = questionID;
		req.AnswerID = answerID;
		NetworkManager.ClientHandle.Send(req);
    }

    /// <summary>
    /// SendRoll, SendAcceptExp and SendChuanGongFinish each send a message with no fields set.
    /// </summary>
    public static void SendRoll()
    {
        Msg.obretix_wwC_GUILD_ACTIVITY_ROLL guild_roll = new Msg.obretix_wwC_GUILD_ACTIVITY_ROLL();
        NetworkManager.ClientHandle.Send(guild_roll);
    }

    public static void SendAcceptExp()
    {
        Msg.obretix_wwC_GUILD_ACCEPT_EXP response = new Msg.obretix_wwC_GUILD_ACCEPT_EXP();
        NetworkManager.ClientHandle.Send(response);
    }

    public static void SendChuanGongFinish()
    {
        Msg.obretix_wwC_GUILD_CHUANGONG_FINISH guild_roll = new Msg.obretix_wwC_GUILD_CHUANGONG_FINISH();
        NetworkManager.ClientHandle.Send(guild_roll);
    }
}
