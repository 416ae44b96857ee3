/*
 * Holds the board-walk state received from the server and the per-purchase costs, and pushes
 * results into the panel reached through GUIManager.PadStarRuins. Info messages overwrite the
 * state wholesale. A start message either records a move and starts the panel's spin or, when the
 * index is unchanged, unlocks the panel and explains the refusal. The floor is derived from the
 * index by matching config row IDs, so UpdateFloor must follow any index change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.game.data.bean;
using Com.Message;

public class Pad_RuinsData
{
    /// <summary>
    /// 剩余次数
    /// </summary>
    public int _times;
    /// <summary>
    /// 第几次执行转动
    /// </summary>
    public int _num;
    /// <summary>
    /// cd
    /// </summary>
    public int _time;
    /// <summary>
    /// 选中格子
    /// </summary>
    public int _index =1;
    /// <summary>
    /// 选中层数
    /// </summary>
    public int _floor;
    /// <summary>
    /// 随机数
    /// </summary>
    public int _randomNum;
    /// <summary>
    /// 额外增加的奖励
    /// </summary>
    public int _addNum;
    /// <summary>
    /// 购买剩余次数
    /// </summary>
    public int remTimes;
    public List<int> _rewardList = new List<int>();
    //钻石购买花费钻石数
    public int DiamondCost;
    //绑定钻石购买花费钻石数
    public int BindDiamondCost;

    /// <summary>
    /// 初始化数据
    /// </summary>
    public void InitData()
    {
        // Only the first config row's costs are read, so the list must have at least one row.
        DiamondCost = LoadConfigManager.xxyjContainer.list[0].COST_DIAMOND;
        BindDiamondCost = LoadConfigManager.xxyjContainer.list[0].COST_BIND;
    }

    /// <summary>
    /// 更新当前数据
    /// </summary>
    /// <param name="msg"></param>
    public void UpdateInfo(obretix_wwS_SHOW_XINGXING_INFO msg)
    {
        _times = msg.Num;
        _index = msg.Index;
        _time = msg.ResTime;
        _rewardList.Clear();
        remTimes = msg.BuyTime;
        _rewardList.AddRange(msg.RewardState);
        UpdateFloor();
    }

    /// <summary>
    /// 更新当前数据
    /// </summary>
    /// <param name="msg"></param>
    public void UpdateStart(obretix_wwS_START_XINGXING msg)
    {
        // An unchanged index is treated as a refused run, and nothing is stored.
        if (_index != msg.Index)
        {
            _randomNum = msg.RandomNum;
            _times = msg.Num;
            _index = msg.Index;
            _time = msg.CdTime;
            _addNum = msg.AddStep;
            GUIManager.PadStarRuins.OnRuisRun();
        }
        else
        {
            GUIManager.PadStarRuins.ResetCanClick();
            if (msg.Num == 0)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("次数不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            }
            // CdTime is an end time in server seconds. An end more than 30 minutes ahead shows the
            // cooldown-limit tip, which can appear together with the no-count tip.
            if (msg.CdTime - (int)(APP.Instance.timer.GetServerMilliseconds() / 1000) > 30 * 60)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("达到最大冷却时间，不能继续转动", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            }
        }
    }

    /// <summary>
    /// 更新选中层的数据
    /// </summary>
    public void UpdateFloor()
    {
        // Scans every row. If several rows share the ID, the last one wins; with no match, the
        // floor keeps its previous value.
        for (int i = 0; i < LoadConfigManager.xxyjContainer.list.Count; i++)
        {
            T_base_yiji y = LoadConfigManager.xxyjContainer.list[i];
            if(y.ID == _index)
            {
                _floor = y.FLOOR;
            }
        }
    }

    /// <summary>
    /// 更新次数
    /// </summary>
    /// <param name="times"></param>
    /// <param name="type">为1直接修改免费购买使用次数</param>
    public void UpdateTimes(int times,int _remTimes,int type)
    {
        if (type == 1)
        {
            remTimes = _remTimes;
        }
        _times = times;
        // The counts are stored even when no panel exists; only the display update is skipped.
        if (GUIManager.PadStarRuins == null)
        {
            return;
        }
        GUIManager.PadStarRuins.UpdateTimes();
        GUIManager.PadStarRuins.BuyPanel.SetActive(false);
    }

    /// <summary>
    /// 更新cd时间
    /// </summary>
    /// <param name="time"></param>
    public void UpdaetTime(int time)
    {
        if (time == 0)
        {
            // Written here because the panel's Update stops writing once the end time has passed.
            GUIManager.PadStarRuins.time.text = "剩余时间:00:00";
        }
        _time = time;
    }
}
