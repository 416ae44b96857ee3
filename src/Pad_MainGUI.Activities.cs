/*
 * Drives several activity widgets on the main game screen, most of them in a request/response loop
 * with the server. The armor-assembly entry button is animated by chained tweens and Invoke calls,
 * each timed to 0.5 s. The guild quiz runs as a cycle: initQuestion sends a request, ResQuestion
 * shows the question, OnCkikQuestionItem sends the choice, and ResAnswer marks the correct answer
 * and asks for the next question until 10 have been answered. Other parts handle the dice roll,
 * the mission-complete effect, the world boss damage ranking and reward preview, the auction,
 * leaving the boss map and the download indicator. Small static callbacks at the end assign loaded
 * textures to other pads and then open them.
 */
using System;
using System.Collections.Generic;
using com.game;
using UnityEngine;

using com.game.data;








public partial class Pad_MainGUI : PadBase
{
    /// <summary>
    /// Static, so one value is shared by every Pad_MainGUI instance.
    /// </summary>
    public static bool CancelSkill = false;
    #region 镶甲住按钮
    
    
    /// <summary>
    /// 手机端拼装盔甲入口
    /// </summary>
    public void SpliceArmorShow(bool isshow, int Step = 0)
    {
        // The label is set before the show/hide branch, so the progress text updates even when the
        // early returns below skip the animation; with the default Step of 0 it reads "0/6".
        SpliceArmorBtn.GetComponentInChildren<UILabel>().text = "进度 " + Step + "/6";
        if (isshow)
        {
            //已经显示，不处理
            if (SpliceArmorBtn.activeSelf)
            {
                // Returning here stops a second call from restarting the slide and queueing
                // another OnFinishShowSpliceArmor while the button is already visible.
                return;
            }

            // Both lines slide left to x = -150 over 0.5 s. The button is activated only by the
            // Invoke below, after the same 0.5 s, so it fades in once the lines have made room.
            TweenPosition.Begin(Line1.gameObject, 0.5f, new Vector3(-150, Line1.transform.localPosition.y, Line1.transform.localPosition.z));
            TweenPosition.Begin(Line2.gameObject, 0.5f, new Vector3(-150, Line2.transform.localPosition.y, Line2.transform.localPosition.z));

            // Invoke looks the method up by its string name, so renaming OnFinishShowSpliceArmor
            // would stop this call without a compile error.
            Invoke("OnFinishShowSpliceArmor",0.5f);
        }
        else
        {
            //已经是关闭了，什么都不做
            if (!SpliceArmorBtn.activeSelf)
            {
                return;
            }

            // Hiding runs the show steps in reverse: the button fades out first, and only after
            // 0.5 s is it deactivated and are the lines slid back.
            TweenAlpha.Begin(SpliceArmorBtn, 0.5f, 0);

            Invoke("OnFinishCloseSpliceArmor", 0.5f);
        }   
    }

    public void OnFinishShowSpliceArmor()
    {
        // The button is activated before its alpha tween starts, because it was hidden while the
        // lines moved.
        SpliceArmorBtn.SetActive(true);
        TweenAlpha.Begin(SpliceArmorBtn, 0.5f, 1);
        Invoke("InitAlpha", 0.5f);//设置为白色，因为后续的半透明改的button的alpha 导致点击的时候会变灰
    }

    public void OnFinishCloseSpliceArmor()
    {
        SpliceArmorBtn.SetActive(false);

        // Returns both lines to x = -35, the position they leave when SpliceArmorShow(true) slides
        // them to -150.
        TweenPosition.Begin(Line1.gameObject, 0.5f, new Vector3(-35, Line1.transform.localPosition.y, Line1.transform.localPosition.z));
        TweenPosition.Begin(Line2.gameObject, 0.5f, new Vector3(-35, Line2.transform.localPosition.y, Line2.transform.localPosition.z));
    }

