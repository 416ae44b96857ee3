/*
 * Requests one page of a ranking list. Each static method sets Page, and for the career-split
 * boards also Career, on a new message and sends it through NetworkManager.ClientHandle. The
 * methods share no state and check no values, so page numbers and career codes are whatever the
 * caller passes. Results are not read here.
 */
using Com.Message;

public class CServicesRank
{
    /// <summary>
    /// This method and the next five differ only in message type, and each sends career_ and page_
    /// unchanged.
    /// </summary>
    public static void SendGetBattleValueRank(int career_, int page_)
    {
        var message = new obretix_wwC_GET_BATTLE_VALUE_RANK();
        message.Career = career_;
        message.Page = page_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetPlayerLevelRank(int career_, int page_)
    {
        obretix_wwC_GET_PLAYER_LEVEL_RANK message = new obretix_wwC_GET_PLAYER_LEVEL_RANK();
        message.Career = career_;
        message.Page = page_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetJctRank(int career_, int page_)
    {
        obretix_wwC_GET_JCT_RANK message = new obretix_wwC_GET_JCT_RANK();
        message.Career = career_;
        message.Page = page_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetRealmRank(int career_, int page_)
    {
        var message = new obretix_wwC_GET_REALM_RANK();
        message.Career = career_;
        message.Page = page_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetFashionRank(int career_, int page_)
    {
        var message = new obretix_wwC_GET_FASHION_RANK();
        message.Career = career_;
        message.Page = page_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetMarryRank(int career_, int page_)
    {
        var message = new obretix_wwC_GET_MARRY_RANK();
        message.Career = career_;
        message.Page = page_;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// The type argument is written into the Career field, which is the slot the other boards use
    /// for career.
    /// </summary>
    public static void SendGetEquipRank(int type, int page)
    {
        var message = new obretix_wwC_GET_EQUIP_RANK();
        message.Career = type;
        message.Page = page;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// These are page-only boards, so no Career field is set on this message or on the next two.
    /// </summary>
    public static void SendGetClanRank(int page)
    {
        var message = new obretix_wwC_GET_GUILDCOMBAT_RANK();
        message.Page = page;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetHuoBanRank(int page)
    {
        var message = new obretix_wwC_GET_PARTNER_RANK();
        message.Page = page;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetUpgradeRank(int page)
    {
        var message = new obretix_wwC_GET_JINJIE_RANK();
        message.Page = page;
        NetworkManager.ClientHandle.Send(message);
    }
}
