/*
 * Shows the items of one reward: Show maps an index to a reward id, splits that reward's config
 * entry on semicolons, hides every item slot, fills and reveals one slot per entry, then sets
 * panel visibility; Close only hides it.
 */
using UnityEngine;

public class ActiveBoxPanel : MonoBehaviour
{
    public GuiBagItem[] Items;
    string[] itm_info;
    int _rewdId;

    public void Show(bool isShow, int index)
    {
        // An index outside 1 to 6 leaves the previous _rewdId in use.
        switch (index)
        {
            case 1:
                _rewdId = 77;
                break;
            case 2:
                _rewdId = 78;
                break;
            case 3:
                _rewdId = 79;
                break;
            case 4:
                _rewdId = 80;
                break;
            case 5:
                _rewdId = 45;
                break;
            case 6:
                _rewdId = 46;
                break;
        }
        // 读取奖励内容
        itm_info = LoadConfigManager.CommonRewardContainer.dict[_rewdId.ToString()].REWARD.Split(';');

        // 隐藏
        for (int i = 0; i < Items.Length; i++)
        {
            // Hiding every slot first keeps slots from a longer earlier reward from staying
            // visible.
            Items[i].gameObject.SetActive(false);
        }

        // 显示
        for (int j = 0; j < itm_info.Length; j++)
        {
            // Each entry's comma-separated fields become one bag item.
            Items[j].SetValue(ClanData.GetBagItem(itm_info[j].Split(',')), false);
            Items[j].gameObject.SetActive(true);
        }

        // 显示面板
        gameObject.SetActive(isShow);
    }

    public void Close()
    {
        // 关闭面板
        gameObject.SetActive(false);
    }
}
