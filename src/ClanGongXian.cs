/*
 * Drives the guild contribution panel: guild level labels, wealth progress toward the next level,
 * the player's own contribution, donation limits, and stepping and sending gold, yb and mpl
 * donations. UpdateAll runs on Start and on every OnEnable while active; it refreshes all labels
 * and resets the three entered amounts to zero. Start then disables the three inputs, so amounts
 * change only through the min, plus and max buttons, which keep _gold, _yb and _mpl in step with
 * the input text. Each donate handler sends a unit count: the amount divided by the ONCE_VALUE of
 * the donate config row whose key matches the type passed to SendGuildDonate.
 */
using UnityEngine;
using System.Linq.Expressions;
using com.game.data.bean;

public class ClanGongXian : MonoBehaviour
{
    public UILabel clanLevel;
    public UILabel _leftclanlevel;
    public UILabel _leftclanskill;
    public UILabel _leftclanshop;
    public UILabel _rightclanlevel;
    public UILabel _rightclanskill;
    public UILabel _rightclanshop;
    public UIProgressBar _progressBar;
    public UILabel _percent;
    public UIButton _btn_upgrade;
    public UILabel canGetText;
    public UILabel max_gold;
    public UILabel max_yb;
    public UILabel left_gold;
    public UILabel left_yb;

    public UILabel personal;
    public UILabel histroy;

    public UIInput gold;
    /// <summary>
    /// _gold, _yb and _mpl hold the amounts being entered; each change is written back to the
    /// matching input's value.
    /// </summary>
    int _gold = 0;
    public UIInput yb;
    int _yb = 0;
    public UIInput mpl;
    int _mpl = 0;
    /// <summary>
    /// Item id whose bag count caps the mpl amount.
    /// </summary>
    int _mplItemid = 10241;

    /// <summary>
    /// MAX_NUM of donate row "1", refreshed by UpdateLimit and OnDonationGold; GetMaxCanDonateGold
    /// treats it as a count of donations, not a gold sum.
    /// </summary>
    int max_per_gold = 0;
    int max_per_yb = 0;
    public uint leaderid;

    public GameObject notget;

    int curDonaNum = 0;

    public GameObject btn_upgrade;

    public ClanGongXian()
    {
    }

    // Use this for initialization
    void Start()
    {
        UpdateAll();
        gold.enabled = false;
        yb.enabled = false;
        mpl.enabled = false;
    }

    void OnEnable()
    {
        UpdateAll();
    }


    public void UpdateAll()
    {
        // Inactive objects are skipped, so the labels refresh only while the panel is shown.
        if (this.gameObject.activeSelf)
        {
            UpdateText();
            UpdateProgress();
            UpdateSelf();
            UpdateLimit();
            // The entries are reset on each refresh, so reopening the panel starts from zero.
            _gold = 0;
            _yb = 0;
            _mpl = 0;
            gold.value = _gold.ToString();
            yb.value = _yb.ToString();
            mpl.value = _mpl.ToString();
            //门主可升级
            if (GameDataManager.clanData.myGuild != null && PlayerManager.characterInfo.cid == GameDataManager.clanData.myGuild.ChairmanID)
            {
                btn_upgrade.SetActive(true);
            }
            else
            {
                btn_upgrade.SetActive(false);
            }
        }
    }

    public void UpdateText()
    {
        if (GameDataManager.clanData.myGuild != null)
        {
            clanLevel.text = "[y" + GameDataManager.clanData.guildBaseDate.level + "]";
            _leftclanlevel.text = GameDataManager.clanData.guildBaseDate.level + "级门派";
            _leftclanskill.text = GameDataManager.clanData.guildBaseDate.level.ToChinese() + "级门派技能";
            _leftclanshop.text = GameDataManager.clanData.guildBaseDate.level.ToChinese() + "级门派商店";
            // Level 5 is treated as the cap: below it the right-hand labels show the next level,
            // and at 5 or above they repeat the current one.
            if (GameDataManager.clanData.guildBaseDate.level < 5)
            {
                _rightclanlevel.text = (GameDataManager.clanData.guildBaseDate.level + 1) + "级门派";
                _rightclanskill.text = (GameDataManager.clanData.guildBaseDate.level + 1).ToChinese() + "级门派技能";
                _rightclanshop.text = (GameDataManager.clanData.guildBaseDate.level + 1).ToChinese() + "级门派商店";
            }
            else
            {
                _rightclanlevel.text = GameDataManager.clanData.guildBaseDate.level + "级门派";
                _rightclanskill.text = GameDataManager.clanData.guildBaseDate.level.ToChinese() + "级门派技能";
                _rightclanshop.text = GameDataManager.clanData.guildBaseDate.level.ToChinese() + "级门派商店";
            }

            canGetText.text = LoadConfigManager.GuildContainer.dict[GameDataManager.clanData.guildBaseDate.level.ToString()].DAILY_SALARY.ToString();
        }
    }

