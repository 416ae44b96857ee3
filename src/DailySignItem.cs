/*
 * Shows one day's cell in a daily sign-in grid. SetInfo fills the item icon, count and day label
 * from a reward config row, and records whether the day is already signed and whether it can be
 * signed now. Update then mirrors those two flags every frame onto the lock mask, the highlight
 * effect and the widget depth. Clicking the cell asks the award data to send the sign request, but
 * only while CanSign is set.
 */
using UnityEngine;
using com.game.data.bean;

public class DailySignItem : MonoBehaviour
{

    public GuiBagItem bagitem;

    public GameObject LockMask;

    public GameObject Subscript;

    public UILabel SubLabel;

    public GameObject CurrentEffect;

    private UIWidget widget;

    [HideInInspector]
    public int DayIndex;

    public Reward reward;

    [HideInInspector]
    public bool IsSigned = false;

    [HideInInspector]
    public bool CanSign = false;

    void Start()
    {
        UIEventListener.Get(this.gameObject).onClick = OnClickDailySign;
        // Cached here because Update writes its depth every frame.
        widget = this.GetComponent<UIWidget>();
    }

    void Update()
    {
        // The activeSelf checks stop SetActive from being called again each frame when the state
        // already matches.
        if (IsSigned)
        {
            if (!LockMask.activeSelf)
            {
                LockMask.SetActive(true);
            }
        }
        else
        {
            if (LockMask.activeSelf)
            {
                LockMask.SetActive(false);
            }
        }

        if (CanSign && !IsSigned)
        {
            if (!CurrentEffect.activeSelf)
            {
                CurrentEffect.SetActive(true);
            }
            // Raises the signable cell to depth 100 so it draws above the other cells, which stay
            // at 0.
            widget.depth = 100;
        }
        else
        {
            if (CurrentEffect.activeSelf)
            {
                CurrentEffect.SetActive(false);
            }
            widget.depth = 0;
        }
    }

    public void OnClickDailySign(GameObject go)
    {
        if (CanSign)
        {
            GameDataManager.awardData.SendRegist();
        }
    }

    public void SetInfo(T_base_common_reward data,bool isreceive,bool cansign)
    {
        // REWARD is comma-separated here, and the whole array goes to ClanData.GetBagItem.
        string[] awards = data.REWARD.Split(',');
        BagItem item = ClanData.GetBagItem(awards);
        DayIndex = data.REQUIREMENT;
        bagitem.SetValue(item, false);
        bagitem.SetItemNum(item.Num);

        IsSigned = isreceive;
        CanSign = cansign;
        SubLabel.text = DayIndex + "天";
        // Marks every day whose index leaves 2 or 0 mod 5: days 2, 5, 7, 10, 12 and 15 show the
        // subscript, day 3 does not.
        if (DayIndex % 5 == 2||DayIndex%5==0)
        {
            Subscript.SetActive(true);
        }
        else
        {
            Subscript.SetActive(false);
        }
    }

    public class Reward
    {
        public int Type;

        public int ID;

        public int Num;

        public int Day;

        public Reward(int type, int id, int num, int day)
        {
            Type = type;
            ID = id;
            Num = num;
            Day = day;
        }
    }

}