    public void InitAlpha()
    {
        // Runs 0.5 s after the fade-in starts, once the alpha tween has had its full duration.
        SpliceArmorBtn.GetComponent<UIButton>().defaultColor = Color.white;
        SpliceArmorBtn.GetComponent<UISprite>().alpha = 1;
    }

    public void ShowTips()
    {
        // The check stops a second call from showing the dialog again while it is already open.
        if (!UIToolTipManager.Instance.ToolDialogTip.isActiveAndEnabled)
        {
            // The same method is passed as both the confirm and the cancel callback, so either
            // button leads back to role selection.
            UIToolTipManager.Instance.ShowDialogTip(SystemManager.database.GetLanguagePark("verified", "retunrLogin"),RetunrLogin,RetunrLogin);
        }        
    }

    private void RetunrLogin()
    {
        // Sets the loading display to step 1 of 5, plays the UI sound, then starts the role-change
        // coroutine with the stored sign-in level.
        SystemManager.Loading.UpadteStep(1, 5, false);
        GameManager.audioManager.PlayUIJMTY1();
        SystemManager.instance.StartCoroutines(SystemManager.instance.OnClickChangeRole(SystemManager.siginLevel));
    }
    #endregion

    #region 特战队换装提示
    public void ShowChangeTips(bool bl)
    {
        // The flag is stored together with the panel's visibility. Only showing the tip turns off
        // the auto-battle and target-finding effects; hiding it leaves them unchanged.
        _changeTipSate = bl;
        changeTips.SetActive(bl); 
        if (bl)
        {
            //自动战斗 
            SetAutoEffect(false);
            //查找目标
            ShowFindEff(false);
            
        }
    }
    #endregion
}
////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
//搜题答题
public partial class Pad_MainGUI : PadBase
{
    public void OpengClanActive(string actName)
    {
        // Dispatches on an exact string match; any other activity name falls through and does
        // nothing.
        if (actName == "OpenQuestion")
        {
            //问答
            OpenQuestion();
        }
        else if (actName == "OpenDicePanle")
        {
            //摇色子
            OpenDicePanle();
        }
    }

    public void OpenQuestion()
    {
        initQuestion();
    }

    private void initQuestion()
    {
        // Only sends the request here; the question itself arrives later through ResQuestion.
        CServicesGuild.SendQuestion();
        // nowActiv is loaded from daily activity entry "14" only while it is null, so later calls
        // reuse the cached entry.
        if (nowActiv == null)
        {
            nowActiv = LoadConfigManager.DailyActivityContainer.dict["14"];
        }
        // Each time field is zero-padded to two digits, for example 9, 5, 21 and 30 give
        // "09:05-21:30".
        AnTime.text = nowActiv.START_HOUR.ToString("d2") + ":" + nowActiv.START_MIN.ToString("d2") + "-" + nowActiv.END_HOUR.ToString("d2") + ":" + nowActiv.END_MIN.ToString("d2");
    }
    /// <summary>
    /// 初次进入,返回的题目
    /// </summary>
    /// <param name="id"></param>
    public void ResQuestion(int id)
    {
        // An id of 0 means the server returned no question, so the panel is hidden and a tip is
        // shown instead.
        if (id == 0)
        {
            PanleAnswerGo.SetActive(false);
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg","text24"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            
        }
        else
        {          
            PanleAnswerGo.SetActive(true);
            // Clearing isAnswer re-enables one click for the new question. The selection marker
            // and the previous question's result marks are also hidden.
            isAnswer = false;
            Select.SetActive(false);
            for (int i = 0; i < AnswerArr.Length; i++)
            {
                AnswerArr[i].SetActive(false);
            }
            nowQuestionData = LoadConfigManager.GuildQuizContainer.dict[id];
            AnQuestion.text = nowQuestionData.QUESTION;
            // Slots 0 to 3 of correctArr hold options A to D, and each option's text goes in the
            // first child's label.
            correctArr[0].transform.GetChild(0).GetComponent<UILabel>().text = nowQuestionData.ANSWER_A;
            correctArr[1].transform.GetChild(0).GetComponent<UILabel>().text = nowQuestionData.ANSWER_B;
            correctArr[2].transform.GetChild(0).GetComponent<UILabel>().text = nowQuestionData.ANSWER_C;
            correctArr[3].transform.GetChild(0).GetComponent<UILabel>().text = nowQuestionData.ANSWER_D;
        }
    }
    /// <summary>
    /// 响应结果
    /// </summary>
    /// <param name="_msg"></param>
    public void ResAnswer(Com.Message.obretix_wwS_GIVE_QUESTION_ANSWER _msg)
    {
        // A Succ of 1 shows one tip text, and any other value shows the other.
        if (_msg.Succ == 1)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg","text13"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg","text14"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }

