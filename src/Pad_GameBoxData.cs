/*
 * Keeps the game-box URL and claim flags and handles the two server replies about the download
 * reward. Both replies hide the main-panel app icon at index 21 once the reward counts as claimed.
 */
using System.Text;
using Com.Message;
using UnityEngine;
using XLua;

[Hotfix]
public class Pad_GameBoxData : PadData_base
{
    public string Url;
    public bool HaveReceive;//是否已经领取
    public bool CanReceive;

    /// <summary>
    ///  初始化游戏盒子数据
    /// </summary>
    public void InitGameBoxData()
    {
        Url = SystemManager.database.GetLanguagePark("gamebox", "url");
        CServicesWelfareHall.SendGetReceivedDownAPP();
        // Only ever sets CanReceive to true; a missing or different stored value leaves it
        // unchanged.
        if (PlayerPrefs.GetString(SystemManager.sid + "_" + PlayerManager.characterInfo.cid + "_GameBoxCanReceive") == "true")
        {
            CanReceive = true;
        }
    }

    /// <summary>
    /// 获取游戏盒子是否领取的消息处理
    /// </summary>
    /// <param name="msg"></param>
    public void GetReceivedDownAPPHandle(obretix_wwS_GET_RECEIVED_DOWNAPP msg)
    {
        // Any reward id in the reply counts as already claimed; an empty list leaves HaveReceive
        // as it was.
        if (msg.RewardID.Count != 0)
        {
            HaveReceive = true;
            GUIManager.MainGUIPanel.APPIcon[21].SetActive(false);
            GUIManager.MainGUIPanel.RepositionAPP();
        }
    }

    /// <summary>
    /// 领取游戏盒子奖励消息处理
    /// </summary>
    /// <param name="msg"></param>
    public void ReceiveDownAPPRewardHandle(obretix_wwS_RECEIVE_DOWNAPP_REWARD msg)
    {
        HaveReceive = true;
        GUIManager.MainGUIPanel.APPIcon[21].SetActive(false);
        GUIManager.MainGUIPanel.RepositionAPP();
        // The open pad is closed only if one currently exists.
        if (GUIManager.Pad_GameBox != null)
        {
            GUIManager.Pad_GameBox.ShowPad(false);
        }
    }
}
