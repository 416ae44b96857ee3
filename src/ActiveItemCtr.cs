using com.game.data.bean;
using UnityEngine;

/// <summary>
/// One row of the old activity list (Pad_Active): the activity's name and its two point chests,
/// shown as the panel shows its own (1 claimable: enabled with its effect, 2 claimed: open).
/// </summary>
public class ActiveItemCtr : MonoBehaviour
{
    public UILabel NameLab;
    public UIButton Box_500;
    public UIButton Box_1000;
    public GameObject Effect_500;
    public GameObject Effect_1000;

    public void SetInfo(T_base_daily_activity data, int type)
    {
        NameLab.text = data.NAME;
    }

    public void SetBoxStatus(int b500, int b1000)
    {
        Box_500.isEnabled = b500 == 1;
        Box_1000.isEnabled = b1000 == 1;
        Effect_500.SetActive(b500 == 1);
        Effect_1000.SetActive(b1000 == 1);
        Box_500.GetComponent<UISprite>().spriteName = b500 == 2 ? "白银开" : "白银合";
        Box_1000.GetComponent<UISprite>().spriteName = b1000 == 2 ? "紫金开" : "紫金合";
    }
}
