using System;
using System.Collections.Generic;
using Com.Message;

/// <summary>
/// The dragon hunt board (Pad_Dragon): the board's rewards, the last round's winners and the
/// actions the pad runs when it is ready for them. A reply that arrives while the pad is closed
/// waits in GetDragonDataAction until the pad's OnEnable runs it.
/// </summary>
public class Pad_DragonData : PadData_base
{
    /// <summary>
    /// The board's reward slots from the last info reply (Pos 1-based, ItemId, ItemNum).
    /// </summary>
    public List<obretix_wwdragonItemInfoMsg> RewardList = new List<obretix_wwdragonItemInfoMsg>();

    /// <summary>
    /// The last round's winners and what each won, in the same order.
    /// </summary>
    public List<string> LastRewardNameList = new List<string>();
    public List<int> LastRewardValueList = new List<int>();

    /// <summary>
    /// The item whose tip is shown when a board slot is clicked.
    /// </summary>
    public BagItem DragonItem = new BagItem();

    /// <summary>
    /// The info reply's board refresh, kept for the pad's next OnEnable.
    /// </summary>
    public Action GetDragonDataAction;

    /// <summary>
    /// The board refresh postponed until the reward tip of the current roll closes.
    /// </summary>
    public Action DelayShowDataAction;

    /// <summary>
    /// The big reward of the current roll (SSynPropertyHandler), shown when the marker stops.
    /// </summary>
    public Action DragonBigRewardAction;
    /// <summary>
    /// The marker's board position (1-based) and the rolls left, from the last roll reply.
    /// </summary>
    public int Pos;
    public int ResTime;
    /// <summary>
    /// The reward taken at the end of the last roll: its item, count and board position.
    /// </summary>
    public int RewardItemId;
    public int RewardItemNum;
    public int RewardPos;

    /// <summary>
    /// Info reply: keeps the board and the last round, then shows them on the pad, now if it is
    /// open, otherwise when it opens.
    /// </summary>
    public void OnGetDragonDataMsgReturn(obretix_wwS_SHOW_DRAGON_HUNT_INFO msg)
    {
        RewardList = new List<obretix_wwdragonItemInfoMsg>(msg.DragonItemList);
        LastRewardNameList = new List<string>(msg.PlayerName);
        LastRewardValueList = new List<int>(msg.GetDiamond);

        int pos = msg.Pos;
        int resTime = msg.ResTime;
        int diamond = msg.Diamond;
        if (GUIManager._Pad_Dragon != null && GUIManager._Pad_Dragon.IsShow())
        {
            GetDragonDataAction = null;
            GUIManager._Pad_Dragon.OnGetDragonDataMsgReturn(pos, resTime, diamond);
        }
        else
        {
            GetDragonDataAction = delegate ()
            {
                if (GUIManager._Pad_Dragon != null)
                {
                    GUIManager._Pad_Dragon.OnGetDragonDataMsgReturn(pos, resTime, diamond);
                }
            };
        }
    }

    /// <summary>
    /// Roll reply: the pad plays the die and walks the marker to pos; a closed pad has nothing to
    /// play.
    /// </summary>
    public void OnStartDragonMsgReturn(int pos, int resTime, int randomNum)
    {
        Pos = pos;
        ResTime = resTime;
        if (GUIManager._Pad_Dragon != null)
        {
            GUIManager._Pad_Dragon.OnStartDragonMsgReturn(pos, resTime, randomNum);
        }
    }
    /// <summary>
    /// Reward reply: keeps what the stopped slot gave; the open pad recounts its roll items.
    /// </summary>
    public void OnGetDragonRewardMsgReturn(int itemId, int itemNum, int pos)
    {
        RewardItemId = itemId;
        RewardItemNum = itemNum;
        RewardPos = pos;
        if (GUIManager._Pad_Dragon != null)
        {
            GUIManager._Pad_Dragon.SetDragonItemNum();
        }
    }
}
