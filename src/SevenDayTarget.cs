/*
 * Shows one seven-day aim row. SetInfo fills in the title, the reward icons, the button state and
 * progress from the shared seven-day data. CheckState reapplies the button look on enable and
 * every frame. OnClickFunBtn either requests the reward or follows the aim's configured link,
 * depending on the stored state.
 */
using com.game.data.bean;
using Com.Message;
using UnityEngine;
using XLua;

public class SevenDayTarget : MonoBehaviour {
    public UILabel        Title;
    public UIGrid         AwardGrid;
    public UISprite       ButtonSprite;
    public GameObject     TempBagItem;
    public UILabel        Progress;

    /// <summary>
    /// Defaults to CanReceive, the first enum member, until SetInfo assigns it.
    /// </summary>
    private State state;

    public T_base_sevendayaim SevenDayAim;

    public int ProgressCount;

    public int CurProgress;

    public enum State {
        CanReceive,
        HaveReceive,
        NotReceive,
        None,
        WillReceive
    }

    public SevenDayTarget() {
        // -1 until SetInfo copies real progress.
        CurProgress = -1;
    }

	// Use this for initialization
	void Start () {
        // Clears the button image; the next Update call applies the look for the current state.
        ButtonSprite.spriteName = string.Empty;
	}
	
	// Update is called once per frame
	void Update () {
        CheckState();
    }

    void OnEnable() {
        CheckState();
    }

    public void CheckState() {
        // Claimable and unfinished aims show progress and a clickable button. Claimed and
        // not-yet-open aims get a zero-size collider so they take no clicks. None has no branch
        // and keeps the previous look.
        if (state == State.CanReceive) {
            Progress.gameObject.SetActive(true);
            ButtonSprite.spriteName = SystemManager.database.GetLanguagePark("seventarget", "lingqu");
            ButtonSprite.GetComponent<BoxCollider>().size = new Vector3(106, 48 ,1);
            ButtonSprite.height = 48;
            ButtonSprite.width = 106;
        }
        else if (state == State.HaveReceive) {
            Progress.gameObject.SetActive(false);
            ButtonSprite.spriteName = SystemManager.database.GetLanguagePark("seventarget", "yilingqu");
            ButtonSprite.GetComponent<BoxCollider>().size = new Vector3(0, 0, 1);
            ButtonSprite.height = 50;
            ButtonSprite.width = 150;
        }
        else if (state == State.NotReceive) {
            Progress.gameObject.SetActive(true);
            ButtonSprite.spriteName = SystemManager.database.GetLanguagePark("seventarget", "qianwang");
            ButtonSprite.GetComponent<BoxCollider>().size = new Vector3(106, 48, 1);
            ButtonSprite.height = 48;
            ButtonSprite.width = 106;
        }
        else if (state == State.WillReceive) {
            Progress.gameObject.SetActive(false);
            ButtonSprite.spriteName = SystemManager.database.GetLanguagePark("seventarget", "mingrikaiqi");
            ButtonSprite.GetComponent<BoxCollider>().size = new Vector3(0, 0, 1);
            ButtonSprite.height = 50;
            ButtonSprite.width = 180;
        }
    }

    public void SetInfo(T_base_sevendayaim data, State sta) {
        Title.text = data.NAME;
        SetItemReward(AwardGrid, data.REWARD_INFO, TempBagItem);
        state = sta;
        CheckState();
        SevenDayAim = data;
        string[] strs = data.REQUIRE_VALUE.Split(',');
        // Reads from the shared record created in SetSevenDayDynamicData, so that must have run
        // for this aim id.
        ProgressCount = PadDataManager._sevendaytarget.SevenDayDynamicData[data.AIM_ID].TotalPro;
        CurProgress = PadDataManager._sevendaytarget.SevenDayDynamicData[data.AIM_ID].CurPro;
        if (data.TYPE == (int)SevenDayAimType.CURRENCY) {
            // Currency values are scaled down with integer division: a target of 700 and a current
            // value of 69 show as 9/100.
            ProgressCount = ProgressCount / 7;
            CurProgress = CurProgress / 7;
        }
        // The displayed progress never exceeds the target.
        CurProgress =  CurProgress > ProgressCount ? ProgressCount : CurProgress;
        Progress.text = string.Format("{0}/{1}", CurProgress, ProgressCount);
    }

    public void OnClickFunBtn() {
        if (state == State.CanReceive) {
            CServicesOpenActivity.SendReceiveSevenDayAimReward(SevenDayAim.AIM_ID);
        }
        else if (state == State.NotReceive) {
            string link = string.Empty;
            // When the link text splits into more than one part, the second part, cut at the first
            // "]", is passed to UrlTrigger; otherwise the click does nothing.
            string[] shows = LoadConfigManager.LinkContainer.Dic[SevenDayAim.LINK].LINK.split("url=");
            if (shows.Length > 1) {
                link = shows[1].split("]")[0];
                UrlTrigger.Linkfun(link);
            }
        }
    }

    /// <summary>
    /// Reuses existing grid children and instantiates more only when needed. With 3 rewards and 2
    /// children, one is added; with 1 reward and 2 children, the second is hidden. Each semicolon
    /// entry is split on commas and passed to ClanData.GetBagItem.
    /// </summary>
    public void SetItemReward(UIGrid RewardGrid, string reward, GameObject rewardtemp) {
        string[] rewards = reward.Split(';');
        int childCount = rewards.Length - RewardGrid.transform.childCount;
        if (childCount > 0) {
            for (int i = 0; i < childCount; i++) {
                GameObject item = GameObject.Instantiate(rewardtemp);
                item.transform.SetParent(RewardGrid.transform, false);
            }
        }

        for (int i = 0; i < RewardGrid.transform.childCount; i++) {
            GameObject child = RewardGrid.transform.GetChild(i).gameObject;
            if (i < rewards.Length) {
                child.SetActive(true);
                GuiBagItem bagItem = child.GetComponent<GuiBagItem>();
                string[] datas = rewards[i].Split(',');
                bagItem.SetValue(ClanData.GetBagItem(datas), false);
            }
            else {
                child.SetActive(false);
            }
        }
        RewardGrid.Reposition();
    }
}
