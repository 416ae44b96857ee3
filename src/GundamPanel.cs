using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// The tower (JCT) page of Pad_CopyMap: the floors of the current stage (ttList), the history
/// line, the gift red dot, and the enter, sweep and stop buttons.
/// </summary>
public class GundamPanel : MonoBehaviour
{
    public List<TowerTemplate> ttList = new List<TowerTemplate>();
    public TowerAwardPanel awardPanel;
    public UILabel HistoryLabel;
    public UILabel CardNumLabel;
    public GameObject GiftRed;

    /// <summary>
    /// Refills the floors from the tower state; the list shows the floors of the current stage in
    /// config order.
    /// </summary>
    public void UpdateData()
    {
        TowerInfos info = GameDataManager.copymapData._towerInfo;
        if (info == null)
        {
            return;
        }
        int step = info.step == 0 ? 1 : info.step;
        int index = 0;
        foreach (T_base_jct jct in LoadConfigManager.JctContainer.list)
        {
            if (jct.STEP != step || index >= ttList.Count)
            {
                continue;
            }
            ttList[index].gameObject.SetActive(true);
            ttList[index].SetInfo(jct, index);
            index++;
        }
        for (int i = index; i < ttList.Count; i++)
        {
            ttList[i].gameObject.SetActive(false);
        }
        HistoryLabel.text = GameDataManager.copymapData.GetHistory();
        CardNumLabel.text = info.cardNum.ToString();
        GameDataManager.copymapData.CheckMonsterGift();
    }

    public void CheckGift(bool hasGift)
    {
        GiftRed.SetActive(hasGift);
    }

    /// <summary>
    /// The page closes as the tower starts; opened again, it asks for the record (History) anew.
    /// </summary>
    public void OnClickEnter()
    {
        GUIManager.pad_CopyMap.ShowPad(false);
        GUIManager.MainGUIPanel.InitLoadObj(CServicesJct.SendEnterJct);
    }
}