        // Every slot first gets the same sprite, then the correct slot's sprite is swapped. The
        // player therefore sees which option was right whatever they picked.
        for (int i = 0; i < AnswerArr.Length; i++)
        {
            AnswerArr[i].GetComponent<UISprite>().spriteName = "关闭按钮2";
            AnswerArr[i].SetActive(true);
        }

        // ANSEWER_CORRECT counts from 1, so a value of 1 marks AnswerArr[0] (option A) and 4 marks
        // AnswerArr[3] (option D).
        AnswerArr[nowQuestionData.ANSEWER_CORRECT - 1].GetComponent<UISprite>().spriteName = "勾选";
        // Progress is shown against a fixed total of 10, for example a QuestionTime of 3 reads
        // "3/10".
        AnNum.text =  _msg.QuestionTime + "/" + 10;
        // After the tenth answer the round ends. Ten right answers show one dialog; otherwise the
        // count is filled into the other text, for example 7. The panel then closes and no further
        // question is requested.
        if (_msg.QuestionTime >= 10)
        {
            if (_msg.RightQuestion >= 10)
            {
                UIToolTipManager.Instance.ShowDialogTip(SystemManager.database.GetLanguagePark("textmsg","text15"), null, null);
            }
            else
            {
                UIToolTipManager.Instance.ShowDialogTip(DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg","text16"), new string[] { _msg.RightQuestion.ToString() }), null, null);
            }

            PanleAnswerGo.SetActive(false);
        }
        else
        {
            // Below ten answers, the next question is requested after a 1 second delay, which
            // leaves the result marks on screen. The reply comes back through ResQuestion.
            StartCoroutine(UtilityTools.DelayToInvokeDo(nextQuestion, 1));
        }
    }

    private void nextQuestion()
    {
        CServicesGuild.SendQuestion();
    }

    public void OnCkikQuestionItem(GameObject fa)
    {
        if (!isAnswer)
        {
            // The option's GameObject name must be a numeric string; Convert.ToInt32 throws
            // FormatException on anything else. The number is sent as the chosen answer.
            string name=fa.name;
            int id=Convert.ToInt32(name);
            // isAnswer is set before sending, so further clicks are ignored until ResQuestion
            // resets it for the next question.
            isAnswer = true;
            Select.SetActive(true);
            // The selection marker is re-parented onto the clicked option and centred on it.
            Select.transform.parent = fa.transform;
            Select.transform.localPosition = Vector3.zero;
            CServicesGuild.SendAnswer(nowQuestionData.ID,id);
        }
       
    }
    public void OnCloseQuestion()
    {
        PanleAnswerGo.SetActive(false);
    }

