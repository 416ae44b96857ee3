using UnityEngine;

/// <summary>
/// One row of the camp war score ranking (FightGuide): rank, player name, points and the
/// player's camp flag.
/// </summary>
public class template_score_rank : MonoBehaviour
{
    public UILabel rankLab;

    public UILabel nameLab;

    public UILabel pointLab;

    public UISprite camp;

    public void InitRank(string playerName, int rank, int point, int playerCamp)
    {
        rankLab.text = rank.ToString();
        nameLab.text = playerName;
        pointLab.text = point.ToString();
        // Same flags as the team list: camp 1 is the Hua alliance, the other the Xi alliance.
        camp.spriteName = playerCamp == 1 ? "华盟 小" : "西盟 小";
    }
}
