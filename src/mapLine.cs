/*
 * One clickable row in a map list, bound to a T_base_map in MapInfo. onClick only tells the map
 * panel to switch to that map, while onClickTransport also marks it current and requests a
 * transfer.
 */
using UnityEngine;
using com.game.data.bean;

public class mapLine : MonoBehaviour
{

    public UILabel level;
    public UILabel nameLab;
    public UILabel camp;
    public UISprite background;
    public int index;

    public T_base_map MapInfo;

    public void onClick()
    {
        if (GUIManager.MapPanel != null)
        {
            GUIManager.MapPanel.OnChangeMap(MapInfo.MAP_ID);
        }
        GameManager.audioManager.PlayUIJMTY1();
    }

    public void onClickTransport()
    {
        if (GUIManager.MapPanel != null)
        {
            GUIManager.MapPanel.SetCurrentMap(MapInfo.MAP_ID);
        }
        GoToMapBack(MapInfo);
        GameManager.audioManager.PlayUIJMTY1();
    }

    protected void GoToMapBack(T_base_map mapInfo)
    {
        // The AI stop and transfer request happen only when the current map id exists in
        // MapContainer; otherwise nothing is sent, though the click sound still plays.
        if (LoadConfigManager.MapContainer.dict.ContainsKey(MapManager.Instance.currentId))
        {
            PlayController.Instance.components.aiMgr.stop();
            CServicesMap.SendMapTransfer(mapInfo.MAP_ID, 1, null);
        }
    }

    public void SetButtonEnable(bool enable_)
    {
        transform.Find("Button").GetComponent<UIButton>().isEnabled = enable_;
    }
}