    //////////////////////////////////////////////////////
    public void OpenDicePanle()
    {
        // Resetting isRoll on every open allows one roll per opening of the panel.
        isRoll = false;
        PanleDice.SetActive(true);
    }
    public void OnCloseDice()
    {
        PanleDice.SetActive(false);
    }
    public void ResRoll(int num)
    {
        // The rolled number is filled into the text template, posted to chat channel 3, and the
        // dice panel is then closed.
        string str = DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg","text17"), new string[] { num.ToString() });
        GUIManager.chattingroomPanel.SendChatMessage(3, str);
        OnCloseDice();
    }
    public void OnStartDice()
    {
        // A second press before the panel is reopened shows a tip instead of sending another roll
        // request.
        if (!isRoll)
        {
            isRoll = true;
            CServicesGuild.SendRoll();
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg","text25"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }

    }
}
////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
/// <summary>
/// 任务完成效果
/// </summary>
public partial class Pad_MainGUI : PadBase
{
    /// <summary>
    /// 播放任务完成特效
    /// </summary>
    public void PlayMissonCompleteEffect()
    {
        // The effect is reset, and its parent starts at five times its size and shrinks to normal
        // scale over 0.3 s, so it zooms in.
        MisComEffect.ResetToBeginning();
        MisComEffectParent.localScale = new Vector3(5, 5, 1);
        MisComEffectParent.gameObject.SetActive(true);
        TweenScale.Begin(MisComEffectParent.gameObject, 0.3f, new Vector3(1, 1, 1));

        // The completion callback is attached only the first time. Repeated calls reuse it, and it
        // hides the parent once the effect finishes.
        if (MisComEffect.OnceDoneAction == null)
        {
            MisComEffect.OnceDoneAction = delegate ()
            {
                MisComEffectParent.gameObject.SetActive(false);
            };
        }

        // Play is deferred through the app timer instead of being called here, so the effect
        // starts after the scale tween is under way.
        APP.Instance.timer.doOnce(300,delegate()
        {
            MisComEffect.Play();
        });

        GameManager.audioManager.PlayUIJMTY1();
    }
}
////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
/// <summary>
/// 伤害排行榜
/// </summary>
public partial class Pad_MainGUI : PadBase
{
    public void UpdateBangRankList(Com.Message.obretix_wwS_REFRESH_BOSS_DMG_RANK msg)
    {
        Google.Protobuf.Collections.RepeatedField<Com.Message.obretix_wwBossDmgRankMsg> msgDpsList = msg.RankMsg;    //排行数据
        int bossID = (int)msg.MonsterID;
        // A different boss id re-initialises the clan boss data. If that still leaves Boss null,
        // nothing below is updated.
        if (bossID != GameDataManager.clanData.CurBossID)
        {
            GameDataManager.clanData.InitBossData(bossID);
        }
        if (GameDataManager.clanData.Boss == null)
        {
            return;
        }
        //服务器传过来的为该世界boss的榜单数量
        //只在后面添加，不做删除操作    
        int diffNum = msgDpsList.Count - banggrid.transform.childCount;    //缺少格子
        for (int i = 0; i < diffNum; i++)
        {
            GameObject go = Instantiate(tempbang);
            go.transform.SetParent(banggrid.transform, false);
        }

        // Rows past the entry count are deactivated rather than destroyed, so a longer list later
        // can reuse them.
        for (int i = 0; i < banggrid.transform.childCount; i++)    //遍历格子，给里面放数据    
        {
            Transform trans = banggrid.transform.GetChild(i);
            if (i < msgDpsList.Count)
            {
                trans.gameObject.SetActive(true);
                var bangItem = trans.GetComponent<BangItem>();
                bangItem.SetInfo(msgDpsList[i]);
            }
            else
            {
                trans.gameObject.SetActive(false);
            }
        }

        // Asks the grid to lay out its children again after rows were added, shown or hidden.
        banggrid.repositionNow = true;

        string[] preReward = GameDataManager.clanData.Boss.HURT_REWARD.Split('|');
        var bossData = LoadConfigManager.SceneMonsterContainer.dict[bossID.ToString()];
        //显示最小伤害贡献
        var bossBaseStrArr = bossData.MUTATION_MONSTER.Split(';');
        string bossBaseStr = string.Empty;
        for (int i = 0; i < bossBaseStrArr.Length; i++)
        {
            var t = bossBaseStrArr[i].Split(',');
            if (PlayerManager.characterInfo.worldlvl == t[0].ToInt())
            {
                bossBaseStr = t[1];
            }
        }

        if (string.IsNullOrEmpty(bossBaseStr))
        {
            // Without a matching entry, the base MONSTER_ID is used, converted to a string to
            // match the dictionary key type.
            bossBaseStr = bossData.MONSTER_ID + string.Empty;
        }

        var curMonster = LoadConfigManager.MonsterContainer.dict[bossBaseStr];
        // Damage is taken as a fraction of the monster's HP. For example, HP 1,000,000 and MyDmg
        // 15,000 give 0.015, which lands in the 1–2% band, and the shortfall shown is (int)(20,000
        // − 15,000) = 5,000.
        float percent = msg.MyDmg / (float)curMonster.HP;
        int rewardLevel = 0;
        // Bands are below 1%, 1–2%, 2–5% and 5% or more. Each band below 5% shows the damage still
        // needed to reach its upper bound.
        if (percent < 0.01f)
        {
            int num = (int)(curMonster.HP * 0.01f - msg.MyDmg);
            string str = UIUtility.NumToTenThousand(num);
            WorldBossJoinRewardDes.text = "再造成" + str + "伤害可领取";         
        }
        else if (percent >= 0.01f && percent < 0.02f)
        {
            rewardLevel = 1;
            int num = (int)(curMonster.HP * 0.02f - msg.MyDmg);
            string str = UIUtility.NumToTenThousand(num);
            WorldBossJoinRewardDes.text = "再造成" + str + "伤害可领取";
        }
        else if (percent >= 0.02f && percent < 0.05f)
        {
            rewardLevel = 2;
            int num = (int)(curMonster.HP * 0.05f - msg.MyDmg);
            string str = UIUtility.NumToTenThousand(num);
            WorldBossJoinRewardDes.text = "再造成" + str + "伤害可领取";
        }
        else if (percent >= 0.05f)
        {
            rewardLevel = 2;
            WorldBossJoinRewardDes.text = "当前已是最高参与奖励";
        }
        // 0.2% of HP is the threshold for the ranking. Below it, the required damage is shown
        // instead, for example 2,000 for HP 1,000,000, and the reward icon is hidden.
        if (percent >= 0.002f)
        { 
            // Ranks 1 to 10 pick a BossReward entry by bracket: rank 1 uses key 1, ranks 2–3 key
            // 3, ranks 4–5 key 5 and ranks 6–10 key 10. A null entry leaves the icon's previous
            // contents unchanged.
            if (msg.MyRank <= 10)
            {
                bangrank.text = "第" + msg.MyRank + "名" +  "      " + "当前伤害" + UIUtility.NumToTenThousand(msg.MyDmg); ;
                if (msg.MyRank <= 1)
                {
                    if (GameDataManager.clanData.BossReward[1] != null)
                    {
                        WorldBossJoinReward.SetValue(GameDataManager.clanData.BossReward[1]);
                        WorldBossJoinReward.SetItemNum(GameDataManager.clanData.BossReward[1].Num);
                    }
                }
                else if (msg.MyRank > 1 && msg.MyRank <= 3)
                {
                    if (GameDataManager.clanData.BossReward[3] != null)
                    {
                        WorldBossJoinReward.SetValue(GameDataManager.clanData.BossReward[3]);
                        WorldBossJoinReward.SetItemNum(GameDataManager.clanData.BossReward[3].Num);
                    }
                }
                else if (msg.MyRank > 3 && msg.MyRank <= 5)
                {
                    if (GameDataManager.clanData.BossReward[5] != null)
                    {
                        WorldBossJoinReward.SetValue(GameDataManager.clanData.BossReward[5]);
                        WorldBossJoinReward.SetItemNum(GameDataManager.clanData.BossReward[5].Num);
                    }
                }
                else if (msg.MyRank > 5 && msg.MyRank <= 10)
                {
                    if (GameDataManager.clanData.BossReward[10] != null)
                    {
                        WorldBossJoinReward.SetValue(GameDataManager.clanData.BossReward[10]);
                        WorldBossJoinReward.SetItemNum(GameDataManager.clanData.BossReward[10].Num);
                    }                    
                }
            }
            else
            {
                bangrank.text = "参与奖励" + "   " + "当前伤害" + UIUtility.NumToTenThousand(msg.MyDmg);
                // Outside the top ten, the participation reward is built from the first ';' item
                // of the first '|' segment of HURT_REWARD, split into ',' fields.
                var rewardArr = preReward[0].Split(';')[0].Split(',');
                var bagItem = ClanData.GetBagItem(rewardArr);
                WorldBossJoinReward.SetValue(bagItem);
                WorldBossJoinReward.SetItemNum(bagItem.Num);
            }
            WorldBossJoinReward.gameObject.SetActive(true);
        }
        else
        {
            bangrank.text = "暂未上榜" + "          " + "伤害 < " + UIUtility.NumToTenThousand((int)(curMonster.HP * 0.002));
            WorldBossJoinReward.gameObject.SetActive(false);
        }

        // A BOSS_SHOW_TYPE of 1 chooses the last-hit bonus text, and any other value chooses the
        // drop-ownership text.
        if (bossData.BOSS_SHOW_TYPE == 1)
        {
            WorldBossDes.text = "最后一击可获得10%额外分红";
        }
        else
        {
            WorldBossDes.text = "掉落物品归属最后一击的玩家";
        }
    }

