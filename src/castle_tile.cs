using com.game.data.bean;
using UnityEngine;

/// <summary>
/// One guild building in the castle page (ClanCastle): its type and level from the server, and
/// the guild_jianzhu row of its next level (or its top row once at the top), shown with the
/// upgrade button.
/// </summary>
public class castle_tile : MonoBehaviour
{
    public UILabel nameLab;

    public UILabel levelLab;

    public UILabel desLab;

    public UILabel costLab;

    public UIButton btn_bg;

    public int _type;

    public int _level;

    /// <summary>
    /// The next level's row; the top row when the building is at its top level.
    /// </summary>
    public T_base_guild_jianzhu data;

    public void SetTypeAndLevel(int type, int level)
    {
        _type = type;
        _level = level;
        levelLab.text = level + "级";
    }

    public void UpdateData(T_base_guild_jianzhu next)
    {
        data = next;
        nameLab.text = next.NAME;
        desLab.text = next.DES;
        costLab.text = next.MIN_MONEY.ToString();
    }

    /// <summary>
    /// The building is at its top level: no cost, and its button greyed.
    /// </summary>
    public void MaxLevel(T_base_guild_jianzhu top)
    {
        data = top;
        if (top != null)
        {
            nameLab.text = top.NAME;
            desLab.text = top.DES;
        }
        costLab.text = "已满级";
        btn_bg.SetGray(true);
    }

    /// <summary>
    /// The upgrade button is live when canUpgrade is true and greyed otherwise.
    /// </summary>
    public void SetBtnGray(bool canUpgrade)
    {
        btn_bg.SetGray(!canUpgrade);
    }

    /// <summary>
    /// The upgrade button: asks the server to raise this building.
    /// </summary>
    public void OnClickUpgrade()
    {
        CServicesGuild.SendUpgradeBuild(_type);
    }
}