    public void UpdateLimit()
    {
        max_per_gold = LoadConfigManager.GuildDonateContainer.dict["1"].MAX_NUM;
        string max_template = SystemManager.database.GetLanguagePark("LGUIClanImpl", "donate_tips_0");
        string left_template = SystemManager.database.GetLanguagePark("LGUIClanImpl", "leftCanDonateGold");
        string str_cdt;
        // The remaining gold allowance is the remaining donation count times ONCE_VALUE, divided
        // by 10000 with integer division and given a W suffix. With MAX_NUM 10, 4 donations made
        // and ONCE_VALUE 100000, it shows (6*100000)/10000 = "60W". A used-up or overdrawn count
        // shows "0".
        if (max_per_gold - GameDataManager.clanData.selfInfo.currentMoneyDonateTimes <= 0)
        {
            str_cdt = "0";
        }
        else
        {
            str_cdt = ((max_per_gold - GameDataManager.clanData.selfInfo.currentMoneyDonateTimes) * LoadConfigManager.GuildDonateContainer.dict["1"].ONCE_VALUE / 10000).ToString() + "W";
        }

        string tipsCdt = DebugTrace.Printf(left_template, new string[] { str_cdt });
        max_gold.text = max_template;
        left_gold.text = tipsCdt;

        max_per_yb = LoadConfigManager.GuildDonateContainer.dict["15"].MAX_NUM;
        string max_yb_template = SystemManager.database.GetLanguagePark("LGUIClanImpl", "donate_tips_1");
        max_yb.text = max_yb_template;

        // A MAX_NUM of 0 for row "15" disables the yb remaining label instead of filling it.
        // Otherwise the remaining yb allowance, floored at 0, is formatted through left_template.
        if (max_per_yb == 0)
        {
            left_yb.enabled = false;
        }
        else
        {
            long lci = max_per_yb - PlayerManager.characterInfo.cur_clanayb;
            if (lci <= 0)
            {
                lci = 0;
            }
            string str_yb = lci.ToString();
            string tipsYB = DebugTrace.Printf(left_template, new string[] { str_yb });
            left_yb.text = tipsYB;
        }
    }

    public void UpdateProgress()
    {
        int need = GetUpgradeGuildLevelNeedCb();
        // Float division, so a need of 0 yields infinity or NaN rather than throwing.
        _progressBar.value = (float)GameDataManager.clanData.guildBaseDate.wealth / (float)need;
        _percent.text = GameDataManager.clanData.guildBaseDate.wealth + "/" + need;
    }

    /// <summary>
    /// Returns the wealth needed for the next guild level. Below level 5 it is the CONTRIBUTION of
    /// the row for level + 1; otherwise it is the current level's row, so at the cap the bar
    /// compares against the current level. Level 3 reads dict["4"].
    /// </summary>
    int GetUpgradeGuildLevelNeedCb()
    {
        int guildbase;
        if (GameDataManager.clanData.guildBaseDate.level < 5)
        {
            guildbase = LoadConfigManager.GuildContainer.dict[(GameDataManager.clanData.guildBaseDate.level + 1).ToString()].CONTRIBUTION;
        }
        else
        {
            guildbase = LoadConfigManager.GuildContainer.dict[GameDataManager.clanData.guildBaseDate.level.ToString()].CONTRIBUTION;
        }
        return guildbase;
    }

    public void UpdateSelf()
    {
        personal.text = GameDataManager.clanData.GetSelfInfoInGuild().currentContribution.ToString();
        histroy.text = GameDataManager.clanData.GetSelfInfoInGuild().totalContribution.ToString();
    }

