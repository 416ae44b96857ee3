/*
 * Displays one cumulative-online-time reward row and decides, once per second, whether it can be
 * claimed. SetInfo stores the row's reward ID and required minutes, fills the reward grid and
 * sizes the background. Update compares the requirement with the welfare panel's
 * CurrentTotalDailyOnlineTime. It then turns the button into a claim button, into a grey countdown
 * for the row matching the panel's NextTimeReq, or hides it. Clicking sends the claim request for
 * the stored ID.
 */
using UnityEngine;
using com.game.data.bean;


public class OnlineRewardItem : MonoBehaviour
{
    public UILabel TimeLimit;

    public bool CanReceive;

    private int ReceviveID;

    private float RequireTime;

    public UIGrid RewardGrid;

    public GuiBagItem TempBagitem;

    public UISprite BG;

    public UIButton FunBtn;

    public UILabel BtnLab;

    public T_base_common_reward resdata;

    /// <summary>
    /// tt records the last tick; Update runs its body only when more than TimeUpdateCD seconds have
    /// passed since then.
    /// </summary>
    float TimeUpdateCD = 1;
    float tt = 0;
    public OnlineRewardItem()
    {
        // A requirement of -1 keeps the row unclaimable in Update until SetInfo sets a real
        // requirement.
        RequireTime = -1;
        TimeUpdateCD = 1;
    }
    void Start()
    {
        
    }

    void Update()
    {
        if (Time.time - tt > TimeUpdateCD)
        {
            if (RequireTime > 0 && GUIManager.PadWelFare.CurrentTotalDailyOnlineTime >= RequireTime)
            {
                // GetNextTimeReq is called only on the tick the row first becomes claimable, not
                // on every later tick.
                if (!CanReceive)
                {
                    GUIManager.PadWelFare.GetNextTimeReq();
                }
                CanReceive = true;
                FunBtn.SetDefault();
                FunBtn.gameObject.SetActive(true);
                BtnLab.text = "领取";
                PadDataManager._welfareData.OnlineRewardRed = true;
            }
            else
            {
                CanReceive = false;

                if (RequireTime == GUIManager.PadWelFare.NextTimeReq)
                {
                    FunBtn.SetGray();
                    FunBtn.gameObject.SetActive(true);
                    // Treats both values as minutes and converts the gap to seconds: a requirement
                    // of 30 with 25.5 minutes online gives 270 seconds for the countdown.
                    int t = (int)((RequireTime - GUIManager.PadWelFare.CurrentTotalDailyOnlineTime) * 60);
                    TimeData _td = new TimeData(t);
                    BtnLab.text = _td.ToFormatString(emTimeDataFormatMode.emHMS);
                }
                else
                {
                    FunBtn.gameObject.SetActive(false);
                }
            }
            tt = Time.time;
        }
    }

    public void OnClickBtn()
    {
        if (CanReceive)
        {
            CServicesWelfareHall.SendReceiveOnlineReward(ReceviveID);
        }
    }

    public void SetInfo(T_base_common_reward data, bool canreceive)
    {
        resdata = data;
        TimeLimit.text = "累计在线 " + data.REQUIREMENT + " 分钟";
        ReceviveID = data.REWARD_ID;
        RequireTime = data.REQUIREMENT;
        // Update overwrites this flag on its next tick.
        CanReceive = canreceive;
        string[] awards = data.REWARD.Split(';');
        UtilityTools.AddRewardToGrid(TempBagitem, data.REWARD, RewardGrid);
        // More than five ';'-separated rewards get a taller background of 170, shifted down by 40;
        // otherwise the background is 94 high at the origin.
        if (awards.Length > 5)
        {
            this.BG.transform.localPosition = new Vector3(0, -40, 0);
            this.BG.height = 170;
            this.BG.autoResizeBoxCollider = true;
        }
        else
        {
            this.BG.transform.localPosition = new Vector3(0, 0, 0);
            this.BG.height = 94;
            this.BG.autoResizeBoxCollider = true;
        }
        RewardGrid.Reposition();

    }
}
