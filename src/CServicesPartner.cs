/*
 * Turns partner actions into one network message per call. Each static method fills a new
 * obretix_wwC_PARTNER_ message with a backpack slot id and any extra argument, then sends it
 * through NetworkManager.ClientHandle. No state is shared between calls, and nothing here reads a
 * reply.
 */
using Com.Message;

public class CServicesPartner
{
    public static void SendPartnerUpZIZHI(int PlayerBakcpackID)
    {
        var message = new obretix_wwC_PARTNER_UPZIZHI();
        message.PlayerBakcpackID = PlayerBakcpackID;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// The first id goes into PlayerBakcpackID and the second into CostPlayerBakcpackID, and
    /// nothing here stops both from naming the same slot.
    /// </summary>
    public static void SendParnterUpgrade(int PlayerBakcpackID, int CostPlayerBakcpackID)
    {
        var message = new obretix_wwC_PARTNER_UPLEVEL();
        message.PlayerBakcpackID = PlayerBakcpackID;
        message.CostPlayerBakcpackID = CostPlayerBakcpackID;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendParnterFUTI(int playerBackpackID, int pos)
    {
        obretix_wwC_PARTNER_FUTI message = new obretix_wwC_PARTNER_FUTI();
        message.PlayerBackpackID = playerBackpackID;
        message.Pos = pos;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// Takes the same playerBackpackID and pos pair as SendParnterFUTI but sends the FUTI_DIS
    /// message type instead.
    /// </summary>
    public static void SendParnterDetach(int playerBackpackID, int pos)
    {
        obretix_wwC_PARTNER_FUTI_DIS message = new obretix_wwC_PARTNER_FUTI_DIS();
        message.PlayerBackpackID = playerBackpackID;
        message.Pos = pos;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 出战
    /// </summary>
    /// <param name="playerBackpackID"></param>
    /// <param name="status"></param>
    public static void SendParnterFight(int playerBackpackID, int status)
    {
        obretix_wwC_PARTNER_CALL message = new obretix_wwC_PARTNER_CALL();
        message.PlayerBackpackID = playerBackpackID;
        message.Status = status;
        NetworkManager.ClientHandle.Send(message);
    }


    /// <summary>
    /// The parameter is spelled PlayerBakcpackID but is written to the message's PlayerBackpackID
    /// field, as in the two methods below.
    /// </summary>
    public static void SendParnterSkillUpgrade(int PlayerBakcpackID, int SkillID)
    {
        obretix_wwC_PARTNER_SKILL_UPGRADE message = new obretix_wwC_PARTNER_SKILL_UPGRADE();
        message.PlayerBackpackID = PlayerBakcpackID;
        message.SkillID = SkillID;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendParnterSkillRemove(int PlayerBakcpackID, int SkillID)
    {
        obretix_wwC_PARTNER_SKILL_REMOVE message = new obretix_wwC_PARTNER_SKILL_REMOVE();
        message.PlayerBackpackID = PlayerBakcpackID;
        message.SkillID = SkillID;
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// PartnerName is sent unchanged, with no length, empty or null check before sending.
    /// </summary>
    public static void SendParnterChangeName(int PlayerBakcpackID, string PartnerName)
    {
        obretix_wwC_PARTNER_NAME_CHANGE message = new obretix_wwC_PARTNER_NAME_CHANGE();
        message.PlayerBackpackID = PlayerBakcpackID;
        message.PartnerName = PartnerName;
        NetworkManager.ClientHandle.Send(message);
    }
}