    public void OnClickUpgrade()
    {
        // Permission here comes from selfInfo.position, while UpdateAll shows the button by
        // comparing the player's cid with ChairmanID.
        if (GameDataManager.clanData.selfInfo.position == 1)
        {
            if (GameDataManager.clanData.guildBaseDate.level == 5)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("已经是最高等级", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
            }
            else if (GameDataManager.clanData.guildBaseDate.wealth < GetUpgradeGuildLevelNeedCb())
            {
                UIToolTipManager.Instance.ShowPopTipMessage("门派贡献不足", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
            }
            else
            {
                //socket
                CServicesGuild.SendGuildUplevel();

                GameManager.audioManager.PlayUIJMTY1();
            }
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("只有门主才可以升级", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
        }

    }
    public void OnClickGet()
    {
        // The salary red dot is hidden before the request is sent, without waiting for a reply.
        GUIManager.ClanPanel.SalaryRed.SetActive(false);
        CServicesGuild.SendGuildReceiveSalary();
        GameManager.audioManager.PlayUIJMTY1();
    }

    public void OnClickMinGold()
    {
        // Steps down by one ONCE_VALUE and clamps at 0, so an amount below one step drops to 0.
        if (_gold > 0)
        {
            _gold -= LoadConfigManager.GuildDonateContainer.dict["1"].ONCE_VALUE;
        }
        if (_gold <= 0)
        {
            _gold = 0;
        }
        gold.value = _gold.ToString();
        GameManager.audioManager.PlayUIJMTY1();
    }
    public void OnClickPlusGold()
    {
        // Steps up only while below GetMaxCanDonateGold. Starting from 0 in steps of ONCE_VALUE it
        // stops exactly at the limit: 0, 100000, 200000, 300000 for a limit of three steps of
        // 100000.
        if (_gold < GetMaxCanDonateGold())
        {
            _gold += LoadConfigManager.GuildDonateContainer.dict["1"].ONCE_VALUE;
        }
        gold.value = _gold.ToString();
        GameManager.audioManager.PlayUIJMTY1();
    }
    public void OnClickMaxGold()
    {
        _gold = GetMaxCanDonateGold();
        gold.value = _gold.ToString();
        GameManager.audioManager.PlayUIJMTY1();
    }
    /// <summary>
    /// Remaining donation count for row "1" times ONCE_VALUE, or 0 once the count is used up; with
    /// MAX_NUM 10 and 7 donations made, that is 3 * ONCE_VALUE.
    /// </summary>
    int GetMaxCanDonateGold()
    {
        if (LoadConfigManager.GuildDonateContainer.dict["1"].MAX_NUM
            - GameDataManager.clanData.selfInfo.currentMoneyDonateTimes <= 0)
        {
            return 0;
        }
        else
        {
            int ret = (LoadConfigManager.GuildDonateContainer.dict["1"].MAX_NUM
            - GameDataManager.clanData.selfInfo.currentMoneyDonateTimes) * LoadConfigManager.GuildDonateContainer.dict["1"].ONCE_VALUE;
            return ret;
        }
    }

    /// <summary>
    /// max_per_gold minus the player's cur_clanagld, returning 0 when that is not positive and
    /// capped at the player's gold.
    /// </summary>
    uint _max_gold
    {
        get
        {
            long ret = max_per_gold - (int)GameDataManager.clanData.GetSelfInfo().cur_clanagld;
            if (ret <= 0)
            {
                return 0;
            }
            if (ret > PlayerManager.characterInfo.gold)
            {
                ret = (uint)PlayerManager.characterInfo.gold;
            }
            return (uint)ret;
        }
    }

    public void OnInputGoldChange()
    {

    }

    public void OnClickMinYB()
    {
        if (_yb > 0)
        {
            _yb -= LoadConfigManager.GuildDonateContainer.dict["15"].ONCE_VALUE;
        }
        if (_yb <= 0)
        {
            _yb = 0;
        }
        yb.value = _yb.ToString();
    }
    public void OnClickPlusYB()
    {
        // Adds a step first and rolls it back with a tip when the total passes the player's yb.
        // With ONCE_VALUE 10 and 25 yb, the amount goes 10, 20, then 30 is rolled back to 20.
        _yb += LoadConfigManager.GuildDonateContainer.dict["15"].ONCE_VALUE;
        if (_yb > _max_yb)
        {
            _yb = _yb - LoadConfigManager.GuildDonateContainer.dict["15"].ONCE_VALUE;
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("require", "diamond"), PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
        }
        yb.value = _yb.ToString();
    }
    public void OnClickMaxYB()
    {
        // Takes all of the player's yb, which need not be a multiple of ONCE_VALUE. OnDonationYB's
        // integer division then drops the remainder, so 25 yb with ONCE_VALUE 10 sends 2 units.
        _yb = _max_yb;
        yb.value = _yb.ToString();
    }

    int _max_yb
    {
        get
        {
            return (int)PlayerManager.characterInfo.yb;
        }
    }

    public void OnInputYBChange()
    {

    }

    public void OnClickMinMPL()
    {
        if (_mpl > 0)
        {
            _mpl--;
        }
        mpl.value = _mpl.ToString();
        GameManager.audioManager.PlayUIJMTY1();

    }
    public void OnClickPlusMPL()
    {
        // The mpl amount steps by one item up to the bag count of _mplItemid; at that count a tip
        // is shown instead of an increase.
        if (_mpl < PlayerManager.bagPacks.GetItemNum(_mplItemid))
        {
            _mpl++;
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("门派令不足", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
        }

        mpl.value = _mpl.ToString();
        GameManager.audioManager.PlayUIJMTY1();
    }
    public void OnClickMaxMPL()
    {
        // Sets the amount to the full bag count of _mplItemid with no tip, even when that count is
        // 0.
        _mpl = PlayerManager.bagPacks.GetItemNum(_mplItemid);
        mpl.value = _mpl.ToString();
        GameManager.audioManager.PlayUIJMTY1();

    }

    public void OnInputMPLChange()
    {

    }

    public void OnDonationGold()
    {
        if (_gold > 0)
        {
            // Re-reads MAX_NUM and computes the remaining allowance str_cdt the same way
            // UpdateLimit does, as a number of 10000s.
            max_per_gold = LoadConfigManager.GuildDonateContainer.dict["1"].MAX_NUM;
            int str_cdt;
            if (max_per_gold - GameDataManager.clanData.selfInfo.currentMoneyDonateTimes <= 0)
            {
                str_cdt = 0;
            }
            else
            {
                str_cdt = (max_per_gold - GameDataManager.clanData.selfInfo.currentMoneyDonateTimes) * LoadConfigManager.GuildDonateContainer.dict["1"].ONCE_VALUE / 10000;
            }
            // Sends _gold / ONCE_VALUE units; with ONCE_VALUE 100000, an entry of 300000 sends 3.
            CServicesGuild.SendGuildDonate(1, _gold / LoadConfigManager.GuildDonateContainer.dict["1"].ONCE_VALUE);
            GameManager.audioManager.PlayUIJMTY1();
            // The entry is cleared only when twice _gold exceeds str_cdt. With str_cdt 60 and
            // _gold 300000 that holds and the input resets to 0; otherwise the amount stays for
            // another send.
            if (_gold * 2 > str_cdt)
            {
                _gold = 0;
                gold.value = _gold.ToString();
            }
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("无法捐献0金币", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }
    }

    public void OnDonationGold100()
    {
        // Fixed-amount donation: both the player's gold and the remaining allowance from
        // GetMaxCanDonateGold must reach 1000000. The unit count is 1000000 / ONCE_VALUE, which is
        // 10 with ONCE_VALUE 100000. OnDonationGold300 and OnDonationGold500 repeat this for
        // 3000000 and 5000000.
        if (PlayerManager.characterInfo.gold >= 1000000)
        {
            // curDonaNum holds the remaining gold that may still be donated.
            curDonaNum = GetMaxCanDonateGold();
            if (curDonaNum >= 1000000)
            {
                CServicesGuild.SendGuildDonate(1, 1000000 / LoadConfigManager.GuildDonateContainer.dict["1"].ONCE_VALUE);
                GameManager.audioManager.PlayUIJMTY1();
            }
            else
            {
                UIToolTipManager.Instance.ShowPopTipMessage("您的剩余捐献额度不满100万", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
            }
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("您的金币不满100万", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
        }
    }

    public void OnDonationGold300()
    {
        if (PlayerManager.characterInfo.gold >= 3000000)
        {
            curDonaNum = GetMaxCanDonateGold();
            if (curDonaNum >= 3000000)
            {
                CServicesGuild.SendGuildDonate(1, 3000000 / LoadConfigManager.GuildDonateContainer.dict["1"].ONCE_VALUE);
                GameManager.audioManager.PlayUIJMTY1();
            }
            else
            {
                UIToolTipManager.Instance.ShowPopTipMessage("您的剩余捐献额度不满300万", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
            }
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("您的金币不满300万", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
        }
    }
    public void OnDonationGold500()
    {
        if (PlayerManager.characterInfo.gold >= 5000000)
        {
            curDonaNum = GetMaxCanDonateGold();
            if (curDonaNum >= 5000000)
            {
                CServicesGuild.SendGuildDonate(1, 5000000 / LoadConfigManager.GuildDonateContainer.dict["1"].ONCE_VALUE);
                GameManager.audioManager.PlayUIJMTY1();
            }
            else
            {
                UIToolTipManager.Instance.ShowPopTipMessage("您的剩余捐献额度不满500万", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
            }
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("您的金币不满500万", PopTipMsgType.SYSMSG_TYPE_CENTER3, 0);
        }
    }
    public void OnDonationYB()
    {
        if (_yb > 0)
        {
            CServicesGuild.SendGuildDonate(15, _yb / LoadConfigManager.GuildDonateContainer.dict["15"].ONCE_VALUE);
            GameManager.audioManager.PlayUIJMTY1();
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("无法捐献0元宝", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }
    }
    public void OnDonationMPL()
    {
        if (_mpl > 0)
        {
            // The unit count is _mpl divided by row "6"'s ONCE_VALUE with integer division, so
            // with a ONCE_VALUE above 1 any remainder of items is dropped.
            CServicesGuild.SendGuildDonate(6, _mpl / LoadConfigManager.GuildDonateContainer.dict["6"].ONCE_VALUE);
            GameManager.audioManager.PlayUIJMTY1();
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("无法捐献0门派令", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }
    }

}
