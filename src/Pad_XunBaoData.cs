using System;
using System.Collections.Generic;
using Com.Message;

/// <summary>
/// The treasure hunt (Pad_XunBao): the player's hunt points and, per hunt type, the items drawn
/// that wait to be collected (CServicesXunBao.SendGetXunBaoReward). The four hunt replies
/// (SExchangePointHandler.cs) update it.
/// </summary>
public class Pad_XunBaoData : PadData_base
{
    /// <summary>
    /// Hunt points, spent in the points exchange.
    /// </summary>
    public int Jifen;

    /// <summary>
    /// Drawn items (key item id, value count) by hunt type, until collected.
    /// </summary>
    public Dictionary<int, List<obretix_wwIntIntMapMsg>> Rewards = new Dictionary<int, List<obretix_wwIntIntMapMsg>>();

    /// <summary>
    /// Draw reply: the items join the type's uncollected ones and are shown in the reward tip.
    /// </summary>
    public void StartXunBaoHandler(obretix_wwS_START_XUNBAO msg)
    {
        if (!Rewards.ContainsKey(msg.Type))
        {
            Rewards[msg.Type] = new List<obretix_wwIntIntMapMsg>();
        }
        Rewards[msg.Type].AddRange(msg.Rewards);

        List<string> items = new List<string>();
        for (int i = 0; i < msg.Rewards.Count; i++)
        {
            // Reward entries "type,itemId,num", type 1 for an item.
            items.Add("1," + msg.Rewards[i].Key + "," + msg.Rewards[i].Value);
        }
        if (items.Count > 0 && UIToolTipManager.Instance != null)
        {
            UIToolTipManager.Instance.ToolShowReward.ShowRewardTip(string.Join(";", items.ToArray()), 5);
        }
    }

    /// <summary>
    /// Collect reply: the type's drawn items went to the bag.
    /// </summary>
    public void GetXunBaoRewardHandler(obretix_wwS_GET_XUNBAO_REWARD msg)
    {
        Rewards.Remove(msg.Type);
    }

    /// <summary>
    /// Exchange reply: itemID was bought with points; jifen is what is left.
    /// </summary>
    public void ExchangePointHandler(obretix_wwS_EXCHANGE_POINT msg)
    {
        Jifen = msg.Jifen;
    }

    /// <summary>
    /// Points sync.
    /// </summary>
    public void SynJifenHandler(obretix_wwS_SYN_JIFEN msg)
    {
        Jifen = msg.Jifen;
    }
}
