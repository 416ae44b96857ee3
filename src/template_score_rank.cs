using UnityEngine;

/// <summary>
/// One row of the camp war score ranking (FightGuide): rank, player name and points, with the mark of
/// the player's camp (camp 0 the good side, camp 1 the bad side).
/// </summary>
public class template_score_rank : MonoBehaviour
{
    public UILabel rankLabel;
    public UILabel nameLabel;
    public UILabel pointLabel;
    public GameObject goodSide;
    public GameObject badSide;

    public void InitRank(string playerName, int rank, int point, int camp)
    {
        rankLabel.text = rank.ToString();
        nameLabel.text = playerName;
        pointLabel.text = point.ToString();
        goodSide.SetActive(camp == 0);
        badSide.SetActive(camp == 1);
    }
}