    public void CloseBossBang(bool hide = true)
    {
        // Acts only while the ranking toggle is visible. If the ranking tab is selected, the view
        // switches to the task tab and the task handler is run.
        if (Bangtog.gameObject.activeSelf)
        {
            if (Bangtog.value)
            {
                teamtog.Set(false);
                Bangtog.Set(false);
                tasktog.Set(true);
                OnClickToggleTask();
            }

            // With hide false, the ranking toggle stays visible after the switch.
            if (hide)
            {
                Bangtog.gameObject.SetActive(false);
            }
        }

    }
}

////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
 /// <summary>
/// 战魂拍卖
/// </summary>
public partial class Pad_MainGUI : PadBase
{
    #region 战魂拍卖
    /// <summary>
    /// 打开战魂拍卖界面
    /// </summary>
    public void OpenAuctionPanel()
    {
        UIToolTipManager.Instance.ToolPublicSale.ShowPanel(true);
    }

    /// <summary>
    /// 关闭战魂拍卖活动
    /// </summary>
    public void ShutDownAuction()
    {
        // Both auction collections are cleared before the panel is closed and the entry button
        // hidden.
        PadDataManager._bossData.BossAuctionInfo.Clear();
        PadDataManager._bossData.BossAuctionInfoList.Clear();
        UIToolTipManager.Instance.ToolPublicSale.ShowPanel(false);
        GUIManager.MainGUIPanel.AuctionBtn.SetActive(false);
    }

