/*
 * Builds a grid of fifteen bag slots under this object and fills them page by page from the
 * player's spirit totem list kept in PadDataManager. InitBagItemList runs in Awake: it creates
 * slot objects from the starspiritItem template and records each slot's button, icon and label in
 * SpiritBagItemList. UpdateData copies one page of data into those slots, and OnClickShowItemInfo
 * uses a slot object's name, which is its list index, to open the item tooltip.
 */
using System.Collections.Generic;
using UnityEngine;

public class StarSpiritBagController : MonoBehaviour 
{
    public List<StarAttachItem> SpiritBagItemList;
    public GameObject starspiritItem;
    void Awake()
    {
        InitBagItemList();
    }
    //初始化装备列表
    public void InitBagItemList()
    {
        // The loop counts existing children, so children already under the transform reduce how
        // many slots are created; each new slot's name and pos are its index in SpiritBagItemList
        // at creation.
        while (transform.childCount < 15)
        {
            GameObject go = (GameObject)GameObject.Instantiate(starspiritItem);
            go.transform.parent = this.transform;
            go.SetActive(true);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.name = SpiritBagItemList.Count.ToString();

            StarAttachItem starAttachItem = new StarAttachItem();
            starAttachItem.pos = SpiritBagItemList.Count;
            starAttachItem.value = 0;
            starAttachItem.AttachItemBtn = go.GetComponent<UIButton>();
            starAttachItem.icon = go.transform.Find("SpriteIcon").GetComponent<UISprite>();
            starAttachItem.Label = go.transform.Find("Label").GetComponent<UILabel>();
            SpiritBagItemList.Add(starAttachItem);
        }

        // Lays out the new children in the grid once all of them are attached.
        transform.GetComponent<UIGrid>().Reposition();
    }
    //更新灵图腾列表信息
    public void UpdateData(int realIndex)
    {
        int realnum = 0;
        for (int i = 0; i < SpiritBagItemList.Count; i++)
        {
            // Each page maps to a contiguous block: with 15 slots, page 2 shows entries 30 to 44,
            // and slots past the end of the list are cleared.
            realnum = realIndex * SpiritBagItemList.Count + i;
            if (realnum < PadDataManager._starEquipData._listAllStarSpirit.Count)
            {
                string itemid = PadDataManager._starEquipData._listAllStarSpirit[realnum].ItemID.ToString();
                SpiritBagItemList[i].uniqueKey = PadDataManager._starEquipData._listAllStarSpirit[realnum].playerStarSpiritID;
                SpiritBagItemList[i].pos = PadDataManager._starEquipData._listAllStarSpirit[realnum].Pos;
                SpiritBagItemList[i].value = PadDataManager._starEquipData._listAllStarSpirit[realnum].ItemID;
                SpiritBagItemList[i].SubType = PadDataManager._starEquipData._listAllStarSpirit[realnum].Type;

                SpiritBagItemList[i].Label.gameObject.SetActive(true);
                SpiritBagItemList[i].Label.text = PadDataManager._starEquipData._listAllStarSpirit[realnum].Level + SystemManager.database.GetLanguagePark("starequip", "level");
                if (LoadConfigManager.ItemContainer.dict.ContainsKey(itemid))
                {
                    if (!string.IsNullOrEmpty(LoadConfigManager.ItemContainer.dict[itemid].ICON))
                    {
                        GUIManager.Instance._LoadTexture(LoadConfigManager.ItemContainer.dict[itemid].ICON, SpiritBagItemList[i].icon);
                    }
                }
            }
            else
            {
                // Cleared slots keep their old uniqueKey and SubType; only pos, value, label and
                // icon are reset.
                SpiritBagItemList[i].pos = 0;
                SpiritBagItemList[i].value = 0;
                SpiritBagItemList[i].Label.gameObject.SetActive(false);
                SpiritBagItemList[i].icon.spriteName = string.Empty;
            }
        }
    }
    public void OnClickShowItemInfo(GameObject obj)
    {
        // The clicked object's name is parsed back into its slot index; the tooltip opens only
        // when that slot's item ID is a key in ItemContainer.
        int selectindex = obj.name.ToInt();
        if (LoadConfigManager.ItemContainer.dict.ContainsKey(SpiritBagItemList[selectindex].value.ToString()))
        {
            PadDataManager._starEquipData.StarItem.ItemId = SpiritBagItemList[selectindex].value;
            PadDataManager._starEquipData.StarItem.ItemConfig = LoadConfigManager.ItemContainer.dict[SpiritBagItemList[selectindex].value.ToString()];
            PadDataManager._starEquipData.StarItem.posType = PositionType.None;
            PadDataManager._starEquipData.StarItem.SpecialUniqueKey = SpiritBagItemList[selectindex].uniqueKey;
            UIToolTipManager.Instance.ShowPad(true, PadDataManager._starEquipData.StarItem, false);
        }
    }
}
