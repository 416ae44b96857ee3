using Com.Message;
using UnityEngine;

/// <summary>
/// The end-of-instance panel: the win view (GS_battleend: time, exp, gold, guild contribution and
/// the items won, with stars) or the fail view. In the tower (JCT) a win offers the next floor.
/// Leaving quits the instance map.
/// </summary>
public class CopyEndPanel : PadBase
{
    public GameObject SuccessPanel;
    public GameObject FailPanel;
    public GS_battleend battleEnd;
    public GameObject[] Stars = new GameObject[0];
    public GameObject NextBtn;
    public GameObject RetryBtn;
    public GuiBagItem TempBagItem;

    /// <summary>
    /// The tower floor being climbed (S_ENTER_JCT's JctID, set as the tower's guide shows it).
    /// </summary>
    public int JctId;

    public void ShowSimpleSucess(obretix_wwBattleResultMsg msg)
    {
        ShowCopySuccess(msg.Valuation, msg);
    }

    public void ShowSimpleFail()
    {
        ShowCopyFail(false);
    }

    /// <summary>
    /// The win view with the given number of stars; msg, when given, fills the rewards.
    /// </summary>
    public void ShowCopySuccess(int star, obretix_wwBattleResultMsg msg)
    {
        ShowPad(true);
        SuccessPanel.SetActive(true);
        FailPanel.SetActive(false);
        NextBtn.SetActive(false);
        for (int i = 0; i < Stars.Length; i++)
        {
            Stars[i].SetActive(i < star);
        }
        if (msg == null)
        {
            battleEnd.time.text = string.Empty;
            battleEnd.expValue.text = "0";
            battleEnd.goldValue.text = "0";
            battleEnd.clanValue.text = "0";
            return;
        }
        battleEnd.time.text = UtilityTools.ConvertIntToTimeFormat(msg.CostTime, 1);
        battleEnd.expValue.text = msg.GetExp.ToString();
        battleEnd.goldValue.text = msg.GetMoney.ToString();
        battleEnd.clanValue.text = msg.GuildContribution.ToString();
        Transform parent = battleEnd.ItemParent;
        for (int i = parent.childCount; i < msg.ItemList.Count; i++)
        {
            GuiBagItem go = Instantiate(TempBagItem);
            go.transform.SetParent(parent, false);
        }
        for (int i = 0; i < parent.childCount; i++)
        {
            GameObject child = parent.GetChild(i).gameObject;
            child.SetActive(i < msg.ItemList.Count);
            if (i < msg.ItemList.Count)
            {
                GuiBagItem item = child.GetComponent<GuiBagItem>();
                item.SetValue(msg.ItemList[i].ItemID);
                item.SetItemNum(msg.ItemList[i].Num);
            }
        }
    }

    /// <summary>
    /// The fail view; canRetry shows the button to try again.
    /// </summary>
    public void ShowCopyFail(bool canRetry)
    {
        ShowPad(true);
        SuccessPanel.SetActive(false);
        FailPanel.SetActive(true);
        RetryBtn.SetActive(canRetry);
    }

    /// <summary>
    /// A tower floor ended: a win shows the rewards and, below t_base_jct's last floor, the
    /// next-floor button.
    /// </summary>
    public void ShowJctResult(obretix_wwS_BATTLE_RESULT msg)
    {
        if (msg.ResultMsg != null && msg.ResultMsg.IsWin == 1)
        {
            ShowCopySuccess(msg.ResultMsg.Valuation, msg.ResultMsg);
            NextBtn.SetActive(LoadConfigManager.JctContainer.dict.ContainsKey((JctId + 1).ToString()));
        }
        else
        {
            ShowCopyFail(true);
        }
    }

    public void OnClickExit()
    {
        ShowPad(false);
        CopyGuidePanel.SendQuitMap();
    }

    public void OnClickNext()
    {
        ShowPad(false);
        CServicesJct.SendEnterNextjct();
    }

    public void OnClickRetry()
    {
        ShowPad(false);
        CServicesJct.SendGoOnJct();
    }
}