    public void StartAuction()
    {
        //设置拍卖按钮
        GUIManager.MainGUIPanel.AuctionBtn.SetActive(true);
        // The panel is filled from the auction list before it is shown.
        UIToolTipManager.Instance.ToolPublicSale.InitPublicSale(PadDataManager._bossData.BossAuctionInfoList);
        UIToolTipManager.Instance.ToolPublicSale.ShowPanel(true);
    }
    #endregion
}

////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
/// <summary>
/// 离开BOSS地图
/// </summary>
public partial class Pad_MainGUI : PadBase
{
    public void OnClickLeaveWorldBossMapBtn()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // Leaving needs confirmation. On confirm, the AI is stopped before the map transfer
        // request so it does not keep acting during the transfer; cancel does nothing.
        UIToolTipManager.Instance.ShowDialogTip("确认退出？",delegate() 
        {
            PlayController.Instance.components.aiMgr.stop();
            CServicesMap.SendMapTransfer(1, 1);
        }, null);
    }


    public void OnLeaveCurMap()
    {
        // Passing true closes the ranking tab and also hides its toggle, along with the leave
        // button.
        CloseBossBang(true);
        LeaveWorldBossMapBtn.SetActive(false);
    }
}

////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
/// <summary>
/// 下载逻辑
/// </summary>
public partial class Pad_MainGUI : PadBase
{
    /// <summary>
    /// 显示下载界面
    /// </summary>
    /// <param name="_isShow"></param>
    public void ShowDownloading(bool _isShow)
    {
        // Acts only when the object exists and its state actually changes, so repeated calls with
        // the same value do nothing.
        if (downloadingRes != null && downloadingRes.activeSelf != _isShow)
        {
            downloadingRes.SetActive(_isShow);
            if(_isShow)
            {
                InitDownloadResClick();
            }

        }
    }


