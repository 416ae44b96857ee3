/*
 * Shows the game-box download panel. On enable it fills RewardGrid from the common reward keyed
 * "287". The download button opens the configured URL and records a per-server, per-character
 * flag, and the receive button sends the claim request only once that flag is set. Disabling
 * unloads the background texture and destroys the panel object.
 */
using System;
using UnityEngine;
using XLua;

[Hotfix]
public class Pad_GameBox : PadBase
{
    public UITexture Bg;
    public GuiBagItem TempGuiBagItem;
    public UIGrid RewardGrid;

    public void LoadAllTexture(Action done)
    {
        LuaHelper.LoadTexture("GameBoxBg", (tex) =>
        {
            if (tex != null)
            {
                Bg.mainTexture = tex;
            }
            // done runs whether or not the texture loaded, so callers are not held up by a missing
            // background.
            done();
        });
    }

    public void UnLoadAllTexture()
    {
        LuaHelper.UnloadObject("GameBoxBg", false);
    }

    protected override void OnDisable()
    {
        base.OnDisable();

        UnLoadAllTexture();
        Destroy(gameObject);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        var rewardstr = LoadConfigManager.CommonRewardContainer.dict["287"].REWARD;
        UtilityTools.AddRewardToGrid(TempGuiBagItem, rewardstr, RewardGrid);
    }

    #region Click

    /// <summary>
    /// 点击领取按钮
    /// </summary>
    public void OnClickDownLoad()
    {
        Application.OpenURL(PadDataManager._gameboxData.Url);
        // The flag is set as soon as the link is opened and stored as the string "true", the exact
        // value and key that InitGameBoxData reads back.
        PlayerPrefs.SetString(SystemManager.sid + "_" + PlayerManager.characterInfo.cid + "_GameBoxCanReceive", "true");
        PadDataManager._gameboxData.CanReceive = true;
    }

    /// <summary>
    /// 点击关闭按钮
    /// </summary>
    public void OnClickCloseBtn()
    {
        ShowPad(false);
    }

    /// <summary>
    /// 点击领取奖励按钮
    /// </summary>
    public void OnClickReceiveBtn()
    {
        if (PadDataManager._gameboxData.CanReceive)
        {
            CServicesWelfareHall.SendReceiveDownAPPReward();
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("下载后才可以领取", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }
    }

    #endregion
}
