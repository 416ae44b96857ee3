using Com.Message;
using UnityEngine;

/// <summary>
/// One player in the guild's invite list (ClanMember.UpdateInviteList): head, name and level.
/// Its invite button (OnClickInvite) asks the server to invite that player into the guild.
/// </summary>
public class clan_invite_tile : MonoBehaviour
{
    public UISprite head;

    public UILabel nameLab;

    public UILabel levelLab;

    private int playerId;

    public void UpdateData(obretix_wwPlayerRelationMsg data)
    {
        playerId = data.PlayerMsg.PlayerID;
        // Same head sprite naming as the member rows: career, then sex counted from 1.
        head.spriteName = "head_" + data.PlayerMsg.Career + "_" + (data.Gender + 1);
        nameLab.text = data.PlayerMsg.Name;
        levelLab.text = "lv." + data.PlayerMsg.Level;
    }

    public void OnClickInvite()
    {
        CServicesGuild.SendInvite(playerId);
    }
}
