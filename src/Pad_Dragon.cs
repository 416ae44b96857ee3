/*
 * Runs a board game panel in which the player spends a key item to roll a die, a marker walks
 * along the board slots to the slot the server picked, and a reward request follows. OnEnable
 * builds RewardsList from the children of RewardsListTransform and runs any pending data action.
 * The server's board data goes through OnGetDragonDataMsgReturn and InitItemData to fill slot
 * icons and place the marker. A button click sends the start request, and OnStartDragonMsgReturn
 * plays the dice effect, whose callback StartPlay sets the target and state Start. Update then
 * calls StartDragon each frame until the marker arrives, and state Stop sends the reward request
 * once. NextItem (the fractional marker position), SelectIndex, dragonState, isPlaying and
 * isClickStarDragon are shared across these steps.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// A PadBase panel driven by server replies and by the per-frame state machine in Update.
/// </summary>
public class Pad_Dragon : PadBase
{

    /// <summary>
    /// OnEnable switches on only the toggle whose index equals CurrentSelectToggle.
    /// </summary>
    public UIToggle[] toggles;

    /// <summary>
    /// 当前选中的Toggle
    /// </summary>
    int CurrentSelectToggle;

    /// <summary>
    /// 龙头大背景
    /// </summary>
    public UITexture DragonBg;

    /// <summary>
    /// 通用选择精灵
    /// </summary>
    public GameObject SelectSprite;

    /// <summary>
    /// 提示框的奖励列表
    /// </summary>
    public Transform RewardsListTransform;


    /// <summary>
    /// 提示框的奖励列表
    /// </summary>
    public List<DragonRewardData> RewardsList = new List<DragonRewardData>();

    /// <summary>
    /// 龙头奖池数值更新
    /// </summary>
    public UILabel RewardPoolLabel;

    /// <summary>
    /// 使用钥匙的数目
    /// </summary>
    public UILabel DragonKeyNum;

    /// <summary>
    /// 剩余龙头次数
    /// </summary>
    int LeftTimes = 100;

    /// <summary>
    /// 龙头特效显示
    /// </summary>
    public UISpriteAnimation DragonEffect;

    /// <summary>
    /// 查看人器奖金池
    /// </summary>
    public GameObject RewardPool;

    /// <summary>
    /// 关闭人器奖金池
    /// </summary>
    public GameObject RewardPoolbg;

    /// <summary>
    /// 奖池奖励相关信息
    /// </summary>
    public List<GameObject> rewardIcons = new List<GameObject>();

    /// <summary>
    /// 上轮龙头奖励
    /// </summary>
    public UILabel LastRewardName;

    /// <summary>
    /// 上轮龙头奖励
    /// </summary>
    public UILabel LastRewardValue;

    /// <summary>
    /// 奖池数值
    /// </summary>
    public UILabel RewardPoolTipsLabel;

    /// <summary>
    /// 显示龙头次数
    /// </summary>
    public UILabel DragonTimes;

    /// <summary>
    /// 显示当前所拥有的龙头的道具
    /// </summary>
    public UILabel ShowDragonItemNum;

    /// <summary>
    /// Update acts only while this is not Over. StartDragon moves it from Start to Stop, and
    /// StartPlay sets Start again for the next roll. OnDragon runs one StartDragon step and then
    /// returns to Over.
    /// </summary>
    public Pad_Dragon.DragonState dragonState = Pad_Dragon.DragonState.Over;

    /// <summary>
    /// 选中数组下标
    /// </summary>
    int SelectIndex = -1;

    /// <summary>
    /// 下一个龙头图标的坐标
    /// </summary>
    float NextItem = -1;

    /// <summary>
    /// Not read by the shown code. The board bounds actually used are the slots of RewardsList, for
    /// marker targets and reward slots alike.
    /// </summary>
    int MaxItemNum = 36;

    /// <summary>
    /// 龙头移动速度
    /// </summary>
    public float MoveSpeed = 4;

    /// <summary>
    /// Inspector header for the fields below it.
    /// </summary>
    [Header("龙头奖励特效")]

    /// <summary>
    /// 龙珠的大奖励
    /// </summary>
    public GameObject DragonFinalRewardPanel;

    /// <summary>
    /// 内容列表
    /// </summary>
    public List<TweenScale> RewardlListTS = new List<TweenScale>();

    /// <summary>
    /// 间隔倒计时
    /// </summary>
    public float ShowRewardTime = 5.4f;

    /// <summary>
    /// While true, Update counts ShowRewardTime down and hides DragonFinalRewardPanel when it
    /// reaches zero.
    /// </summary>
    bool StartShowRewardPanel = false;

    /// <summary>
    /// Shows the countdown in whole seconds, truncated: 3.7 shows as "3".
    /// </summary>
    public UILabel LeftTimeShow;

    /// <summary>
    /// 主宝箱框
    /// </summary>
    GameObject RewardBox;

    /// <summary>
    /// 奖励盒框
    /// </summary>
    public GameObject RewardBoxRoot;

    /// <summary>
    /// 奖励盒框
    /// </summary>
    public Transform RewardBoxEffect;

    /// <summary>
    /// 宝箱动画
    /// </summary>
    Animator RewardBoxAnim;

    /// <summary>
    /// 大奖的文本
    /// </summary>
    public UILabel BigRewardNum;

    /// <summary>
    /// Assigned by _DownLoadRefitEffect when the RewardFinal effect type is loaded.
    /// </summary>
    GameObject RewardFinal;


    /// <summary>
    /// 是否是点击按钮
    /// </summary>
    bool isClickStarDragon;

    /// <summary>
    /// 正在进行龙头动画中
    /// </summary>
    bool isPlaying = false;

    /// <summary>
    /// One board slot. RewardIcon is the slot's sprite and RewardNum its "Label" child, both set by
    /// initRewardsList. ItemId is filled by InitItemData.
    /// </summary>
    [Serializable]
    public class DragonRewardData
    {
        /// <summary>
        /// Stays null until InitItemData fills it. Slot 0 never gets one, so OnClickIcon ignores
        /// clicks on that slot.
        /// </summary>
        public string ItemId;
        public UISprite RewardIcon;
        public UILabel RewardNum;
    }

    /// <summary>
    /// 龙头动画
    /// </summary>
    public DragonEffect dragonEffect;

    protected override void Awake()
    {
        base.Awake();
    }

    /// <summary>
    /// Wires the click that closes the pool panel once, when the pad starts.
    /// </summary>
    protected override void Start()
    {
        base.Start();

        DetailsClose();
    }

    /// <summary>
    /// Has an effect only if called before OnEnable, which applies it to the toggles.
    /// </summary>
    public void SetCurrentToggle(int toggle)
    {
        CurrentSelectToggle = toggle;
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        for (int i = 0; i < toggles.Length; i++)
        {
            toggles[i].Set(i == CurrentSelectToggle);
        }

        // The background texture is loaded by name through a callback and unloaded by the same
        // name in OnDisable.
        LuaHelper.LoadTexture("dragonbg", delegate(Texture2D obj)
        {
            DragonBg.mainTexture = obj;
        });

        // The slots are rebuilt before the pending action runs, so that action can index them.
        initRewardsList();

        // A queued data action runs once and is then cleared, so enabling the pad again does not
        // replay it.
        if (PadDataManager._dragonData.GetDragonDataAction!=null)
        {
            PadDataManager._dragonData.GetDragonDataAction();
            PadDataManager._dragonData.GetDragonDataAction = null;
        }
    }

    /// <summary>
    /// 计算剩余次数
    /// </summary>
    float nextTime = 1f;

    /// <summary>
    /// Creates one entry per child, in child order, so a child's index is the slot index used
    /// everywhere else. Each child needs a UISprite and a child named "Label" holding a UILabel;
    /// otherwise GetComponent on a missing child throws NullReferenceException.
    /// </summary>
    void initRewardsList()
    {
        RewardsList.Clear();
        for (int i = 0; i < RewardsListTransform.childCount; i++)
        {

            DragonRewardData rewardData = new DragonRewardData();

            rewardData.RewardIcon = RewardsListTransform.GetChild(i).GetComponent<UISprite>();

            rewardData.RewardNum = RewardsListTransform.GetChild(i).Find("Label").GetComponent<UILabel>();

            RewardsList.Add(rewardData);

        }

    }

    /// <summary>
    /// 设置龙头道具数量
    /// </summary>
    public bool SetDragonItemNum()
    {

        ShowDragonItemNum.text = string.Empty;

        // Sums Num over every bag item whose config has TYPE 1000 and SUB_TYPE 1005. Items without
        // a config are skipped.
        int itemNum = 0;

        foreach (BagItem item in PlayerManager.bagPacks.BagItemPackIndexs.Values)
        {
            if (item.ItemConfig != null)
            {
                if (item.ItemConfig.TYPE ==1000)
                {
                    if (item.ItemConfig.SUB_TYPE == 1005)
                    {
                        itemNum += item.Num;
                    }
                }
            }
        }

        // Shows the count against a need of 1, for example "…3/1". A count below 1 is wrapped in
        // an NGUI color tag.
        ShowDragonItemNum.text = SystemManager.database.GetLanguagePark("dragon", "needitemnum") + (itemNum < 1 ? string.Format("[f96657]{0}[-]", itemNum.ToString()) : itemNum.ToString()) + "/" + 1;

        // OnStartDragonBtnClick uses this result to allow or refuse a roll.
        return itemNum >= 1;
    }

    /// <summary>
    /// 选中的奖励id
    /// </summary>
    string SelectRewardId;

    /// <summary>
    /// 请求奖励数据
    /// </summary>
    public void OnGetDragonDataMsgReturn(int pos, int resTime, int diamond)
    {
        // Refreshes the key count, the pool number and the remaining rolls before the position is
        // checked.
        SetDragonItemNum();

        SetRewardPoolText(diamond);

        // Remaining rolls are shown against a fixed 100, so resTime 37 gives "…37/100".
        DragonTimes.text = SystemManager.database.GetLanguagePark("dragon", "showtimes") + resTime + "/" + 100;

        // The server position is 1-based, so pos 1 is the start slot, index 0. Anything outside
        // the board's slots leaves the board untouched.
        NextItem = pos - 1;

        if (NextItem < 0 || NextItem >= RewardsList.Count)
        {
            return;
        }

        // During a click-started roll, the board refill is stored in DelayShowDataAction.
        // ShowDragonFinalReward later hands it to the reward tip, so the icons do not change while
        // the marker walks. The flag is cleared in Update once the roll stops.
        if (isClickStarDragon)
        {
            PadDataManager._dragonData.DelayShowDataAction = delegate() { InitItemData(); };
        }
        else
        {
            InitItemData();
        }

        // Position 0 is the start slot. There the marker is hidden and the start slot's bg shows
        // its first child instead. Otherwise the start bg gets its normal sprite and the marker
        // moves to the slot.
        if (NextItem < 1)
        {
            SelectSprite.SetActive(false);

            RewardsList[0].RewardIcon.transform.Find("bg").GetComponent<UISprite>().spriteName = string.Empty;

            RewardsList[0].RewardIcon.transform.Find("bg").GetChild(0).gameObject.SetActive(true);
        }
        else
        {
            RewardsList[0].RewardIcon.transform.Find("bg").GetComponent<UISprite>().spriteName = "起点常态";

            RewardsList[0].RewardIcon.transform.Find("bg").GetChild(0).gameObject.SetActive(false);

            // Reparenting and zeroing the local position centres the marker on the slot icon.
            SelectSprite.transform.parent = RewardsList[(int)NextItem].RewardIcon.transform;

            SelectSprite.transform.localPosition = Vector3.zero;

            SelectSprite.SetActive(true);
        }
    }

    /// <summary>
    /// 加载物品数据
    /// </summary>
    public void InitItemData()
    {
        // The server list must have exactly one entry per board slot; otherwise no slot is
        // updated.
        if (PadDataManager._dragonData.RewardList == null || PadDataManager._dragonData.RewardList.Count != RewardsList.Count)
        {
            return;
        }

        string id = string.Empty;

        string IconName = string.Empty;

        int pos = 0;

        for (int i = 0; i < PadDataManager._dragonData.RewardList.Count; i++)
        {
            // Converts the 1-based server position to a slot index, so Pos 5 fills RewardsList[4].
            pos = PadDataManager._dragonData.RewardList[i].Pos - 1;
            // Server positions map to slots 0..RewardsList.Count-1. One out-of-range entry stops the whole
            // fill, which can leave the remaining slots stale.
            if (pos >= RewardsList.Count || pos < 0)
            {
                //奖励位置数据错误
                return;
            }
            // The start slot holds no item, so its entry is skipped.
            if (pos==0)
            {
                continue;
            }
            id = PadDataManager._dragonData.RewardList[i].ItemId.ToString();

            // An item id with no config stops the rest of the fill, just as a bad position does.
            if (!LoadConfigManager.ItemContainer.dict.ContainsKey(id))
            {
                //物品id 找不到配置
                return;
            }

            if (LoadConfigManager.ItemContainer.dict.ContainsKey(id))
            {
                // Items with SUB_TYPE 13016 use their ICON name with "_r" appended: ICON "x"
                // becomes "x_r".
                IconName = LoadConfigManager.ItemContainer.dict[id].SUB_TYPE==13016? LoadConfigManager.ItemContainer.dict[id].ICON + "_r": LoadConfigManager.ItemContainer.dict[id].ICON;
            }

            RewardsList[pos].RewardNum.text = PadDataManager._dragonData.RewardList[i].ItemNum.ToString();

            RewardsList[pos].ItemId = id;

            // The icon object is renamed to its slot index so that OnClickIcon can recover the
            // slot from the clicked object's name.
            RewardsList[pos].RewardIcon.name = pos.ToString();

            // The handler is assigned, not added, so refilling the board does not stack click
            // handlers.
            RewardsList[pos].RewardIcon.transform.GetComponent<UIEventListener>().onClick = OnClickIcon;

            // The texture load is skipped when there is no icon name or no GUIManager instance.
            if (!string.IsNullOrEmpty(IconName) && GUIManager.Instance != null)
            {
                GUIManager.Instance._LoadTexture(IconName, RewardsList[pos].RewardIcon);
            }
        }
    }

    /// <summary>
    /// 物品详情
    /// </summary>
    public void OnClickIcon(GameObject go)
    {
        GameManager.audioManager.PlayUIJMTY1();

        // go.name was set to the slot index by InitItemData. A click on the object named "7"
        // therefore reads RewardsList[7].
        string configId = RewardsList[go.name.ToInt()].ItemId;

        if (string.IsNullOrEmpty(configId))
        {
            return;
        }

        if (LoadConfigManager.ItemContainer.dict.ContainsKey(configId))
        {
            // The shared DragonItem is overwritten with this item and its config before being
            // handed to the tooltip.
            PadDataManager._dragonData.DragonItem.ItemId = configId.ToInt();

            PadDataManager._dragonData.DragonItem.ItemConfig = LoadConfigManager.ItemContainer.dict[configId];

            PadDataManager._dragonData.DragonItem.posType = PositionType.None;

            UIToolTipManager.Instance.ShowPad(true, PadDataManager._dragonData.DragonItem, true);
        }

    }

    /// <summary>
    /// 规则提示
    /// </summary>
    public void ShowDragonTips()
    {
        UIToolTipManager.Instance.ShowHelpTip(SystemManager.database.GetLanguagePark("dragon", "helptips"));
    }

    /// <summary>
    /// 开始转动
    /// </summary>
    public void OnStartDragonBtnClick()
    {
        GameManager.audioManager.PlayUIJMTY1();

        // Clicks are ignored while the dice effect plays or the marker walks. Stop and Over both
        // allow a new roll.
        if (isPlaying||dragonState == Pad_Dragon.DragonState.Start|| dragonState == Pad_Dragon.DragonState.OnDragon)
        {
            return;
        }

        // Also refreshes the key label. With no key, only a message is shown.
        if (!SetDragonItemNum())
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("dragon", "notenough"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            return;
        }

        // Makes the next board data reply defer its icon refill until the reward shows.
        isClickStarDragon = true;

        // The server's answer arrives in OnStartDragonMsgReturn.
        CServicesXhmb.SendStartDragon();

    }


    /// <summary>
    /// 随机数
    /// </summary>
    int randomNum;

    /// <summary>
    /// 开始龙头的返回
    /// </summary>
    public void OnStartDragonMsgReturn(int pos, int resTime, int RandomNum)
    {
        randomNum = RandomNum;

        DragonTimes.text = SystemManager.database.GetLanguagePark("dragon", "showtimes") + resTime + "/" + 100;

        SetDragonItemNum();

        // Only die values 1 to 6 start an animation. Any other value updates the labels and
        // nothing moves.
        if (randomNum < 1 || randomNum > 6)
        {
            return;
        }

        // Blocks new clicks and Close until the dice effect calls StartPlay.
        isPlaying = true;

        // pos and resTime are captured so that StartPlay gets them after the dice animation
        // finishes.
        dragonEffect.ShowDragonEffect(randomNum, delegate () { StartPlay(pos, resTime); });
    }

    void StartPlay(int pos, int resTime)
    {
        DragonEffect.gameObject.SetActive(false);

        // The 1-based server position becomes the target slot, so pos 13 targets RewardsList[12].
        SelectIndex = pos - 1;

        // From the next frame, Update calls StartDragon each frame.
        dragonState = Pad_Dragon.DragonState.Start;

        LeftTimes = resTime;

        isPlaying = false;
    }

    /// <summary>
    /// 轮训
    /// </summary>
    public void Update()
    {
        if (dragonState != Pad_Dragon.DragonState.Over)
        {
            switch (dragonState)
            {
                case Pad_Dragon.DragonState.Start:
                    StartDragon();
                    break;
                case Pad_Dragon.DragonState.Pause:
                    break;
                case Pad_Dragon.DragonState.Stop:
                    // While stopped, the marker position is pinned to the target slot every frame.
                    NextItem = SelectIndex;
                    // The reward request queued by StartDragon is sent only once, because the
                    // action is cleared after it runs.
                    if (OnStopDragonAction != null)
                    {
                        OnStopDragonAction();
                        OnStopDragonAction = null;
                        // The roll is over: later board refreshes show at once.
                        isClickStarDragon = false;
                    }
                    break;
                // Advances the marker by a single step, then ends the run.
                case Pad_Dragon.DragonState.OnDragon:
                    StartDragon();
                    dragonState = Pad_Dragon.DragonState.Over;
                    break;
                case Pad_Dragon.DragonState.Over:
                    NextItem = -1;
                    SelectSprite.SetActive(false);
                    break;
                default:
                    break;
            }
        }

        // From 5.4 the label reads "5", then counts down. The panel hides at or below zero. The
        // reset to 5 is replaced by 5.4 the next time StartDragon starts the countdown.
        if (StartShowRewardPanel)
        {
            ShowRewardTime -= Time.deltaTime;

            LeftTimeShow.text = ((int)ShowRewardTime).ToString();

            if (ShowRewardTime <= 0)
            {
                DragonFinalRewardPanel.SetActive(false);
                ShowRewardTime = 5;
                StartShowRewardPanel = false;
            }
        }
    }

    void showEffect()
    {
        DownLoadRefitEffect(EffectType.RewardBox, base.transform, new Vector3(0, -100, -500), 250);
    }

    /// <summary>
    /// 龙头奖池数值
    /// </summary>
    public void SetRewardPoolText(int rewardPoolNum)
    {
        // Each digit becomes a markup token. 305 gives "[T1_3][T1_0][T1_5]", and a minus sign gets
        // its own token.
        char[] numChars = rewardPoolNum.ToString().ToCharArray();

        string numStr = string.Empty;

        for (int i = 0; i < numChars.Length; i++)
        {
            numStr += string.Format("[T1_{0}]", numChars[i]);
        }

        RewardPoolLabel.text = numStr;

        // The board label and the pool panel label always show the same string.
        RewardPoolTipsLabel.text = numStr;
    }

    /// <summary>
    /// 旋转龙头
    /// </summary>
    void StartDragon()
    {

        // A target outside the board's slots ends the run immediately, with no reward request.
        if (SelectIndex < 0 || SelectIndex >= RewardsList.Count)
        {
            dragonState = Pad_Dragon.DragonState.Over;
            return;
        }

        // MoveSpeed is in slots per second because it is multiplied by deltaTime. It is held at a
        // minimum of 1.
        if (MoveSpeed <= 1)
        {
            MoveSpeed = 1;
        }


        // The marker is ahead of a target behind it, for example at 34 with target 3. It snaps to
        // the target and the final reward plus its 5.4-second countdown start.
        if (NextItem > SelectIndex)
        {
            NextItem = SelectIndex;
           
            ShowDragonFinalReward();
            StartShowRewardPanel = true;
            ShowRewardTime = 5.4f;
        }

        if (NextItem < SelectIndex)
        {
            // At MoveSpeed 4 and 60 frames per second the marker gains about 0.067 per frame, so
            // 12 slots take about 3 seconds.
            NextItem = NextItem + MoveSpeed * Time.deltaTime;
        }

        // Arrival is judged on the truncated position, so 12.03 counts as slot 12. The reward
        // request is queued with the 1-based slot and sent by Update in state Stop, or by Close.
        if ((int)NextItem == SelectIndex)
        {
            dragonState = Pad_Dragon.DragonState.Stop;

            OnStopDragonAction = delegate() { CServicesXhmb.SendGetDragonReward(SelectIndex + 1); };

        }

        // Uses the same marker placement as OnGetDragonDataMsgReturn, with the moving position
        // truncated to a slot.
        if (NextItem < 1)
        {

            SelectSprite.SetActive(false);

            RewardsList[0].RewardIcon.transform.Find("bg").GetComponent<UISprite>().spriteName = string.Empty;

            RewardsList[0].RewardIcon.transform.Find("bg").GetChild(0).gameObject.SetActive(true);

        }
        else
        {
            RewardsList[0].RewardIcon.transform.Find("bg").GetComponent<UISprite>().spriteName = "起点常态";

            RewardsList[0].RewardIcon.transform.Find("bg").GetChild(0).gameObject.SetActive(false);

            SelectSprite.transform.parent = RewardsList[(int)NextItem].RewardIcon.transform;

            SelectSprite.transform.localPosition = Vector3.zero;

            SelectSprite.SetActive(true);
        }
    }

    /// <summary>
    /// 翻开奖池界面
    /// </summary>
    public void OnClickRewardPool()
    {
        GameManager.audioManager.PlayUIJMTY1();

        LastRewardName.text = string.Empty;

        // Every icon is hidden first, then one is shown per last-round name. rewardIcons needs at
        // least as many entries as there are names, or the indexer throws.
        for (int i = 0; i < rewardIcons.Count; i++)
        {
            rewardIcons[i].SetActive(false);
        }

        if (PadDataManager._dragonData.LastRewardNameList != null)
        {
            for (int i = 0; i < PadDataManager._dragonData.LastRewardNameList.Count; i++)
            {
                rewardIcons[i].SetActive(true);
                // Names are joined with a blank line between them and nothing after the last, so
                // ["A","B"] gives "A\n\nB".
                LastRewardName.text = LastRewardName.text + PadDataManager._dragonData.LastRewardNameList[i] + (i == PadDataManager._dragonData.LastRewardNameList.Count-1 ? string.Empty : "\n\n");
            }
        }

        LastRewardValue.text = string.Empty;

        if (PadDataManager._dragonData.LastRewardValueList != null)
        {
            for (int i = 0; i < PadDataManager._dragonData.LastRewardValueList.Count; i++)
            {
                // Values are joined the same way as names, so each value lines up with its name.
                LastRewardValue.text = LastRewardValue.text + PadDataManager._dragonData.LastRewardValueList[i] + (i == PadDataManager._dragonData.LastRewardValueList.Count-1 ? string.Empty : "\n\n");
            }
        }

        RewardPool.SetActive(true);
    }

    /// <summary>
    /// 停止后的动作
    /// </summary>
    Action OnStopDragonAction;

    /// <summary>
    /// 龙头最激动人心的时刻
    /// </summary>
    public void ShowDragonFinalReward()
    {
        // A queued big reward action takes priority and runs once. Otherwise the common reward
        // entry keyed "250" is shown, the deferred board refill is passed to the tip and cleared,
        // and the camera effect plays.
        if (PadDataManager._dragonData.DragonBigRewardAction != null)
        {
            PadDataManager._dragonData.DragonBigRewardAction();
            PadDataManager._dragonData.DragonBigRewardAction = null;
        }
        else
        {
            string[] rewards = LoadConfigManager.CommonRewardContainer.dict[250.ToString()].REWARD.Split(';');

            UIToolTipManager.Instance.ToolShowReward.ShowRewardTip(LoadConfigManager.CommonRewardContainer.dict[250.ToString()].REWARD, 5, PadDataManager._dragonData.DelayShowDataAction);

            PadDataManager._dragonData.DelayShowDataAction = null;

            CameraEffectManager.Instance.ShowlanseEffect();

        }

    }

    /// <summary>
    /// 显示特别大的奖励
    /// </summary>
    public void ShowDragonBigReward(int rewardNum)
    {
        // Starts the reward box effect before the number is written.
        DownLoadRefitEffect(EffectType.RewardBox, RewardBoxEffect, new Vector3(0, -100, -500), 250);

        // Digits become tokens the same way as the pool number, with a different prefix: 1200
        // gives "[T8_1][T8_2][T8_0][T8_0]".
        char[] numChars = rewardNum.ToString().ToCharArray();

        string numStr = string.Empty;

        for (int i = 0; i < numChars.Length; i++)
        {
            numStr += string.Format("[T8_{0}]", numChars[i]);
        }

        BigRewardNum.text = numStr;

    }

    /// <summary>
    /// 关闭大奖励显示框
    /// </summary>
    public void DragonFinalRewardPanelClose()
    {
        DragonFinalRewardPanel.SetActive(false);

    }

    /// <summary>
    /// 下载修饰特效
    /// </summary>
    public void DownLoadRefitEffect(EffectType effectType, Transform transform, Vector3 pos, int scale = 100)
    {

        // The load runs as a coroutine on this component across several frames. It receives
        // RewardBoxEffect as the parent.
        StartCoroutine(_DownLoadRefitEffect(effectType, RewardBoxEffect, pos, scale));
    }

    /// <summary>
    /// 主动加载特效
    /// </summary>
    IEnumerator _DownLoadRefitEffect(EffectType effectType, Transform transform, Vector3 pos, int scale = 100)
    {

        // The effect type picks the asset name. Any other type leaves it null, and nothing is
        // loaded.
        string effectName = null;
        if (effectType == EffectType.RewardBox)
            effectName = "baoxiang03_open";
        else if (effectType == EffectType.RewardFinal)
            effectName = "pingmushengji_lanse";

        if (effectName != null)
        {

            AssetBundles.ABLoadInfo loadInfo = GameManager.assetBundleNew.CreatParticleAB(effectName);
            while (!loadInfo.IsDone) yield return null;
            if (loadInfo.objInst != null)
            {

                if (effectType == EffectType.RewardBox)
                {
                    // The box is parented, offset by pos, turned 180 degrees about Y, scaled by
                    // scale and put on layer 23.
                    RewardBox = loadInfo.objInst as GameObject;
                    RewardBox.transform.SetParent(transform);
                    RewardBox.transform.localPosition = pos;
                    RewardBox.transform.localRotation = Quaternion.Euler(0, 180, 0);
                    RewardBox.transform.localScale = Vector3.one * scale;
                    NGUITools.SetLayer(RewardBox, 23);

                    RewardBoxRoot.SetActive(true);
                    RewardBoxEffect.GetComponent<TweenScale>().enabled = true;
                    RewardBoxEffect.GetComponent<TweenScale>().PlayForward();

                    #region 宝箱效果
                    // EffectControl is switched off while its delayTime is set, then switched back
                    // on.
                    RewardBox.transform.GetComponent<EffectControl>().enabled = false;
                    RewardBox.transform.GetComponent<EffectControl>().delayTime = 5;
                    RewardBox.transform.GetComponent<EffectControl>().enabled = true;

                    RewardBox.transform.GetChild(1).GetComponentInChildren<Delay>().delayTime = 0.5f;
                    RewardBox.transform.GetChild(1).GetComponentInChildren<Delay>().enabled = true;
                    RewardBoxAnim = RewardBox.transform.GetChild(0).GetComponent<Animator>();

                    // Four timer callbacks order the sequence: animator action 1 at 500, action 2
                    // at 2000, tween back and destroy child 1 at 3000, hide the root at 3500. Each
                    // callback checks RewardBox, and Unity's null check also catches a destroyed
                    // box.
                    APP.Instance.timer.doOnce(500, delegate ()
                    {
                        if (RewardBox != null)
                        {
                            RewardBoxAnim.SetInteger("action", 1);
                        }
                    });
                    APP.Instance.timer.doOnce(2000, delegate ()
                    {
                        if (RewardBox != null)
                        {
                            RewardBoxAnim.SetInteger("action", 2);
                        }
                    });
                    APP.Instance.timer.doOnce(3000, delegate ()
                    {
                        if (RewardBox != null)
                        {
                            RewardBoxEffect.GetComponent<TweenScale>().PlayReverse();
                            GameObject.DestroyObject(RewardBox.transform.GetChild(1).gameObject);
                        }
                    });
                    APP.Instance.timer.doOnce(3500, delegate ()
                    {
                        if (RewardBox != null)
                        {
                            RewardBoxRoot.SetActive(false);
                        }
                    });
                    #endregion

                    RewardBox.SetActive(true);
                }
                else if (effectType == EffectType.RewardFinal)
                {

                    // The final effect's first child is reset to zero position and identity
                    // rotation before the whole effect is placed.
                    RewardFinal = loadInfo.objInst as GameObject;
                    RewardFinal.transform.SetParent(transform);
                    RewardFinal.transform.GetChild(0).localPosition = Vector3.zero;
                    RewardFinal.transform.GetChild(0).localRotation = Quaternion.identity;
                    RewardFinal.transform.localPosition = pos;
                    RewardFinal.transform.localScale = Vector3.one * scale;
                    NGUITools.SetLayer(RewardFinal, 23);
                    RewardFinal.SetActive(true);
                }


                #region 这行代码一定要有, 可以保证特效被正常释放
                AssetBundles.AssetBundleManager.AddToMapRelDyUnloadAbInfos(loadInfo);
                #endregion
            }

        }
    }

    /// <summary>
    /// 细节关闭
    /// </summary>
    void DetailsClose()
    {
        // Clicking the pool panel's background hides the panel.
        UIEventListener.Get(RewardPoolbg).onClick = delegate (GameObject o) { RewardPool.SetActive(false); };
    }

    /// <summary>
    /// 关闭页面
    /// </summary>
    public void Close()
    {
        // A pending reward request is sent first, even when the close is then refused.
        if (OnStopDragonAction != null)
        {
            OnStopDragonAction();
            OnStopDragonAction = null;
        }

        // Closing is refused while the dice effect plays or the marker walks. Stop and Over allow
        // it.
        if (isPlaying || dragonState == DragonState.Start)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("dragon", "rewardtips"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            return;
        }

        ShowPad(false);
    }

    protected override void OnDisable()
    {
        base.OnDisable();
		
		LuaHelper.UnloadObject("dragonbg");

        // Disabling destroys the pad, so it is never reused. OnDestroy then clears GUIManager's
        // reference to it.
        GameObject.Destroy(gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Clears the manager's reference so that it does not point at a destroyed pad.
        GUIManager._Pad_Dragon = null;
    }

    /// <summary>
    /// Update's switch handles each value. Over is the idle state, and Start and OnDragon move the
    /// marker.
    /// </summary>
    public enum DragonState
    {
        Over = 0,
        Pause = 1,
        Stop = 2,
        Start = 3,
        OnDragon = 4,
    }

    /// <summary>
    /// 特效类型
    /// </summary>
    public enum EffectType
    {
        RewardFinal,
        RewardBox

    }
}
