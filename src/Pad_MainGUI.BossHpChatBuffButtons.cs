/*
 * Drives part of the main HUD: a layered boss health bar with trailing shadow animation, the chat
 * preview rows and channel filter, the buff strip with expiry tracking, and buttons that slide
 * panels or open other pads. Boss HP goes from SetBossHpData (layer count) through ShowBossHp or
 * UpdateBossHp into hpLogic, whose fill and shadow state UpDateHpShadow then animates. Buff end
 * times collect in BuffTimeDic via UpdateBuffCount. UpdateBuffTime drops expired ones and calls
 * back into UpdateBuffCount, which rebuilds the strip through UpdateBuff when the window is open.
 * Most pad openers lazily load a prefab into a GUIManager slot before showing it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Nordarix;

public partial class Pad_MainGUI : PadBase
{
    /// <summary>
    /// Switches the panel tab: true selects the team toggle, false the task toggle.
    /// </summary>
    public void JoinTeam(bool join)
    {
        if (join)
        {
            teamtog.Set(true);
        }
        else
        {
            tasktog.Set(true);
        }
    }

    #region Event
    /// <summary>
    /// Sets the distance gate that ShowBossHp reads: the bar is allowed only while a current boss
    /// is within 6 units of the player. Out of range or with no boss, the gate closes and the panel
    /// is hidden at once. Coming into range only opens the gate, and the panel appears on the next
    /// ShowBossHp call with isShow true.
    /// </summary>
    public void UpDateBossHp()
    {
        if (Health.CurrentBoss != null)
        {
            if (Vector3.Distance(Health.CurrentBoss.CacheTrans.position, PlayController.Instance.CacheTrans.position) < 6)
            {
                isShowBossHp = true;
            }
            else
            {
                isShowBossHp = false;
                ShowBossHp(string.Empty, false, 0, 0);
            }
        }
        else
        {
            isShowBossHp = false;
            ShowBossHp(string.Empty, false, 0, 0);
        }
    }

    /// <summary>
    /// Stores the layer count and boss id and writes the name-and-level label. hpLogic divides the
    /// maximum by _hpNumber, so this must run first, with a positive count no larger than the
    /// maximum hp.
    /// </summary>
    public void SetBossHpData(string guid, string name, string headName, int hp, int hpMax, int lvl, int hpNumber)
    {
        _hpNumber = hpNumber;
        mguid = guid;
        BossName.text = name + "  " + lvl + SystemManager.database.GetLanguagePark("roleinfo", "level");
    }

    /// <summary>
    /// Shows the panel only when the caller asks and the distance gate is open. The bar is filled
    /// only at the moment the panel turns on. While it stays visible, further hp changes must come
    /// through UpdateBossHp.
    /// </summary>
    public void ShowBossHp(string guid, bool isShow, int hp, int hpMax)
    {
        if (isShow && isShowBossHp)
        {
            if (!BossHpContent.activeSelf)
            {
                BossHpContent.SetActive(true);
                UpdateBossHp(hp, hpMax);
            }
        }
        else
        {
            if (BossHpContent.activeSelf)
            {
                BossHpContent.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Splits the maximum into _hpNumber equal blocks and draws hp as a count of full blocks plus a
    /// partial fill. Example: maxhp 1000 and _hpNumber 5 give blockValue 200. Then hp 650 gives
    /// HpCount 3 and remainder 50, so the bar fills to 0.25.
    /// </summary>
    private void hpLogic(int maxhp, int hp)
    {
        int blockValue = maxhp/_hpNumber;

        if (hp <= 0)
        {
            hp = 0;
        }

        int HpCount = hp/blockValue;
        int hpVaule = hp%blockValue;

        // Keeps the sprite of the layer shown before this update, so the fading copy in
        // BossHpShadow2 can keep the old colour after a block boundary is crossed.
        _tempHpColor = BossHpSpite.spriteName;

        // The two sprite names alternate by HpCount modulo 3, so the bar and the layer drawn
        // beneath it differ. With 650 of 1000 above, HpCount 3 lands here. At HpCount 0, the final
        // block, the last branch leaves nothing beneath.
        if (HpCount % 3 == 0 && HpCount > 0)
        {
            BossHpSpite.spriteName = "进度条绿";
            BossHpSpiteNext.spriteName = "进度条红";
        }
        else if (HpCount % 3 == 2)
        {
            BossHpSpite.spriteName = "进度条红";
            BossHpSpiteNext.spriteName = "进度条绿";
        }
        else if (HpCount % 3 == 1)
        {
            BossHpSpite.spriteName = "进度条绿";
            BossHpSpiteNext.spriteName = "进度条红";
        }
        else
        {
            BossHpSpite.spriteName = "进度条红";
            BossHpSpiteNext.spriteName = string.Empty;
        }


        // Full health shows the whole top layer and the full count. With 1000 of 1000 and 5
        // layers, the remainder is 0, yet the fill is set to 1 and the label reads X5.
        if (hp == maxhp)
        {
            BossHpSpite.fillAmount = 1f;
            hpNum.text = "X" + _hpNumber;
        }
        else
        {
            // Shadow state changes only when the remainder within the block changes.
            if (_tempHp != hpVaule)
            {
                _tempHp = hpVaule;

                // A new block count means a boundary was crossed. BossHpShadow2 takes the old
                // layer's sprite and fill and drains away, while BossHpShadow resets to full and
                // trails down to the new fill. Example: 650 dropping to 550 in 200-point blocks
                // gives HpCount 2 and remainder 150, so the pending shadow length is 1 - 0.75 =
                // 0.25.
                if (_tempCnt != HpCount)
                {
                    _isNextHp = true;
                    _tempCnt = HpCount;
                    _showShadowLength = 1f - ((float) hpVaule/(float) blockValue);
                    BossHpShadow.fillAmount = 1f;
                    BossHpShadow2.spriteName = _tempHpColor;
                    BossHpShadow2.fillAmount = BossHpSpite.fillAmount;
                    // Saved as the drain rate, so UpDateHpShadow empties the old layer copy in
                    // about half a second whatever fill it started from.
                    _showShadowSpeed2 = BossHpSpite.fillAmount;

                    // Restarts the label tween each time the block count changes, before writing
                    // the new count.
                    hpNumTween.ResetToBeginning();
                    hpNumTween.PlayForward();
                    hpNum.text = "X" + HpCount;
                }
                else
                {
                    // Same block: the bar's fill still holds the previous fraction here, so the
                    // old fill minus the new fraction adds the amount just lost. Example: 0.25
                    // falling to 0.15 adds 0.1 to the pending shadow.
                    _showShadowLength += BossHpSpite.fillAmount - (float) hpVaule/(float) blockValue;
                }

                // A heal makes the added amount negative, so the trailing shadow starts only while
                // some loss is pending.
                if(_showShadowLength>0) _isShowShadow = true;

                // The drain rate equals the pending length, so the trailing shadow takes about one
                // second to catch up however large the loss.
                _showShadowSpeed = _showShadowLength;
            }

            // Set last, because the shadow math above must read the previous fill.
            BossHpSpite.fillAmount = (float) hpVaule/(float) blockValue;
        }
    }

    public void UpdateBossHp(int hp, int hpMax)
    {
        hpLogic(hpMax, hp);
    }

    /// <summary>
    /// Advances both shadows by frame time when called every frame. The old-layer copy drains
    /// first; because of the else, the trailing shadow waits until that copy is empty.
    /// </summary>
    public void UpDateHpShadow()
    {
        if (_isNextHp)
        {
            BossHpShadow2.fillAmount -= _showShadowSpeed2*2*Time.deltaTime;

            if (BossHpShadow2.fillAmount <= 0)
            {
                BossHpShadow2.fillAmount = 0f;
                _isNextHp = false;
            }
        }
        else if (_isShowShadow)
        {
            // Length and shadow fill fall by the same step. When the length runs out, the shadow
            // snaps to the bar's current fill so leftover rounding does not show.
            _showShadowLength -= _showShadowSpeed*Time.deltaTime;
            BossHpShadow.fillAmount -= _showShadowSpeed*Time.deltaTime;

            if (_showShadowLength <= 0)
            {
                _showShadowLength = 0f;
                BossHpShadow.fillAmount = BossHpSpite.fillAmount;
                _isShowShadow = false;
            }
        }
    }

    #endregion

    /// <summary>
    /// Keeps the last ten visible chat tips and mirrors them into two pools of row widgets, one
    /// under the small table and one under the large. The pools are built on the first call; after
    /// that, each call only reassigns and shows or hides rows.
    /// </summary>
    public void ShowTalkMsg(MainChatTip tip)
    {
        talkList.SetActive(true);
        talkListBig.SetActive(true);
        if (_initChat.Count == 0)
        {
            // Ten rows per pool matches the ten-tip cap below. Each row is parented, reset to zero
            // position and unit scale, moved with its children to layer 23, and hidden until used.
            for (int i = 0; i < 10; i++)
            {
                template_main_chat engmain = Instantiate(template_chat);
                engmain.transform.parent = _talkTable.transform;

                engmain.transform.localPosition = Vector3.zero;
                engmain.transform.localScale = Vector3.one;
                NGUITools.SetLayer(engmain.gameObject, 23);
                NGUITools.SetChildLayer(engmain.transform, 23);
                NGUITools.SetActive(engmain.gameObject, false);

                template_main_chat engmainBig = Instantiate(template_chat);
                engmainBig.transform.parent = _talkTableBig.transform;

                engmainBig.transform.localPosition = Vector3.zero;
                engmainBig.transform.localScale = Vector3.one;
                NGUITools.SetLayer(engmainBig.gameObject, 23);
                NGUITools.SetChildLayer(engmainBig.transform, 23);
                NGUITools.SetActive(engmainBig.gameObject, false);

                _initChat.Add(engmain);
                _initChatBig.Add(engmainBig);
            }
        }
        if (_chatTipList == null)
            _chatTipList = new List<MainChatTip>();

        // Tips from filtered channels are dropped, but the rows below are still refreshed.
        if (CheckVisible(tip.ChatType))
        {
            _chatTipList.Add(tip);
        }

        // Removing the oldest tip once the count passes ten keeps at most ten entries, one per
        // pooled row.
        if (_chatTipList.Count > 10)
        {
            _chatTipList.RemoveAt(0);
        }

        // Tips fill each pool from the end: tip i goes to row Count - i - 1. With three tips, tips
        // 0, 1 and 2 land in rows 9, 8 and 7, and rows 0 to 6 are hidden.
        for (int i = 0; i < _initChat.Count; i++)
        {
            if (i < _chatTipList.Count)
            {
                _initChat[_initChat.Count - i - 1].gameObject.SetActive(true);
                _initChat[_initChat.Count - i - 1].UpdateMsg(_chatTipList[i]);
                _initChatBig[_initChatBig.Count - i - 1].gameObject.SetActive(true);
                _initChatBig[_initChatBig.Count - i - 1].UpdateMsg(_chatTipList[i]);
            }
            else
            {
                _initChat[_initChat.Count - i - 1].gameObject.SetActive(false);
                _initChatBig[_initChatBig.Count - i - 1].gameObject.SetActive(false);
            }
        }
        // Both tables lay out their rows again now that row visibility may have changed.
        _talkTable.repositionNow = true;
        _talkTableBig.repositionNow = true;
    }

    /// <summary>
    /// Maps chat types 0 to 7 to their channel keys in ChannelState. With no channel settings
    /// stored, every type is shown. Any type outside 0 to 7 is hidden.
    /// </summary>
    bool CheckVisible(int type)
    {
        if (ChannelState.Count <= 0)
        {
            return true;
        }
        switch (type)
        {
                case 0:
                return ChannelState["系统"];

                case 1:
                return ChannelState["世界"];

                case 2:
                return ChannelState["势力"];

                case 3:
                return ChannelState["帮会"];

                case 4:
                return ChannelState["队伍"];

                case 5:
                return ChannelState["战斗"];

                case 6:
                return ChannelState["喇叭"];

                case 7:
                return ChannelState["当前"];

            default:
                return false;
        }
    }

    //点击放大聊天窗口
    public void OnClickZoomIn()
    {
        // Swaps the chat window states and moves the bottom tip list to the position paired with
        // the larger window; OnClickZoomOut restores the other position.
        chatin.SetActive(true);
        chatout.SetActive(false);
        BottomTipList.transform.localPosition = new Vector3(-126, -128, 0);
    }

    //点击缩小聊天窗口
    public void OnClickZoomOut()
    {
        chatin.SetActive(false);
        chatout.SetActive(true);
        BottomTipList.transform.localPosition = new Vector3(-126, -182, 0);
    }

    //点击聊天设置
    public void OnClickSetChat()
    {
        ChatSet.SetActive(true);
    }

    //点击聊天设置（closebtn）
    public void OnClickCloseChatSet()
    {
        // Closes the settings panel and sets the eight channel toggles back from ChannelState.
        // Toggle order differs from CheckVisible's type order: toggle 0 reads the key of chat type
        // 1, and toggle 4 the key of type 0.
        ChatSet.SetActive(false);
        ChatChannel[0].Set(ChannelState["世界"]);
        ChatChannel[1].Set(ChannelState["帮会"]);
        ChatChannel[2].Set(ChannelState["队伍"]);
        ChatChannel[3].Set(ChannelState["当前"]);
        ChatChannel[4].Set(ChannelState["系统"]);
        ChatChannel[5].Set(ChannelState["势力"]);
        ChatChannel[6].Set(ChannelState["喇叭"]);
        ChatChannel[7].Set(ChannelState["战斗"]);
    }


    //Buff栏目相关
    public BuffBeiDongSkill BeiDongSkillBuff
    {
        get { return _beiDongSkillBuff; }

    }
    public List<BuffItem> BuffItemList
    {
        // Created on first read, so callers can add to it without a null check; BuffSkillList
        // below works the same way.
        get
        {
            if (_buffItemList == null) _buffItemList = new List<BuffItem>();
            return _buffItemList;
        }

    }
    public List<BuffSkill> BuffSkillList
    {
        get
        {
            if (_buffSkillList == null) _buffSkillList = new List<BuffSkill>();
            return _buffSkillList;
        }

    }

    public void UpdateBuffCount()
    {
        // The count label adds one for VIP while the VIP end time, in server milliseconds, is
        // still ahead. Example: 3 items and 2 skills show X6 with VIP and X5 without.
        buffCount.text = string.Format("X{0}",PlayerManager.characterInfo.vipEndTime > APP.Instance.timer.GetServerMilliseconds() ? BuffItemList.Count + BuffSkillList.Count + 1: BuffItemList.Count + BuffSkillList.Count);

        // BuffTimeDic maps a buff id to its end time in server milliseconds; the VIP entry uses
        // the VIP type value as its key. Only VIP and item end times are written here, and
        // UpdateBuffTime later removes them as they expire.
        lock (BuffTimeDic)
        {
            //VIP
            if (PlayerManager.characterInfo.vipEndTime > APP.Instance.timer.GetServerMilliseconds())
            {
                BuffTimeDic[(int)BuffState.TYPE.VIP] = PlayerManager.characterInfo.vipEndTime;
            }

            foreach (BuffItem item in BuffItemList)
            {
                BuffTimeDic[item.BuffId] = item.EndTime;
            }
        }
        // The strip is rebuilt only while the buff window is visible.
        if (buffWindow.activeSelf)
        {
            UpdateBuff();
        }

        // The flag makes the high-quality check run once, on the first buff count update.
        if (!PlayerManager.bagPacks.HaveLoadItemBuffer)
        {
            PlayerManager.bagPacks.HaveLoadItemBuffer = true;
            PlayerManager.bagPacks.CheckHighQuialty();
        }
    }

    /// <summary>
    /// Fills the buff slot widgets: the VIP and passive-skill slots by their type index, then items
    /// followed by skills from slot 2 on, hiding unused slots. Returns early when no slots exist.
    /// </summary>
    public void UpdateBuff()
    {
        int addBuff = 0;
        if (buffs.Count == 0)
        {
            return;
        }

        //VIP
        if (PlayerManager.characterInfo.vipEndTime > APP.Instance.timer.GetServerMilliseconds())
        {
            // The VIP entry object is reused across calls and refreshed with the current end time
            // each time.
            if (_vipBuff == null)
            {
                _vipBuff = new BuffState();
            }
            _vipBuff.BuffIcon = "buff_vip";
            _vipBuff.Desc = SystemManager.database.GetLanguagePark("ui_text", "mdlg_vip_1");
            _vipBuff.EndTime = PlayerManager.characterInfo.vipEndTime;

            buffs[(int)BuffState.TYPE.VIP].gameObject.SetActive(true);
            buffs[(int)BuffState.TYPE.VIP].UpdateBuff(_vipBuff);
        }
        else
        {
            buffs[(int)BuffState.TYPE.VIP].gameObject.SetActive(false);
        }


        //被动技能
        if (PadDataManager._skillData.NowActiveStatusSkill != 0)
        {
            buffs[(int)BuffState.TYPE.PASSIVITY_SKILL].gameObject.SetActive(true);
            buffs[(int)BuffState.TYPE.PASSIVITY_SKILL].UpdateBuff(_beiDongSkillBuff);
        }
        else
        {
            buffs[(int)BuffState.TYPE.PASSIVITY_SKILL].gameObject.SetActive(false);
        }

        // Example with 3 items, 2 skills and 10 slots: slots 2 to 4 show items 0 to 2, and addBuff
        // reaches 3. Slots 5 and 6 then show skills 0 and 1 through i - 2 - addBuff, and slots 7
        // to 9 are hidden. Buffs beyond the slot count are not shown.
        for (int i = 2; i < buffs.Count; i++)
        {
            template_main_buff buff = buffs[i];
            if (i < BuffItemList.Count + BuffSkillList.Count + 2)
            {
                buff.gameObject.SetActive(true);
                if (i < BuffItemList.Count + 2)
                {
                    buff.UpdateBuff(BuffItemList[i - 2]);
                    addBuff++;
                }
                else
                {
                    buff.UpdateBuff(BuffSkillList[i - 2 - addBuff]);
                }
            }
            else
            {
                buff.gameObject.SetActive(false);
            }
        }
        // The grid lays out the slots again after their visibility changed.
        buffParent.gameObject.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// Counts the notice-horn timer down with unscaled time, so slowing or pausing the game does
    /// not stretch it, and hides the horn once the timer is used up. Does nothing while the chat
    /// room panel does not exist.
    /// </summary>
    void UpdateChatNoticeHorn()
    {
        if (GUIManager.chattingroomPanel != null)
        {
            if (GUIManager.chattingroomPanel.NoticeLeftTime > 0.0f)
            {
                GUIManager.chattingroomPanel.NoticeLeftTime -= Time.unscaledDeltaTime;
            }
            else
            {
                 GUIManager.chattingroomPanel.NoticeHorn.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Scans BuffTimeDic for end times already past. Each expired non-VIP key is removed from the
    /// item list, or if absent there, from the skill list, at its first match. Only the last
    /// expired key seen is removed from the dictionary per call, so other expired keys leave it on
    /// later calls. Each removal triggers UpdateBuffCount to redraw the count and strip.
    /// </summary>
    void UpdateBuffTime()
    {
        if (BuffTimeDic != null && BuffTimeDic.Count > 0)
        {
            // Stays -1 when nothing has expired.
            int key = -1;
            var enumerate = BuffTimeDic.GetEnumerator();
            while (enumerate.MoveNext())
            {
                if (APP.Instance.timer.GetServerMilliseconds() > enumerate.Current.Value)
                {
                    key = enumerate.Current.Key;
                    if (enumerate.Current.Key != (int)BuffState.TYPE.VIP)
                    {
                        bool flag = false;
                        for (int i = 0; i < BuffItemList.Count; i++)
                        {
                            if (enumerate.Current.Key == BuffItemList[i].BuffId)
                            {
                                BuffItemList.RemoveAt(i);
                                flag = true;
                                break;
                            }
                        }
                        if (!flag)
                        {
                            for (int i = 0; i < BuffSkillList.Count; i++)
                            {
                                if (enumerate.Current.Key == BuffSkillList[i].BuffId)
                                {
                                    BuffSkillList.RemoveAt(i);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // The dictionary is changed only after the loop has finished with its enumerator.
            if (BuffTimeDic.ContainsKey(key))
            {
                BuffTimeDic.Remove(key);
                UpdateBuffCount();
            }
        }
    }

    /// <summary>
    /// Flips the world manager's window flag on each click.
    /// </summary>
    public void OnClickGmButton()
    {
        if (WorldManager.Instance._isShowWindows)
        {
            WorldManager.Instance._isShowWindows = false;
        }
        else
        {
            WorldManager.Instance._isShowWindows = true;
        }
    }


    #region 弹出面板
    //Idle状态下右侧活动列表的伸缩
    public void TaskMoveIn()
    {
        // Slides the task list over half a second to the position paired with the in state and
        // swaps which arrow button shows; TaskMoveOut slides it back and lays out the grid again.
        TweenPosition.Begin(taskContent, 0.5f, new Vector3(-500, 40, 0));
        outBtn.SetActive(true);
        inBtn.SetActive(false);
    }

    public void TaskMoveOut()
    {
        TweenPosition.Begin(taskContent, 0.5f, new Vector3(34, 40, 0));
        outBtn.SetActive(false);
        inBtn.SetActive(true);
        banggrid.Reposition();
    }

    /// <summary>
    /// Moves the skill buttons aside by a fixed offset instead of deactivating them; ShowSkill
    /// detects this state by checking whether their position is zero.
    /// </summary>
    public void HideSkillBtn()
    {
        GameManager.audioManager.PlayUIJMTY1();
        APPGrid.enabled = true;
        SkillBtns.localPosition = new Vector3(500, 0, 0);
        ActiveBtn.SetActive(true);
        ArrowBtnShow.SetActive(true);
        ArrowBtnHide.SetActive(false);
        isShowSkillBtn = false;
        if (isShowAdTips)
        {
            AdBg.SetActive(false);
        }
    }

    public void ShowSkillBtn()
    {
        GameManager.audioManager.PlayUIJMTY1();
        SkillBtns.localPosition = Vector3.zero;
        ActiveBtn.SetActive(false);
        ArrowBtnShow.SetActive(false);
        ArrowBtnHide.SetActive(true);
        isShowSkillBtn = true;
        // The ad background returns only outside a level.
        if (isShowAdTips && !GameDataManager.levelData.InLevel)
        {
            AdBg.SetActive(true);
        }
    }

    /// <summary>
    /// Brings the skill buttons back only if they are offset, and stops the loading object if it is
    /// showing.
    /// </summary>
    public void ShowSkill()
    {
        if (SkillBtns.localPosition != Vector3.zero)
        {
            ShowSkillBtn();
        }
        if (LoadObj.activeSelf)
        {
            StopLoadObj();
        }
    }


    #region 主按钮
    //坐骑界面
    public void ShowPad_WingRaising()
    {
        // Each opener below works the same way unless noted. It loads its prefab into a GUIManager
        // slot on first use and keeps the instance for later clicks. If loading fails, it logs and
        // stops; otherwise it shows the pad.
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager._Pad_Wingraising == null)
        {
            GUIManager._Pad_Wingraising = LoadPrefeb<Pad_WingRaising>("Pad_WingRaising");
            if (GUIManager._Pad_Wingraising == null)
            {
                Debug.LogError("Can not Load 'Pad_WingRaising' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        GUIManager._Pad_Wingraising.ShowPad(true);
    }


    //组队界面
    public void ShowPad_Team()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager._Pad_Team == null)
        {
            GUIManager._Pad_Team = LoadPrefeb<Pad_Team>("Pad_Team");
            if (GUIManager._Pad_Team == null)
            {
                Debug.LogError("Can not Load 'Pad_Team' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        GUIManager._Pad_Team.ShowPad(true);
    }

    public void ShowPad_RoleInfo()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager._Pad_RoleInfo == null)
        {
            GUIManager._Pad_RoleInfo = LoadPrefeb<Pad_RoleInfo>("Pad_RoleInfo");
            if (GUIManager._Pad_RoleInfo == null)
            {
                Debug.LogError("Can not Load 'Pad_RoleInfo' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        GUIManager._Pad_RoleInfo.ShowPad(true);
    }

    //打开包裹界面
    public void ShowPad_Bad()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // This opener and the next skip the load step and use the pad already held in GUIManager.
        GUIManager._Pad_Bag.ShowPad(true);
    }

    //打开挖矿界面
    public void ShowPad_StarRuins()
    {
        GUIManager.PadStarRuins.ShowPad(true);
    }

    //打开星云秘宝界面
    public void ShowPad_StarTreasure()
    {
        if (GUIManager.PadStarTreasure == null)
        {
            GUIManager.PadStarTreasure = LoadPrefeb<Pad_StarTreasure>("Pad_StarTreasure");
            if (GUIManager.PadStarTreasure == null)
            {
                Debug.LogError("Can not Load 'PadStarTreasure' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        GUIManager.PadStarTreasure.ShowPad(true);
    }

    //礼包界面
    public void showPad_Giftbag()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager.PadWelFare == null)
        {
            GUIManager.PadWelFare = LoadPrefeb<Pad_WelFare>("Pad_WelFare");
            if (GUIManager.PadWelFare == null)
            {
                Debug.LogError("Can not Load 'Pad_WelFare' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        GUIManager.PadWelFare.ShowPad(true);

    }

    //BOSS界面
    public void showPad_Boss(System.Action action = null)
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager.Pad_Boss == null)
        {
            GUIManager.Pad_Boss = LoadPrefeb<Pad_Boss>("Pad_Boss");
            if (GUIManager.Pad_Boss == null)
            {
                Debug.LogError("Can not Load 'Pad_Boss' from UIPrefabs in Resources !!!!");
                return;
            }
        }

        // The pad is shown only after its textures finish loading, and the optional action runs
        // right after showing.
        GUIManager.Pad_Boss.LoadAllTexture(() =>
        {
            GUIManager.Pad_Boss.ShowPad(true);
            if (action != null)
            {
                 action();
            }
        });
    }

    //7日界面
    public void showPad_SevenDayTarget()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager.Pad_SevenDayTarget == null)
        {
            GUIManager.Pad_SevenDayTarget = LoadPrefeb<Pad_SevenDayTarget>("Pad_SevenDayTarget");
            if (GUIManager.Pad_SevenDayTarget == null)
            {
                Debug.LogError("Can not Load 'Pad_SevenDayTarget' from UIPrefabs in Resources !!!!");
                return;
            }
        }

        // This opener does not call ShowPad itself; it requests two textures and hands each one
        // its callback.
        LuaHelper.LoadTexture("SevenDayBG", canReturnTexInvokeDo);
        LuaHelper.LoadTexture("SevenDayPic", canReturnTextureDo);
    }

    //返利大厅界面
    public void showPad_RebateHall()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager.Pad_RebateHall == null)
        {
            GUIManager.Pad_RebateHall = LoadPrefeb<Pad_RebateHall>("Pad_RebateHall");
            if (GUIManager.Pad_RebateHall == null)
            {
                Debug.LogError("Can not Load 'Pad_RebateHall' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        // Shows nothing directly; the textures load first and control then passes to
        // doShowPadRebateHall.
        GUIManager.Pad_RebateHall.LoadAllTexture(doShowPadRebateHall);

    }

    //特惠礼包
    public void showPad_SpecialPackage()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager.Pad_SpecialPackage == null)
        {
            GUIManager.Pad_SpecialPackage = LoadPrefeb<Pad_SpecialPackage>("Pad_SpecialPackage");
            if (GUIManager.Pad_SpecialPackage == null)
            {
                Debug.LogError("Can not Load 'Pad_SpecialPackage' from UIPrefabs in Resources !!!!");
                return;

            }
        }

        // As above, control passes to doShowPadSpecialPackage once the textures have loaded.
        GUIManager.Pad_SpecialPackage.LoadAllTexture(doShowPadSpecialPackage);
    }
    
    //第一充值界面
    public void showPad_FirstCharge()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager.Pad_FirstCharge == null)
        {
            GUIManager.Pad_FirstCharge = LoadPrefeb<Pad_FirstCharge>("Pad_FirstCharge");
            if (GUIManager.Pad_FirstCharge == null)
            {
                Debug.LogError("Can not Load 'Pad_FirstCharge' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        // Like the seven-day opener, this requests two textures and leaves what follows to their
        // callbacks.
        LuaHelper.LoadTexture("FirstChargeBg", resetTextBg);
        LuaHelper.LoadTexture("FirstChargePic", resetTexPad);
    }


    //商店界面
    public void showOnlineShop()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager.PadShop == null)
        {
            GUIManager.PadShop = LoadPrefeb<OnlineShop>("Pad_OnlineShop");
            if (GUIManager.PadShop == null)
            {
                Debug.LogError("Can not Load 'Pad_BuildEquip' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        GUIManager.PadShop.ShowPad(true);
    }

    //打造界面
    public void ShowPad_BuildEquip()
    {
        //为了解决页面切换图集重载效率低的问题，会带来一定的卡顿
        LoadAppEffect.SetActive(true);
        if (GUIManager._Pad_BuildEquip == null)
        {
            GUIManager._Pad_BuildEquip = LoadPrefeb<Pad_BuildEquip>("Pad_BuildEquip");
            if (GUIManager._Pad_BuildEquip == null)
            {
                Debug.LogError("Can not Load 'Pad_BuildEquip' from UIPrefabs in Resources !!!!");
                return;
            }
        }

        // The loading effect turned on above stays active while this requests the background
        // texture and passes showBuildEquipPad as the callback.
        LuaHelper.LoadTexture("MainBg", showBuildEquipPad);
    }

    public void ShowPad_Skill()
    {
        //为了解决页面切换图集重载效率低的问题，会带来一定的卡顿
        LoadAppEffect.SetActive(true);
        if (GUIManager._Pad_Skill == null)
        {
            GUIManager._Pad_Skill = LoadPrefeb<Pad_Skill>("Pad_Skill");
            if (GUIManager._Pad_Skill == null)
            {
                Debug.LogError("Can not Load 'Pad_Skill' from UIPrefabs in Resources !!!!");
                return;
            }
        }

        // Same sequence as the equipment opener, with showSkillPad as the callback.
        LuaHelper.LoadTexture("MainBg", showSkillPad);
    }

    public void ShowPad_Stronger()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager._Pad_Stronger == null)
        {
            GUIManager._Pad_Stronger = LoadPrefeb<Pad_Stronger>("Pad_Stronger");
            if (GUIManager._Pad_Stronger == null)
            {
                Debug.LogError("Can not Load 'Pad_Stronger' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        GUIManager._Pad_Stronger.ShowPad(true);
    }
    #endregion
    #endregion
}
