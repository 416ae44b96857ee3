using UnityEngine;

/// <summary>
/// One teammate's head in the team dungeon-entry dialog (npc_type4.headlist): the career and
/// gender head picture and the name.
/// </summary>
public class headnpc : MonoBehaviour
{
    public UISprite head;
    public UILabel playerName;

    public void UpdateData(team_teammate tm)
    {
        // Same head sprites as the team list: "head_<career>_1" for sex 0, "_2" for sex 1.
        if (head != null)
        {
            head.spriteName = "head_" + tm.carr + "_" + (tm.sex + 1);
        }
        if (playerName != null)
        {
            playerName.text = tm.name;
        }
    }
}
