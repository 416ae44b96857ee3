/*
 * Drives the practice-area guide panel. OnInitData seeds the kill count, experience, wave total
 * and end time. Later sync calls replace the kill count and experience, or advance the wave
 * counter. Update runs only while the object is active in hierarchy; it refreshes the countdown
 * and slides the left container between x = -339 and x = 24, using the same leftState and before
 * flags as the toggle methods. BuyItem and the item slot both use item 10705.
 */
using UnityEngine;
using Com.Message;
using XLua;

public class PracticeGuide : MonoBehaviour {
    /// <summary>
    /// Starting before at 2 makes the first toggle slide the container out from -339.
    /// </summary>
    [XLua.DoNotGen]
    public PracticeGuide() {
        this.before = 2;
    }
    public UILabel monsterNumLabel;
    public UILabel expLabel; 
    public UILabel targetLabel;
    public UILabel processLabel;
    public UILabel timeLabel;
    private int leftState;
    public GameObject LeftContainer1;
    public GameObject btn_arrow;
    public GuiBagItem guibagitem;

    [XLua.DoNotGen]
    /// <summary>
    /// 点击左侧容器淡入
    /// </summary>
    public void OnClickLeftFadeOut()
    {
        // The position matches only at the rest points Update snaps to, so presses during a slide
        // do nothing.
        if (LeftContainer1.transform.localPosition.x == -339)
        {
            this.leftState = 1;
        }
    }

    /// <summary>
    /// 点击左侧容器淡出
    /// </summary>
    public void OnClickLeftFadeIn()
    {
        if (LeftContainer1.transform.localPosition.x == 24)
        {
            this.leftState = 2;
        }
        
    }

    int before;

    /// <summary>
    /// 左侧容器正反切换
    /// </summary>
    public void OnClickLeftFade()
    {
        if (before == 1)
        {
            OnClickLeftFadeIn();
            
        }
        else
        {
            OnClickLeftFadeOut();
        }
    }
    [XLua.DoNotGen]
    private void Update() {
        if (base.gameObject.activeInHierarchy) {
            this.UpdateRemainTime();
            // At 10 units per frame, 37 frames cover the 363-unit gap. The container overshoots to
            // 31 or -346 before the snap.
            if (leftState == 1)
            {
                LeftContainer1.transform.localPosition += new Vector3(10, 0, 0);
                if (LeftContainer1.transform.localPosition.x >= 24)
                {
                    this.leftState = 0;
                    before = 1;
                    btn_arrow.transform.localRotation=Quaternion.Euler(Vector3.zero);
                    LeftContainer1.transform.localPosition = new Vector3(24, 0, 0);
                }
            }
            else if (leftState == 2)
            {
                LeftContainer1.transform.localPosition += new Vector3(-10, 0, 0);
                if (LeftContainer1.transform.localPosition.x <= -339)
                {
                    this.leftState = 0;
                    before = 2;
                      btn_arrow.transform.localRotation=Quaternion.Euler(new Vector3(0, 0, 180));
                    LeftContainer1.transform.localPosition = new Vector3(-339, 0, 0);
                }
            }
        }
        
    }

    [XLua.DoNotGen]
    public void AutoGame() {
        GUIManager.MainGUIPanel.OnClickAutoGame();
    }

    [XLua.DoNotGen]
    public void BuyItem() {
        // Requests one unit of item 10705 through the shop window.
        var tempInfo = new TempShop();
        tempInfo.buyType = "shop";
        tempInfo.tpid = 10705;
        tempInfo.mktp = 1;
        tempInfo.npcid = 0;
        tempInfo.gift_cid = -1;
        tempInfo.cnt = 1;
        // Without the shop entry "304", the method returns before any window opens.
        if (!LoadConfigManager.ShopContainer.dict.ContainsKey("304"))
        {
            return;
        }
        tempInfo.BASE_SHOP = LoadConfigManager.ShopContainer.dict["304"];
        UIToolTipManager.Instance.ShowShopSecondPad(true, tempInfo);
    }

    [XLua.DoNotGen]
    public void OnClickExit()
    {

        GameManager.audioManager.PlayUIJMTY1();
        // The quit request is sent only when the dialog's confirm callback runs.
        UIToolTipManager.Instance.ShowDialogTip("是否确认退出修炼之地？", () => { this.OnClickQuitCopy(); }, null);
    }

    private int _killMonsNum;
    private int _expGet;
    private int _monsSeq;
    private long _endTime;
    private int _monsCurSeq;
    private bool _isExit;

    [XLua.DoNotGen]
    public void OnInitData(int killMonsNum_, int getExp_, int monsSeq_, long endTime_)
    {
	    this._killMonsNum = killMonsNum_;
        this._expGet = getExp_;
        this._monsSeq = monsSeq_;
        this._endTime = endTime_;
        // Both labels are refreshed at once, so the panel shows the new data before any sync
        // arrives.
        this.UpdateMonsNumAndExp();
        this.UpdateMonsSeq();
        this.guibagitem.SetValue(10705);
    }

    private void UpdateMonsNumAndExp() {
        this.monsterNumLabel.text = this._killMonsNum.ToString();
        this.expLabel.text = this._expGet.ToString();
    }

    private void UpdateMonsSeq() {
        this.processLabel.text = string.Format("{0}/{1}", this._monsCurSeq, this._monsSeq);
    }

    [XLua.DoNotGen]
    public void OnSynXLZDKillMons(int killMonsNum_, int getExp_) {
        // Sync values replace the totals rather than adding to them.
        this._killMonsNum = killMonsNum_;
        this._expGet = getExp_;
        this.UpdateMonsNumAndExp();
    }

    [XLua.DoNotGen]
    public void OnRefNextXLZDMonsNotice(int monsSeq_, float nextTime_) {
        // The counter starts at 0, accumulates and is not reset by OnInitData. Adding 2 and then 1
        // with a total of 10 shows 3/10.
        this._monsCurSeq += monsSeq_;
        this.UpdateMonsSeq();
    }

    private void OnClickQuitCopy() {
        CServicesMap.SendQuitMap();
    }

    [XLua.DoNotGen]
    public void UpdateRemainTime() {
        // With 90500 ms left the label shows 90.5 seconds. Zeros are written only while _isExit is
        // false.
        double leftMs = this._endTime - APP.Instance.timer.GetServerMilliseconds();
        if (leftMs > 0) {
            float leftSec = (float) (leftMs / 1000);
            this.timeLabel.text = ExtensionMethods.TimeFormat(leftSec);
        }
        else if (!this._isExit) {
            this.timeLabel.text = "00:00:00";
        }
    }
}