    /// <summary>
    /// 显示下载界面
    /// </summary>
    public void InitDownloadResClick()
    {
        // Assigning with = replaces any earlier click handler, so rebinding on every show does not
        // stack handlers.
        UIEventListener.Get(downloadingRes).onClick = BackGroundDownLoad.Instance.ShowDownLoadResOps;
    }

    /// <summary>
    /// 设置下载进度
    /// </summary>
    /// <param name="progress"></param>
    public void SetDownLoadingProgress(string progress)
    {
        if (downloadingProgress != null)
        {
            downloadingProgress.text = progress;
        }
    }

}

////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////
public partial class Pad_MainGUI : PadBase
{
    //供特殊功能直接隐藏主线任务箭头
    public void ShowMainMisArrow(bool isShow)
    {
        // Hiding only deactivates the arrow, while showing it also re-enables the mission effect.
        misArrow.gameObject.SetActive(isShow);
        if (isShow)
        {
            SetMissionEffectTrue();
        }
    }
    ////////////////////////////////////////////////////////////////////

    #region protected

    /// <summary>
    /// 关闭药剂CD
    /// </summary>
    void closeMedicineCDEffect()
    {
        MedicineCoolDownEffect.gameObject.SetActive(false);
    }
        
    /// <summary>
    /// 经验条动画
    /// </summary>
    void doExpAnimation()
    {
        ExpAnimation();
    }

    static bool canParseOpenGuanqia(Com.Message.obretix_wwPlayerAcceptTaskMsg o)
    {
        // Returns true for any task type other than 3. A type 3 task counts only when its daily
        // task entry has TYPE 1 or 5.
        return o.Type != 3 ||
            (o.Type == 3 && (LoadConfigManager.DailyTaskContainer.dict[o.TaskID].TYPE == 1 || LoadConfigManager.DailyTaskContainer.dict[o.TaskID].TYPE == 5));
    }

    static int canParseOpenCompare(PlayerTaskData a, PlayerTaskData b)
    {
        // Orders tasks by ascending TaskID, in the comparison form a list sort expects.
        return a.TaskID.CompareTo(b.TaskID);
    }

    static int sortTaskDataCompare(PlayerTaskData a, PlayerTaskData b)
    {
        return a.TaskID.CompareTo(b.TaskID);
    }

    void resetScrollView6()
    {
        DailyScrollView.SetDragAmount(0, 0, false);
    }

    void releaseTimeLock()
    {
        timelock = false;
    }

    /// <summary>
    /// The state value is passed through unchanged to the warnings manager.
    /// </summary>
    static void OnEffectCanInvoke(int state)
    {
        //通知图标改变
        WarningsManager.Instance.ChangeColor(state);
    }

    static int canParserKey(KeyValuePair<TipsIconType, int> p)
    {
        // Selector helpers that read the value or the key of a tips-icon count pair.
        return p.Value;
    }

    static TipsIconType dict_cnt(KeyValuePair<TipsIconType, int> p)  
    {
        return p.Key;
    }

    static int canParseCan(KeyValuePair<TipsIconType, int> o)
    {
        return o.Value;
    }

    static void canReturnTexInvokeDo(Texture2D obj)
    {
        // Each texture callback below assigns the loaded texture to its pad and then opens the
        // pad. The instance versions also hide the loading effect.
        GUIManager.Pad_SevenDayTarget.MainBg.mainTexture = obj;
    }

    //七日目标
    static void canReturnTextureDo(Texture2D obj)
    {
        GUIManager.Pad_SevenDayTarget.Man.mainTexture = obj;
        GUIManager.Pad_SevenDayTarget.ShowPad(true);
    }

