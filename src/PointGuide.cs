/*
 * Drives the boss-hunt guide panel. InitData copies the server's entry message into private fields
 * and fills in the boss name, health percent, experience and award slot. Later sync calls change
 * health and experience. Update counts down to the stored end time and slides the left container
 * between its two rest positions, x = -339 and x = 24. The toggle methods and Update share
 * leftState (0 idle, 1 sliding right, 2 sliding left) and before (1 when the last slide ended at
 * 24, 2 when it ended at -339).
 */
using System;
using Com.Message;
using UnityEngine;
using XLua;

public class PointGuide : MonoBehaviour {
    /// <summary>
    /// Starting before at 2 makes the first toggle slide the container from -339 out to 24.
    /// </summary>
    [XLua.DoNotGen]
    public PointGuide() {
        this.before = 2;
    }
    public Transform ItemParent;
    private GuiBagItem[] bagitems;
    public UILabel BossName;
    public UILabel BossBlood;
    public UILabel num;
    public UILabel timeText;
    private int leftState;
    public GameObject LeftContainer1;
    public GameObject btn_arrow;

    private bool isPoint;
    [XLua.DoNotGen]
    /// <summary>
    /// 点击左侧容器淡入
    /// </summary>
    public void OnClickLeftFadeOut()
    {
        // The exact comparison works because Update snaps the container to -339 or 24 when a slide
        // ends. Presses made during a slide are therefore ignored.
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
        // before changes only when a slide finishes, so the direction always follows the last
        // completed move.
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
            this.UpdateTime();
        }
        // Moving 10 units per frame from -339, 37 frames reach 31, which passes 24 and is snapped
        // back. The return trip overshoots to -346 and is snapped to -339.
        if (leftState == 1)
        {
            LeftContainer1.transform.localPosition += new Vector3(10, 0, 0);
            if (LeftContainer1.transform.localPosition.x >= 24)
            {
                this.leftState = 0;
                before = 1;
                // The arrow is unrotated when the container is out and turned 180 degrees about z
                // when it is back.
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

    public void onPointProcess() {
        // Server time is divided from milliseconds to seconds before it is compared with _endTm.
        // The label is left as it is once no time remains.
        long now_tm = NetSocket.Connection.cur_server_tm / 1000;
        if (GUIManager.CopyGuidePanel._endTm > now_tm) {
            var s = UIUtility.get_time((uint) (GUIManager.CopyGuidePanel._endTm - now_tm));
            timeText.text = s;
        }
    }

    [XLua.DoNotGen]
    public void SetKillCnt(string txt) {
        if (num != null) {
            num.text = txt;
        }
    }

    public UILabel ExpLabel;

    [XLua.DoNotGen]
    public void _updateGetEXP(int exp) {
        // A zero or negative amount adds nothing, but the label is still refreshed.
        if (exp > 0) {
            _getExp += exp;
        }

        this.ExpLabel.text = this._getExp.ToString();
    }

    [XLua.DoNotGen]
    public void GotoKill() {
        OnToBossPos();
    }

    [XLua.DoNotGen]
    public void OnClickExit() {
        GameManager.audioManager.PlayUIJMTY1();
        UIToolTipManager.Instance.ShowDialogTip("是否确认退出神识幻境？", () => { CopyGuidePanel.SendQuitMap(); }, null);
    }

    public double _startTm;
    
    [XLua.DoNotGen]
    public void InitData(obretix_wwS_ENTER_JHPD msg_, string award_) {
        this._bossFightId = msg_.FighterID;
        this._bossName = msg_.Name;
        this._bossPosx = msg_.PosX;
        this._bossPosY = msg_.PosY;
        this._bossCurHp = msg_.Hp;
        this._bossMaxHp = msg_.HpMax;
        this._getExp = msg_.GetExp;
        this._endTime = msg_.EndTime;
        this._roomId = msg_.RoomID;
        this.UpdateBossHp();
        this.UpdateExp();
        BossName.text = String.Format("[u]{0}[/u]", msg_.Name);
        InitAward(award_);
    }
    
    private float gap = 0;

    private string _bossFightId;
    private string _bossName;
    private int _bossPosx;
    private int _bossPosY;
    private int _bossCurHp;
    private int _bossMaxHp;
    private int _getExp;
    private long _endTime;
    private int _roomId;
    private bool _isEnd;

    private void UpdateBossHp() {
        // The percent is rounded to a whole number: 250 of 1000 hp shows 25.
        BossBlood.text = String.Format("{0} 血量:{1}%", this._bossName, (((float) this._bossCurHp / (float) this._bossMaxHp) * 100).ToString("0"));
    }

    private void UpdateExp() {
        this.ExpLabel.text = this._getExp.ToString();
    }

    [XLua.DoNotGen]
    public void OnSynJHPDBossHp(string figtherId_,int hp_)
    {
        // Health sync for any other fighter is ignored.
        if (figtherId_ != this._bossFightId) {
            return;
        }
        this._bossCurHp = hp_;
        this.UpdateBossHp();
    }

    [XLua.DoNotGen]
    public void OnSynJHPDGetExp(int addExp_)
    {
        this._getExp += addExp_;
        this.UpdateExp();
    }

    [XLua.DoNotGen]
    private void UpdateTime() {
        // _endTime is in server milliseconds: 90500 ms left becomes 90.5 seconds for TimeFormat.
        // Zeros are written only while _isEnd is false.
        double leftMs = this._endTime - APP.Instance.timer.GetServerMilliseconds();
        if (leftMs > 0) {
            float leftSec = (float) (leftMs / 1000);
            this.timeText.text = ExtensionMethods.TimeFormat(leftSec);
        }
        else if (!this._isEnd) {
            this.timeText.text = "00:00:00";
        }
    }

    [XLua.DoNotGen]
    private void InitAward(string award_)
    {
        var res = new string[] { award_ };
        CopyGuidePanel.SetCopyGuildAward(ItemParent, res);
    }

    [XLua.DoNotGen]
    private void OnToBossPos()
    {
        // The boss X and Y become world x and z. The player's current height is kept, and the
        // point goes through APP.GetGamePos before MoveTo.
        Vector3 pos = new Vector3(this._bossPosx, APP.GetRealGamePos(PlayController.Instance.MainObject.transform.position).y,this._bossPosY);
        PlayController.Instance.components.locomotor.MoveTo(APP.GetGamePos(pos), null, null, true);
    }
    
    [XLua.DoNotGen]
    public void flushBossSpawn(string fighterId) {
        // A respawn of the tracked boss resets the shown health to full, but only while the panel
        // is active.
        if (this.gameObject.activeInHierarchy && fighterId == _bossFightId) {
            _bossCurHp = _bossMaxHp;
            UpdateBossHp();
        }

    }
}
