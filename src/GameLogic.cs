/// <summary>
/// Builds and sends the client's team requests: querying team data, creating, joining, leaving and
/// disbanding a team, inviting and answering applications, recruiting, changing level range,
/// matching, following, leader requests and instance entry. Each static method creates a new
/// message, copies its arguments into fields, passes it to NetworkManager.ClientHandle.Send and
/// returns nothing. No state is kept between calls and no call depends on another having run first,
/// so any answer has to come back through the network layer rather than through these methods.
/// SendChangeTeamInfo is the only method that alters its input before sending.
/// </summary>
public class CServicesTeam {
    public static void SendReqTeamData() {
        // The request carries no fields, so the message type alone says what is asked for.
        Com.Message.obretix_wwC_REQ_TEAM_DATA msg = new Com.Message.obretix_wwC_REQ_TEAM_DATA();
        NetworkManager.ClientHandle.Send (msg);
    }
    public static void SendLeaaderInfo() {
        // Like SendReqTeamData, this sends an empty message with nothing to fill in.
        Com.Message.obretix_wwC_TEAMLEADER_POSITION_INFO msg = new Com.Message.obretix_wwC_TEAMLEADER_POSITION_INFO();
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// srcid is optional; callers that omit it send 0.
    /// </summary>
    public static void SendCreateTeam(int srcid = 0 )
    {
        Com.Message.obretix_wwC_CREATE_TEAM msg = new Com.Message.obretix_wwC_CREATE_TEAM();
        // The value goes into the field named Type, whereas SendChangeTeamInfo and SendMateToTeam
        // put their srcId arguments into SrcID.
        msg.Type = srcid;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendApplyJoinTeam( int playerId )
    {
        Com.Message.obretix_wwC_APPLY_JOIN_TEAM msg = new Com.Message.obretix_wwC_APPLY_JOIN_TEAM();
        // The player id is sent unchecked; zero or negative ids reach the receiver as given.
        msg.TargetPlayerID = playerId;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendLeaveTeam()
    {
        Com.Message.obretix_wwC_LEAVE_TEAM msg = new Com.Message.obretix_wwC_LEAVE_TEAM();
        NetworkManager.ClientHandle.Send(msg);
    }


    public static void SendDisbandTeam(int temid_)
    {
        Com.Message.obretix_wwC_DISBAND_TEAM msg = new Com.Message.obretix_wwC_DISBAND_TEAM();
        // The caller must supply the team id, because this class keeps no record of the current
        // team.
        msg.TeamID = temid_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendAgreeApplyTeam(int playerId_)
    {
        Com.Message.obretix_wwC_AGREE_APPLY_TEAM msg = new Com.Message.obretix_wwC_AGREE_APPLY_TEAM();
        // Agreeing and refusing both fill ApplyPlayerID and differ only in message type.
        msg.ApplyPlayerID = playerId_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRefuseApplyTeam(int playerId_)
    {
        Com.Message.obretix_wwC_REFUSE_APPLY_TEAM msg = new Com.Message.obretix_wwC_REFUSE_APPLY_TEAM();
        msg.ApplyPlayerID = playerId_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendInviteJoinTeam(int playerId_)
    {
        Com.Message.obretix_wwC_INVITE_JOIN_TEAM msg = new Com.Message.obretix_wwC_INVITE_JOIN_TEAM();
        // This sets InviteePlayerID, while the two answer methods below set InvitePlayerID.
        msg.InviteePlayerID = playerId_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendAgreeInviteTeam(int playerId_)
    {
        Com.Message.obretix_wwC_AGREE_INVITE_TEAM msg = new Com.Message.obretix_wwC_AGREE_INVITE_TEAM();
        // playerId_ goes into InvitePlayerID, the same field that SendRefuseInviteTeam fills.
        msg.InvitePlayerID = playerId_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRefuseInviteTeam(int playerId_)
    {
        Com.Message.obretix_wwC_REFUSE_INVITE_TEAM msg = new Com.Message.obretix_wwC_REFUSE_INVITE_TEAM();
        msg.InvitePlayerID = playerId_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendAutoAgreeInviteTeam(int type_)
    {
        Com.Message.obretix_wwC_AUTO_AGREE_INVITE_TEAM msg = new Com.Message.obretix_wwC_AUTO_AGREE_INVITE_TEAM();
        // type_ is copied unchanged, and its allowed values are not checked here.
        msg.Type = type_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendAutoAgreeJoinTeam( int type_)
    {
        Com.Message.obretix_wwC_AUTO_AGREE_JOIN_TEAM msg = new Com.Message.obretix_wwC_AUTO_AGREE_JOIN_TEAM();
        // This works like SendAutoAgreeInviteTeam but uses its own message type, so the two
        // settings are sent separately.
        msg.Type = type_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendGetApplyList()
    {
        Com.Message.obretix_wwC_GET_APPLY_LIST msg = new Com.Message.obretix_wwC_GET_APPLY_LIST();
        // No fields are set; the list comes back, if at all, through the network layer.
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendRemoveTeamPlayer(int playerId_)
    {
        Com.Message.obretix_wwC_REMOVE_TEAM_PLAYER msg = new Com.Message.obretix_wwC_REMOVE_TEAM_PLAYER();
        // Removing a member and handing over leadership both use TargetPlayerID and differ only in
        // message type.
        msg.TargetPlayerID = playerId_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendChangeTeamLeader(int playerId_)
    {
        Com.Message.obretix_wwC_CHANGE_TEAM_LEADER msg = new Com.Message.obretix_wwC_CHANGE_TEAM_LEADER();
        // The id is not compared with the current members before sending.
        msg.TargetPlayerID = playerId_;
        NetworkManager.ClientHandle.Send(msg);
    }


    public static void SendRecruitTeamPlayer(string content_)
    {
        Com.Message.obretix_wwC_RECRUIT_TEAM_PLAYER msg = new Com.Message.obretix_wwC_RECRUIT_TEAM_PLAYER();
        // content_ is assigned as given, with no length, empty or null check at this point.
        msg.Content = content_;
        NetworkManager.ClientHandle.Send(msg);
    }


    public static void SendGetAllTeam()
    {
        Com.Message.obretix_wwC_GET_ALL_TEAM msg = new Com.Message.obretix_wwC_GET_ALL_TEAM();
        // Asks for every team and carries no filter fields.
        NetworkManager.ClientHandle.Send(msg);
    }


    /// <summary>
    /// Unlike the other requests, this one uses Com.Message.C_GET_NEAR_TEAM, so it is a different
    /// message type from the obretix_ww-prefixed ones.
    /// </summary>
    public static void SendGetNearTeam()
    {
        Com.Message.C_GET_NEAR_TEAM msg = new Com.Message.C_GET_NEAR_TEAM();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendClearApplylist( int temidId_)
    {
        Com.Message.obretix_wwC_CLEAR_APPLYLIST msg = new Com.Message.obretix_wwC_CLEAR_APPLYLIST();
        // The team id goes into TeamId, which is spelled differently from the TeamID field in
        // SendDisbandTeam.
        msg.TeamId = temidId_;
        NetworkManager.ClientHandle.Send(msg);
    }


    public static void SendChangeTeamInfo(int srcId_,int minlvl,int maxlvl)
    {
        Com.Message.obretix_wwC_CHANGE_TEAM_INFO msg = new Com.Message.obretix_wwC_CHANGE_TEAM_INFO();
        msg.SrcID = srcId_;
        // The two levels are swapped when they arrive reversed, so MinLevel never exceeds
        // MaxLevel. For example, minlvl 50 and maxlvl 10 are sent as MinLevel 10 and MaxLevel 50,
        // while equal values take the else branch unchanged.
        if (minlvl > maxlvl) {
            msg.MaxLevel = minlvl;
            msg.MinLevel = maxlvl;
        } else {
            msg.MaxLevel = maxlvl;
            msg.MinLevel = minlvl;
        }
        NetworkManager.ClientHandle.Send(msg);
    }


    public static void SendMateToTeam( int srcid,int state  )
    {
        Com.Message.obretix_wwC_MATE_TO_TEAM msg = new Com.Message.obretix_wwC_MATE_TO_TEAM();
        // Both arguments are copied as given; state is not checked against any set of values here.
        msg.SrcID = srcid;
        msg.State = state;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// Although the method is named TeamToMate, it sends obretix_wwC_MATE_MEMBER with MateState, which
    /// is not the same message as SendMateToTeam.
    /// </summary>
    public static void SendTeamToMate( int mateState_)
    {
        Com.Message.obretix_wwC_MATE_MEMBER msg = new Com.Message.obretix_wwC_MATE_MEMBER();
        msg.MateState = mateState_;
        NetworkManager.ClientHandle.Send(msg);
    }

     public static void SendFollowTeamLeader(int state_)
     {
         Com.Message.obretix_wwC_FOLLOW_TEAMLEADER msg = new Com.Message.obretix_wwC_FOLLOW_TEAMLEADER();
         // state_ is sent unchanged; this class does not decide what each value means.
         msg.State = state_;
        NetworkManager.ClientHandle.Send(msg);
    }

     /// <summary>
     /// This sends obretix_wwC_TEAM_FOLLOW, which is separate from obretix_wwC_FOLLOW_TEAMLEADER sent by
     /// SendFollowTeamLeader.
     /// </summary>
     public static void SendFollowSelf(int state_)
     {
         Com.Message.obretix_wwC_TEAM_FOLLOW msg = new Com.Message.obretix_wwC_TEAM_FOLLOW();
         msg.State = state_;
         NetworkManager.ClientHandle.Send(msg);
    }

     public static void SendApplyTeamLeader()
     {
         // The request needs no fields because it only names the action.
         Com.Message.obretix_wwC_APPLY_TEAMLEADER msg = new Com.Message.obretix_wwC_APPLY_TEAMLEADER();
        NetworkManager.ClientHandle.Send(msg);
    }


     public static void SendAgreeTeamLeader(int playerid,int state)
     {
         Com.Message.obretix_wwC_AGREE_TEAMLEADER msg = new Com.Message.obretix_wwC_AGREE_TEAMLEADER();
         // The reply names the player being answered and the chosen state in one message.
         msg.PlayerID = playerid;
        msg.State = state;

        NetworkManager.ClientHandle.Send(msg);
     
     }
     public static void SendOpenInstance(int instanceid)
     {
         Com.Message.obretix_wwC_OPEN_INSTANCE msg = new Com.Message.obretix_wwC_OPEN_INSTANCE();
         // The instance id is passed through without checking that it exists.
         msg.InstanceId = instanceid;
         NetworkManager.ClientHandle.Send(msg);
     }

     public static void SendAgreeInstance(int state)
     {
         Com.Message.obretix_wwC_AGREE_JOIN_INSTANCE msg = new Com.Message.obretix_wwC_AGREE_JOIN_INSTANCE();
         // Only the state is sent, with no instance id, so the message refers to whichever
         // instance the receiver has pending.
         msg.State = state;
         NetworkManager.ClientHandle.Send(msg);
     }
}




/// <summary>
/// Sends VIP and payment-reward requests in the same way as CServicesTeam: each method builds a new
/// message and sends it at once, without waiting for a reply or returning a result.
/// </summary>
public class CServicesVip
    {
        public static void SendGetPlayerWealthExt()
        {
            // No fields are set; the request is named by its type alone.
            Com.Message.obretix_wwC_GET_PLAYER_WEALTH_EXT msg = new Com.Message.obretix_wwC_GET_PLAYER_WEALTH_EXT();
            NetworkManager.ClientHandle.Send(msg);
        }

        public static void SendVipBuy(int num_)
        {
            Com.Message.obretix_wwC_VIP_BUY msg = new Com.Message.obretix_wwC_VIP_BUY();
            // num_ is copied unchecked, so zero or negative counts are sent as given.
            msg.Num = num_;
            NetworkManager.ClientHandle.Send(msg);
        }

        public static void SendVipEnd()
        {
            // This is a plain request with no fields.
            Com.Message.obretix_wwC_VIP_END msg = new Com.Message.obretix_wwC_VIP_END();
            NetworkManager.ClientHandle.Send(msg);
        }

        public static void SendVipReceiveFirst()
        {
            // Like SendVipEnd, the message carries no data.
            Com.Message.obretix_wwC_VIP_RECEIVE_FIRST msg = new Com.Message.obretix_wwC_VIP_RECEIVE_FIRST();
            NetworkManager.ClientHandle.Send(msg);
        }

        /// <summary>
        /// 第1次充值奖励
        /// </summary>
        public static void SendReceiveFirstPay()
        {
            // No fields are filled in before sending.
            Com.Message.obretix_wwC_RECEIVE_FIRST_PAY msg = new Com.Message.obretix_wwC_RECEIVE_FIRST_PAY();
            NetworkManager.ClientHandle.Send(msg);
        }

        /// <summary>
        /// 领取至尊会员月卡钻石
        /// </summary>
        public static void SendReceiveSupervip()
        {
            // The message carries no fields, so what is claimed is left to the receiver.
            Com.Message.obretix_wwC_RECEIVE_SUPERVIP_DIAMOND msg = new Com.Message.obretix_wwC_RECEIVE_SUPERVIP_DIAMOND();
            NetworkManager.ClientHandle.Send(msg);
        }
    }