    static void doShowPadRebateHall() { 
        GUIManager.Pad_RebateHall.ShowPad(true);
    }

    static void doShowPadSpecialPackage() { 
        GUIManager.Pad_SpecialPackage.ShowPad(true);
    }

    static void resetTextBg(Texture2D obj)
    {
        GUIManager.Pad_FirstCharge.MainBg.mainTexture = obj;
    }

    static void resetTexPad(Texture2D obj)
    {
        GUIManager.Pad_FirstCharge.Women.mainTexture = obj;
        GUIManager.Pad_FirstCharge.ShowPad(true);
    }

    void showBuildEquipPad(Texture2D obj)
    {
        GUIManager._Pad_BuildEquip.TextureMainBg.mainTexture = obj;
        LoadAppEffect.SetActive(false);
        GUIManager._Pad_BuildEquip.ShowPad(true);
    }

    void showSkillPad(Texture2D obj)
    {
        GUIManager._Pad_Skill.MainBg.mainTexture = obj;
        LoadAppEffect.SetActive(false);
        GUIManager._Pad_Skill.ShowPad(true);
    }

    static void showMechanicalArmorPad(Texture2D obj)
    {
        GUIManager._Pad_MechanicalArmor.TextureBG.mainTexture = obj;
        GUIManager._Pad_MechanicalArmor.ShowPad(true);
    }

    static void showSocialInfoPad(Texture2D obj)
    {
        GUIManager._Pad_SocialInfo.MainBg.mainTexture = obj;
        GUIManager._Pad_SocialInfo.ShowPad(true);
    }

    void showSystemSetPad(Texture2D obj)
    {
        GUIManager._Pad_SystemSet.MainBg.mainTexture = obj;
        LoadAppEffect.SetActive(false);
        GUIManager._Pad_SystemSet.ShowPad(true);
    }

    static void showPartnerPad(Texture2D obj)
    {
        GUIManager._Pad_Partner.MainBg.mainTexture = obj;
        GUIManager._Pad_Partner.ShowPad(true);
    }

    static void onPartnerBgLoaded(Texture2D obj)
    {
        GUIManager._Pad_Partner.MainBg.mainTexture = obj;
        GUIManager._Pad_Partner.ShowPad(true);
    }

    static void showGameBoxPad()
    {
        GUIManager.Pad_GameBox.ShowPad(true);
    }

    static void showXunBaoPad()
    {
        GUIManager.Pad_XunBao.ShowPad(true);
    }

    void doSetMainBg5(Texture2D obj)
    {
        GUIManager._Pad_PlayerShop.MainBg.mainTexture = obj;
        LoadAppEffect.SetActive(false);
        GUIManager._Pad_PlayerShop.ShowPad(true);
    }

    void showStarEquipPad(Texture2D obj)
    {
        GUIManager._Pad_StarEquip.MainBg.mainTexture = obj;
        LoadAppEffect.SetActive(false);
        GUIManager._Pad_StarEquip.ShowPad(true);
    }

    static void showSpliceArmorPad(Texture2D obj)
    {
        GUIManager._Pad_SpliceArmor.ArmorSpliceBG.mainTexture = obj;
        GUIManager._Pad_SpliceArmor.ShowPad(true);
    }

    static void chuansong()
    {
        // Plays the named effect under the player's effect root node.
        SkillManager.PlayEffectWithName("chuansong", "effect_root", PlayController.Instance, true);
    }

    void closeParent1()
    {
        MisComEffectParent.gameObject.SetActive(false);
    }

    void mcEffectPlay()
    {
        MisComEffect.Play();
    }

    static void leaveWorldBossMap()
    {
        // Performs the same steps as the confirm callback in OnClickLeaveWorldBossMapBtn, but
        // without asking.
        PlayController.Instance.components.aiMgr.stop();
        CServicesMap.SendMapTransfer(1, 1);
    }

    #endregion
}
