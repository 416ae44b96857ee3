using com.game.data.bean;
using UnityEngine;

/// <summary>
/// One floor of the tower list (Pad_CopyMap's GundamPanel): its name, the best clear time and
/// first clearer, and the floor's gift button, live while the gift can be claimed (monsterGift
/// 1; 2 is claimed).
/// </summary>
public class TowerTemplate : MonoBehaviour
{
    public UILabel NameLabel;
    public UILabel TimeLabel;
    public UILabel FirstNameLabel;
    public UIButton GiftBtn;
    public GameObject GiftRed;

    public T_base_jct jct;

    public void SetInfo(T_base_jct data, int index)
    {
        jct = data;
        NameLabel.text = data.NAME;
        TowerInfos info = GameDataManager.copymapData._towerInfo;
        TimeLabel.text = info != null && info.time != null && index < info.time.Count ? UtilityTools.ConvertIntToTimeFormat(info.time[index], 1) : string.Empty;
        FirstNameLabel.text = info != null && info.names != null && index < info.names.Count ? info.names[index] : string.Empty;
        CheckBtn();
    }

    public void CheckBtn()
    {
        int state = 0;
        TowerInfos info = GameDataManager.copymapData._towerInfo;
        if (jct != null && info != null && info.monsterGift != null)
        {
            info.monsterGift.TryGetValue(jct.JCT_ID, out state);
        }
        GiftBtn.isEnabled = state == 1;
        GiftRed.SetActive(state == 1);
    }

    /// <summary>
    /// The gift button takes the floor's monster gift (type 1); the reply goes to
    /// CopyMapData.OnAwardResult.
    /// </summary>
    public void OnClickGift()
    {
        CServicesJct.SendGetGift(1, jct.JCT_ID);
    }
}
