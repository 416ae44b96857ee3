/*
 * Fills one leaderboard card from one entry. For a non-zero player id, it stores the ids and
 * values, shows the name and rank text, and shows a camp flag only for camp 0 or 1. It then shows
 * either a partner icon or a head sprite built from career and sex. A player id of 0 clears the
 * card and shows a placeholder rank text.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using com.game;
using com.game.data.bean;
using com.game.data;
using System;
using UnityEngine;

/// <summary>
/// 排行榜界面人物卡片
/// </summary>
public class rank_card : MonoBehaviour {
    public UISprite flag;
    public UILabel nameLab;
    public UILabel rank;
    public UISprite head;
    public int playerid;
    public UISprite headicon_par;
    public int ClanID;
    public int PartnerID;
    public int fightvalue;
    public int bagpackid;
    public void UpdateData(int _playerid, int camp, string playername, string data, int carr, String type, int sex ,int _PartnerID = 0, int _fightvalue=0, int _bagpackid=0,  int _ClanID = 0)
    {
        if (_playerid != 0)
        {
            // All images are hidden first, so a reused card shows only what this call turns back
            // on.
            head.gameObject.SetActive(false);
            flag.gameObject.SetActive(true);
            headicon_par.gameObject.SetActive(false);

            if (camp == 0 || camp == 1)
            {
                flag.spriteName = camp.GetCamp();
            }
            else
            {
                flag.gameObject.SetActive(false);
            }
            this.playerid = _playerid;
            this.nameLab.text = playername;
            this.rank.text = data;
            this.PartnerID = _PartnerID;
            this.ClanID = _ClanID;
            this.fightvalue = _fightvalue;
            this.bagpackid = _bagpackid;
            // For type "4", a partner missing from the illustrated-partner table leaves both head
            // images hidden.
            if (type == "4")
            {
                if (PadDataManager._partnerData._dicAllIlluPartnerData.ContainsKey(PartnerID))
                {
                    PartnerData partnerdata = PadDataManager._partnerData._dicAllIlluPartnerData[PartnerID];
                    headicon_par.gameObject.SetActive(true);
                    GUIManager.Instance._LoadTexture(partnerdata.ICON, headicon_par);
                }
            }
            else
            {
                head.gameObject.SetActive(true);
                // Sex is shifted by one in the sprite name. For example, carr 2 and sex 0 give
                // "head_2_1".
                head.spriteName = "head_" + carr + "_" + (sex + 1);
            }
        }
        else
        {
            // The stored ids other than playerid keep their earlier values here.
            head.gameObject.SetActive(false);
            headicon_par.gameObject.SetActive(false);
            this.playerid = 0;
            this.nameLab.text = string.Empty;
            flag.gameObject.SetActive(false);
            this.rank.text = "暂无";
        }
    }
}
