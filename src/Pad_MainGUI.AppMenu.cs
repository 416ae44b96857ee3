/*
 * Opens the main pad's app-menu panels, refreshes their red-point badges, decides which app icons
 * are visible, and drives a transfer loading animation and a voice-channel dropdown. Most Show
 * methods follow one pattern: play a UI sound, create the panel prefab with LoadPrefeb into a
 * GUIManager slot if that slot is still null, log and return if creation fails, then either show
 * the panel at once or wait for a background texture from LuaHelper.LoadTexture and pass it to a
 * show helper. The GUIManager slots keep the created instance, so later calls reuse it instead of
 * instantiating again. CheckLevelOrMission walks the menu-authority config, records each entry in
 * AppRightShow by icon index, and then repositions the two icon lines.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Mogo.Util;

public partial class Pad_MainGUI : PadBase
{
    #region 功能聚合红点
    #endregion

    #region 角色相关的函数

    /// <summary>
    /// The prefab is loaded before the state checks, so an open that gets refused still leaves the
    /// panel instantiated in its GUIManager slot. The click sound plays only when the panel
    /// actually opens.
    /// </summary>
    public void ShowPad_Fashion()
    {
       
        if (GUIManager._Pad_FashionShow == null)
        {
            GUIManager._Pad_FashionShow = LoadPrefeb<Pad_FashionShow>("Pad_FashionShow");
            if (GUIManager._Pad_FashionShow == null)
            {
                Debug.LogError("Can not Load 'Pad_FashionShow' from UIPrefabs in Resources !!!!");
                return;
            }
        }

        // States other than idle and run are refused only for Attack and UnderAttack; any other
        // state falls through and opens the panel without the auto-play or armor checks.
        if (PlayController.Instance.ObState != ObjectState.Idel &&
            PlayController.Instance.ObState != ObjectState.Run)
        {
            if (PlayController.Instance.ObState == ObjectState.Attack ||
                PlayController.Instance.ObState == ObjectState.UnderAttack)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("战斗状态不能打开时装界面！", PopTipMsgType.SYSMSG_TYPE_RB1);
                return;
            }
        }
        else
        {
            if (PlayController.Instance.components.aiMgr.running)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("挂机状态不能打开时装界面！", PopTipMsgType.SYSMSG_TYPE_RB1);
                return;
            }
            if (playerskillusec.isArmorState)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("机甲状态不能打开时装界面！", PopTipMsgType.SYSMSG_TYPE_RB1);
                return;
            }
            // A running player is forced to idle before the panel opens. Idle and run are the only
            // states that reach this branch.
            if (PlayController.Instance.ObState == ObjectState.Run)
            {
                PlayController.Instance.ObState = ObjectState.Idel;
            }
        }
        GUIManager._Pad_FashionShow.ShowPad(true);
        GameManager.audioManager.PlayUIJMTY1();
    }



    /// <summary>
    /// The panel opens only inside the texture callback, once the "MechanicalArmorBG" texture has
    /// loaded. No click sound is played in this method.
    /// </summary>
    public void ShowPad_MechanicalArmor()
    {
        
        if (GUIManager._Pad_MechanicalArmor == null)
        {
            GUIManager._Pad_MechanicalArmor = LoadPrefeb<Pad_MechanicalArmor>("Pad_MechanicalArmor");
            if (GUIManager._Pad_MechanicalArmor == null)
            {
                Debug.LogError("Can not Load 'Pad_MechanicalArmor' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        LuaHelper.LoadTexture("MechanicalArmorBG", (texx) =>
            {
                showMechanicalArmorPad(texx);
            });
    }
    /// <summary>
    /// The click sound plays before the prefab load, so it is heard even when loading fails and the
    /// method returns.
    /// </summary>
    public void ShowPad_SocialInfo()
    {
        
        
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager._Pad_SocialInfo == null)
        {
            GUIManager._Pad_SocialInfo = LoadPrefeb<Pad_SocialInfo>("Pad_SocialInfo");
            if (GUIManager._Pad_SocialInfo == null)
            {
                Debug.LogError("Can not Load 'Pad_SocialInfo' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        LuaHelper.LoadTexture("MainBg", (texx) =>
        {
            showSocialInfoPad(texx);
        });   
    }
    /// <summary>
    /// Uses GUIManager.ClanPanel directly with no lazy load, so that panel must already exist when
    /// this is called.
    /// </summary>
    public void ShowPad_Clan()
    {
        GUIManager.ClanPanel.ShowPad(true);
    }

    /// <summary>
    /// LoadAppEffect is switched on before the prefab and texture loads start.
    /// </summary>
    public void ShowPad_SystemSet()
    {
       
        GameManager.audioManager.PlayUIJMTY1();
        LoadAppEffect.SetActive(true);
        if (GUIManager._Pad_SystemSet == null)
        {
            GUIManager._Pad_SystemSet = LoadPrefeb<Pad_SystemSet>("Pad_SystemSet");
            if (GUIManager._Pad_SystemSet == null)
            {
                Debug.LogError("Can not Load 'Pad_SystemSet' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        LuaHelper.LoadTexture("MainBg", (texx) =>
        {
            showSystemSetPad(texx);
        });   
    }

  

    /// <summary>
    /// Shares the _Pad_Partner slot with ShowPad_OnFightPartner, so whichever of the two runs first
    /// creates the instance both of them use.
    /// </summary>
    public void ShowPad_Partner()
    {
       
        if (GUIManager._Pad_Partner == null)
        {
            GUIManager._Pad_Partner = LoadPrefeb<Pad_Partner>("Pad_Partner");
            if (GUIManager._Pad_Partner == null)
            {
                Debug.LogError("Can not Load 'Pad_Partner' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        LuaHelper.LoadTexture("MainBg", (texx) =>
        {
            showPartnerPad(texx);
        });
    }


    /// <summary>
    /// Waits for the "MainBg" texture but does not pass it on; the callback shows the pad and plays
    /// the sound directly instead of going through showPartnerPad.
    /// </summary>
    public void ShowPad_OnFightPartner()
    {
        
        if (GUIManager._Pad_Partner == null)
        {
            GUIManager._Pad_Partner = LoadPrefeb<Pad_Partner>("Pad_Partner");
            if (GUIManager._Pad_Partner == null)
            {
                Debug.LogError("Can not Load 'Pad_Partner' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        LuaHelper.LoadTexture("MainBg", (texx) =>
            {
                GUIManager._Pad_Partner.ShowPad(true);
                GameManager.audioManager.PlayUIJMTY1();
            });
    }

	/// <summary>
	/// Only forwards to ShowPad_ActiveNew.
	/// </summary>
	public void ShowPad_Active()
    {
        
		ShowPad_ActiveNew();
    }

    /// <summary>
    /// Shows the panel as soon as the prefab exists, without waiting for a background texture.
    /// </summary>
    public void ShowPad_ActiveNew()
    {
        
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager._Pad_ActiveNew == null)
        {
            GUIManager._Pad_ActiveNew = LoadPrefeb<Pad_ActiveNew>("Pad_ActiveNew");
            if (GUIManager._Pad_ActiveNew == null)
            {
                Debug.LogError("Can not Load 'Pad_ActiveNew' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        GUIManager._Pad_ActiveNew.ShowPad(true);
    }

    public void ShowPad_LookInfo()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager._Pad_LookInfo == null)
        {
            GUIManager._Pad_LookInfo = LoadPrefeb<Pad_LookInfo>("Pad_LookInfo");
            if (GUIManager._Pad_LookInfo == null)
            {
                Debug.LogError("Can not Load '_Pad_LookInfo' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        GUIManager._Pad_LookInfo.ShowPad(true);
    }


    #region 游戏盒子

    /// <summary>
    /// The game box panel loads its own textures through LoadAllTexture and calls back into
    /// showGameBoxPad when they are ready, rather than receiving one shared background.
    /// </summary>
    public void ShowPad_GameBox()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager.Pad_GameBox == null)
        {
            GUIManager.Pad_GameBox = LoadPrefeb<Pad_GameBox>("Pad_GameBox");
            if (GUIManager.Pad_GameBox == null)
            {
                Debug.LogError("Can not Load 'Pad_GameBox' from UIPrefabs in Resources !!!!");
                return;
            }
        }

        GUIManager.Pad_GameBox.LoadAllTexture(
            () =>
            {
                showGameBoxPad();
            });
        
    }

    #endregion

    #region 寻宝
    /// <summary>
    /// Same flow as ShowPad_GameBox: the panel's own texture loading decides when showXunBaoPad
    /// runs.
    /// </summary>
    public void ShowPad_XunBao()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager.Pad_XunBao == null)
        {
            GUIManager.Pad_XunBao = LoadPrefeb<Pad_XunBao>("Pad_XunBao");
            if (GUIManager.Pad_XunBao == null)
            {
                Debug.LogError("Can not Load 'Pad_XunBao' from UIPrefabs in Resources !!!!");
                return;
            }
        }

        GUIManager.Pad_XunBao.LoadAllTexture(
            () =>
            {
                showXunBaoPad();
            });
       
    }
    #endregion

    #region 组队副本
    /// <summary>
    /// Sends the enter request straight to the server, with no sound and no panel.
    /// </summary>
    public void OnEnterCopyMapTest()
    {
        CServicesJct.SendEnterJct();
    }
    /// <summary>
    /// pad_CopyMap is shown without a null check or a lazy load.
    /// </summary>
    public void OnClickCopyMap()
    {
        GameManager.audioManager.PlayUIJMTY1();
        GUIManager.pad_CopyMap.ShowPad(true);      
    }
    #endregion
    #endregion

    #region 和经商相关的函数
    /// <summary>
    /// Passes the "MainBg" texture to doSetMainBg5, which is the step that opens the shop.
    /// </summary>
    public void ShowPlayerShop()
    {
        GameManager.audioManager.PlayUIJMTY1();
        LoadAppEffect.SetActive(true);
        if (GUIManager._Pad_PlayerShop == null)
        {
            GUIManager._Pad_PlayerShop = LoadPrefeb<Pad_PlayerShop>("Pad_PlayerShop");
            if (GUIManager._Pad_PlayerShop == null)
            {
                Debug.LogError("Can not Load 'Pad_PlayerShop' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        LuaHelper.LoadTexture("MainBg", (texx) =>
        {
            doSetMainBg5(texx);
        });
        
    }

    #endregion 和经商相关的函数
    #region 星级装备

    public void ShowStarEquip()
    {
        GameManager.audioManager.PlayUIJMTY1();
        LoadAppEffect.SetActive(true);
        if (GUIManager._Pad_StarEquip == null)
        {
            GUIManager._Pad_StarEquip = LoadPrefeb<Pad_StarEquip>("Pad_StarEquip");
            if (GUIManager._Pad_StarEquip == null)
            {
                Debug.LogError("Can not Load 'Pad_StarEquip' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        LuaHelper.LoadTexture("MainBg", (texx) =>
        {
            showStarEquipPad(texx);
        });
	}
    #endregion

	/// <summary>
	/// PadRank is used directly, with no lazy load.
	/// </summary>
	public void ShowRankPanel()
	{
        GUIManager.PadRank.ShowPad(true);
	}

    #region 非职业品阶装备合成
    /// <summary>
    /// Uses the "ArmorSpliceBG" texture rather than the shared "MainBg".
    /// </summary>
    public void ShowSpliceArmor()
    {
        GameManager.audioManager.PlayUIJMTY1();
        if (GUIManager._Pad_SpliceArmor == null)
        {
            GUIManager._Pad_SpliceArmor = LoadPrefeb<Pad_SpliceArmor>("Pad_SpliceArmor");
            if (GUIManager._Pad_SpliceArmor == null)
            {
                Debug.LogError("Can not Load 'Pad_SpliceArmor' from UIPrefabs in Resources !!!!");
                return;
            }
        }
        LuaHelper.LoadTexture("ArmorSpliceBG", (texx) =>
        {
            showSpliceArmorPad(texx);
        });
    }
    #endregion

    #region 图腾
    public void ShowDragon()
    {
        GameManager.audioManager.PlayUIJMTY1();
        // The data request goes out before the prefab load, so it is sent even if loading fails.
        // The panel is shown immediately and does not wait for the reply.
        CServicesXhmb.SendGetDragonData();
        if (GUIManager._Pad_Dragon == null)
        {
            GUIManager._Pad_Dragon = LoadPrefeb<Pad_Dragon>("Pad_Dragon");
            if (GUIManager._Pad_Dragon == null)
            {
                Debug.LogError("Can not Load 'Pad_Dragon' from UIPrefabs in Resources !!!!");
                return;
            }
        }
       
        GUIManager._Pad_Dragon.ShowPad(true);
    }
    #endregion

    #region 公会运输
     public void ShowGuildFreight()
     {
         GameManager.audioManager.PlayUIJMTY1();
         if (GUIManager._Pad_GuildFreight == null)
         {
             GUIManager._Pad_GuildFreight = LoadPrefeb<Pad_GuildFreight>("Pad_GuildFreight");
             if (GUIManager._Pad_GuildFreight == null)
             {
                 Debug.LogError("Can not Load 'Pad_GuildFreight' from UIPrefabs in Resources !!!!");
                 return;
             }
         }
        
         GUIManager._Pad_GuildFreight.ShowPad(true);
     }

    #endregion

    #region 玩家信息
    /// <summary>
    /// Only sends a select request with the player id and 100; nothing in this method opens a
    /// panel.
    /// </summary>
    public void ShowBaseInfoById(int playerid)
    {
        CServicesPlayer.SendSelectBasePlayer(playerid, 100);
    }

    //显示操作界面
    public void ShowOperatePanel(Com.Message.obretix_wwBasePlayerMsg playerInfo)
    {
        // Converts the base player message into a msg_buddy, so the operate pad can use the same
        // data shape as a friend-list entry.
        bool isfriend = PadDataManager._socialData.CheckIsFriend((uint)playerInfo.PlayerID);
        msg_buddy friendInfo = new msg_buddy();
        friendInfo.fcid = (uint)playerInfo.PlayerID;
        friendInfo.name = playerInfo.Name;
        friendInfo.lvl = (uint)playerInfo.Level;
        friendInfo.carr = (uint)playerInfo.Career;
        friendInfo.sex = (uint)playerInfo.Gender;
        friendInfo.camp = (uint)playerInfo.Camp;
        // The player is always marked online, and type is 1 for a friend and 0 otherwise.
        friendInfo.online = 1;
        friendInfo.type = isfriend?1u:0u;
        // The server time is divided by 1000 and truncated to an int.
        friendInfo.timeStamp = (int)(NetSocket.Connection.cur_server_tm / 1000);
        friendInfo.TeamNum = playerInfo.TeamNum;
        friendInfo.Power = playerInfo.Combat;
        friendInfo.thisTrs = null;

        // The list of operations offered depends on the friend flag worked out above.
        List<OperateData> list = PadDataManager._socialData.GetOperateData(friendInfo, isfriend);
        OperatePad.InitOperatePad(list, friendInfo);
        
    }

    /// <summary>
    /// ContextMenu lets this run from the component's context menu in the Unity editor. It indexes
    /// the reward dictionary with teststring, so a missing key throws KeyNotFoundException.
    /// </summary>
    [ContextMenu("test")]
    public void OnClickTest()
    {
        UIToolTipManager.Instance.ToolShowReward.ShowRewardTip(LoadConfigManager.CommonRewardContainer.dict[teststring].REWARD, 100);   
    }
    #endregion 
    #region 加载动画
    /// <summary>
    /// Any open map panel is hidden first. The callback is stored before the guard, so a second
    /// call while a transfer is already showing replaces the callback but does not restart the
    /// coroutine, the sound or the timer.
    /// </summary>
    public void InitLoadObj(System.Action callBack)
    {
        //启动协程
        if (GUIManager.MapPanel != null && GUIManager.MapPanel.gameObject.activeSelf)
        {
            GUIManager.MapPanel.ShowPad(false);
        }
        LoadCallBack = callBack;
        if (isShowingTransfer)
        {
            return;
        }
        isShowingTransfer = true;
        // The coroutine is started by its string name because StopLoadObj stops it with
        // StopCoroutine("ShowLoadObj"), and that call only works for coroutines started by name.
        StartCoroutine("ShowLoadObj");
        GameManager.audioManager.PlayPersistSoundWithName("jindutiao", "jindutiao", false, false);
        // Schedules chuansong through FrameTimerHeap with the arguments 200 and 0.
        FrameTimerHeap.AddTimer(200, 0, chuansong); 
    }

    /// <summary>
    /// Waits 0.2 seconds and then runs TransferLoad nested inside this coroutine.
    /// </summary>
    public IEnumerator ShowLoadObj()
    {
        yield return new WaitForSeconds(0.2f);
        yield return TransferLoad();
    }

    /// <summary>
    /// Resetting isShowingTransfer lets the next InitLoadObj start the animation again. Clearing
    /// LoadCallBack drops any callback that is still pending.
    /// </summary>
    public void StopLoadObj()
    {
        StopCoroutine("ShowLoadObj");
        isShowingTransfer = false;
        LoadObj.SetActive(false);
        LoadCallBack = null;
    }

    #endregion 
    #region 公有方法
    /// <summary>
    /// Loads "UIPrefabs/" plus path from Resources and instantiates it. If the resource is missing,
    /// Instantiate throws on the null argument; the catch logs that and the method returns null,
    /// which is the null check every Show method relies on.
    /// </summary>
    public T LoadPrefeb<T>(string path) where T : Component
    {
        try
        {
            Transform trans = (Transform)Instantiate(Resources.Load<Transform>("UIPrefabs/" + path));
            if (trans != null)
            {
                // The instance is renamed to path, which removes Unity's "(Clone)" suffix.
                trans.name = path;
                // The panel becomes a sibling of this pad. Position and scale are reset after
                // parenting so it sits at the parent's origin at unit scale.
                trans.parent = gameObject.transform.parent;
                trans.localPosition = Vector3.zero;
                trans.localScale = Vector3.one;
                // Returns null if the prefab has no component of type T.
                return trans.GetComponent<T>();
            }
        }
        catch (Exception ex)
        {
            Debug.LogError(ex);
        }

        return null;
    }
    #endregion

    #region 语音按钮以及下拉菜单
    public void OnClickOpenVoice(UILabel la)
    {
    }

    /// <summary>
    /// Rows are created only while the grid has no children, one for each voice except the current
    /// one. For example, four voices give three rows, and later clicks reuse those rows.
    /// </summary>
    public void OnClickArrowUp()
    {
        SelectGrid.gameObject.SetActive(true);
        if (SelectGrid.transform.childCount == 0)
        {
            for (int i = 0; i < Voice.Length - 1; i++)
            {
                GameObject go = (GameObject)Instantiate(TempVoice);
                go.transform.SetParent(SelectGrid.transform, false);
                go.SetActive(true);
            }
        }
        // Repositioning is requested on every open because SetVoiceName relabels the rows each
        // time.
        SelectGrid.repositionNow = true;
        SetVoiceName();
        ArrowUp.SetActive(false);
        ArrowDown.SetActive(true);
    }

    /// <summary>
    /// An empty current voice defaults to "帮". j advances only when a voice is written, so rows
    /// fill in order and skip the current one. For example, voices A, B, C with B current give row
    /// 0 = A and row 1 = C.
    /// </summary>
    private void SetVoiceName()
    {
        if (string.IsNullOrEmpty(CurrentVoice.text))
        {
            CurrentVoice.text = "帮";
        }
        int j = 0;
        for (int i = 0; i < Voice.Length; i++)
        {
            if (Voice[i] != CurrentVoice.text)
            {
                SelectGrid.transform.GetChild(j).Find("Label").GetComponent<UILabel>().text = Voice[i];
                j++;
            }
        }
    }

    /// <summary>
    /// Hides the dropdown and swaps the arrows back to their closed state.
    /// </summary>
    public void OnClickArrowDown()
    {
        SelectGrid.gameObject.SetActive(false);
        ArrowUp.SetActive(true);
        ArrowDown.SetActive(false);
    }

    /// <summary>
    /// Picking a row makes its label the current voice and closes the dropdown, so the next open
    /// lists the other voices.
    /// </summary>
    public void OnClickVoiceBtn(UILabel la)
    {
        CurrentVoice.text = la.text;
        OnClickArrowDown();
    }
    #endregion

    #region 红点
    /// <summary>
    /// Invoked two seconds after CheckSelfRedPoint to clear isNeedCheck.
    /// </summary>
    private void SetCheckFalse()
    {
        isNeedCheck = false;
    }
    public void CheckSelfRedPoint()
    {
        // isNeedCheck is set to true just before it is tested, so the badge block runs on every
        // call.
        isNeedCheck = true;
        if (isNeedCheck)
        {
            // Each icon index gets its own data source's badge state. Icon 17 is always badged,
            // and icons 6, 7, 8, 13, 14 and 20 get no badge here.
            AddRedMask(APPIcon[0].transform, PadDataManager._skillData.CheckPadRed());
            AddRedMask(APPIcon[1].transform, PadDataManager._buildEquip.CheckPadRed());
            AddRedMask(APPIcon[2].transform, PadDataManager._fasionShow.CheckPadRed());

            AddRedMask(APPIcon[3].transform, GameDataManager.clanData.CheckPadRed());
            AddRedMask(APPIcon[4].transform, PadDataManager._mechanicalArmorData.CheckPadRed());
            AddRedMask(APPIcon[5].transform, PadDataManager._partnerData.CheckPadRed());

            AddRedMask(APPIcon[9].transform, PadDataManager._welfareData.CheckPadRed());
            AddRedMask(APPIcon[10].transform, PadDataManager._activeData.CheckPadRed());
            AddRedMask(APPIcon[11].transform, PadDataManager._playerShopData.CheckPadRed());
            AddRedMask(APPIcon[12].transform, PadDataManager._firstchargeData.CheckPadRed());

            AddRedMask(APPIcon[15].transform, GameDataManager.copymapData.CheckPadRed());
            AddRedMask(APPIcon[16].transform, PadDataManager._roleInfoData.CheckPadRed());
            AddRedMask(APPIcon[17].transform, true);
            AddRedMask(APPIcon[18].transform, PadDataManager._specialpackageData.CheckPadRed());
            AddRedMask(APPIcon[19].transform, PadDataManager._rebatehallData.CheckPadRed());
            AddRedMask(APPIcon[21].transform, PadDataManager._gameboxData.CheckPadRed());
        }
        Invoke("SetCheckFalse", 2);
    }
    /// <summary>
    /// Adds nothing to the base behaviour.
    /// </summary>
    public override void CheckRedPoint(int index = -1)
    {
        base.CheckRedPoint(index);
    }
    public void CheckSocialRedPoint()
    {
        bool isShow = PadDataManager._socialData.CheckFriendRed();

        SocialRed.SetActive(isShow);
    }
    public void CheckSpliceArmorRedPoint()
    {
        bool isShow = PadDataManager._spliceArmorData.CheckHasReward();


        SpliceArmorRed.SetActive(isShow);
    }
    #endregion

    #region 功能聚合显示
    /// <summary>
    /// The ad tip is hidden first and reshown only by a hidden entry whose advance level is
    /// reached. When several entries qualify, the last one walked wins, because each ShowAdTips
    /// call overwrites the previous one.
    /// </summary>
    public void CheckLevelOrMission(bool isright = false)
    {
        ShowAdTips(false, string.Empty, string.Empty, string.Empty, string.Empty);
        int missionId = PlayerManager.characterInfo.cur_mission_id;
        int level = (int)PlayerManager.characterInfo.level;
        int menuCount = LoadConfigManager.MenuAuthorityContainer.list.Count;
        foreach (var j in LoadConfigManager.MenuAuthorityContainer.dict.Keys)
        {
            var k = LoadConfigManager.MenuAuthorityContainer.dict[j];
            // An entry is visible only if level, mission, open day and IS_SHOW all pass. IS_SHOW 2
            // hides the entry in this pass.
            bool showLevel = level >= k.SHOW_LEVEL;
            bool showMission = false;
            // An empty TASK_ID means no mission requirement; otherwise the current mission id must
            // be at least the parsed TASK_ID.
            if (k.TASK_ID == string.Empty || (k.TASK_ID != string.Empty && missionId >= int.Parse(k.TASK_ID)))
            {
                showMission = true;
            }
            // Days since server open, rounded up. For example, 36 hours gives 1.5 and then 2, so
            // an entry with OPEN_DAY 2 passes; OPEN_DAY 0 never restricts.
            int serverDay = Mathf.CeilToInt(((APP.Instance.timer.GetServerMilliseconds() - APP.Instance.timer.ServerOpenTime) / (1000.0f * 60.0f * 60.0f * 24.0f)));
  
            bool show = k.OPEN_DAY == 0 || serverDay >= k.OPEN_DAY ? true : false;//开服天数，0表示无限制
            bool isShow = showLevel && showMission && show && (k.IS_SHOW != 2);
            if (isShow)
            {
                //图标显示
            }
            else
            {
             
                // ADVANCE_LEVEL 0 turns off the preview tip for that entry.
                if (level>= k.ADVANCE_LEVEL && k.ADVANCE_LEVEL!=0)  //角色等级达到提前预告等级，预告提示 ADVANCE_LEVEL
                {
                    ShowAdTips(true, k.ICON, k.COMING_DES, k.NAME, k.DESCRIPTION);
                }   
            }
      
            // Maps config ids to icon indexes, and the ids are not in index order (for example 285
            // maps to 15 and 175 maps to 17). No id maps to index 14. Id 100 always shows its
            // icon, 330 always hides it, 165 stays visible only if it was already active, and 160,
            // 175 and 315 also require their data flags.
            switch (k.MENU_AUTHORITY_ID)
            {                 
                case 100: APPIcon[0].SetActive(true); AppRightShow[0] = k; break;
                case 105: APPIcon[1].SetActive(isShow); AppRightShow[1] = k;break;
                case 110: APPIcon[2].SetActive(isShow); AppRightShow[2] = k;break;
				case 115: APPIcon[3].SetActive(isShow);
                    AppRightShow[3] = k; break;
                case 120: APPIcon[4].SetActive(isShow); AppRightShow[4] = k;break;
                case 125: APPIcon[5].SetActive(isShow); AppRightShow[5] = k;break;
                case 130: APPIcon[6].SetActive(isShow); AppRightShow[6] = k;break;
                case 135: APPIcon[7].SetActive(isShow); AppRightShow[7] = k;break;
                case 140: APPIcon[8].SetActive(isShow); AppRightShow[8] = k;break;
                case 145: APPIcon[9].SetActive(isShow); AppRightShow[9] = k;break;
                case 150: APPIcon[10].SetActive(isShow); AppRightShow[10] = k;break;
                case 155: APPIcon[11].SetActive(isShow); AppRightShow[11] = k;break;
                case 160: APPIcon[12].SetActive(isShow && PadDataManager._firstchargeData.IsShowFirstChargeBtn); AppRightShow[12] = k;break;
                case 165: APPIcon[13].SetActive(isShow && APPIcon[13].activeSelf); AppRightShow[13] = k;break;
                case 285: APPIcon[15].SetActive(isShow); AppRightShow[15] = k;break;
                case 430: APPIcon[16].SetActive(isShow); AppRightShow[16] = k;break;
                case 175: APPIcon[17].SetActive(isShow && PadDataManager._sevendaytarget.IsShowSevenDayBtn); AppRightShow[17] = k;break;
                case 315: APPIcon[18].SetActive(isShow && PadDataManager._specialpackageData.IsShowSpecialPackBtn); AppRightShow[18] = k;break;
                case 320: APPIcon[19].SetActive(isShow); AppRightShow[19] = k; break;
				case 325: APPIcon[20].SetActive(isShow); AppRightShow[20] = k; break;
                case 330: APPIcon[21].SetActive(false); AppRightShow[21] = k; break;
                case 275: APPIcon[22].SetActive(isShow); AppRightShow[22] = k; break;
                case 290: APPIcon[23].SetActive(isShow); AppRightShow[23] = k; break;
                case 305: APPIcon[24].SetActive(isShow); AppRightShow[24] = k; break;
                case 410: APPIcon[25].SetActive(isShow); AppRightShow[25] = k; break;
                case 420: APPIcon[26].SetActive(isShow); AppRightShow[26] = k; break; 
                default:
                    break;
            }
        }
        // In zoom-to-right mode, an icon stays visible only if it is active with IS_SHOW 1, or its
        // entry has IS_SHOW 2. That reverses the hiding of IS_SHOW 2 done above. Icons with no
        // AppRightShow entry, such as index 14, are hidden.
        if(ZoomToRight)
        {
            for(int i=0;i<APPIcon.Length;i++)
            {
                var isShow = AppRightShow.ContainsKey(i) && ((APPIcon[i].activeSelf && AppRightShow[i].IS_SHOW == 1) || AppRightShow[i].IS_SHOW == 2) ? true : false;
                APPIcon[i].SetActive(isShow);
            }
        }

        // Both grids are enabled before the two lines are repositioned.
        APPGrid.enabled = true;
        APPGrid1.enabled = true;
        RepositionAPP();
    }

    public void ShowAdTips(bool isShow, string spriteName, string tips, string txt, string txt1)
    {
        // Inside a level the tip is always hidden, and isShowAdTips keeps its previous value.
        if (GameDataManager.levelData.InLevel)
        {
            AdBg.SetActive(false);
            return;
        }
        isShowAdTips = isShow;
        if (isShow)
        {
            AdSprite.spriteName = spriteName; AdBg.SetActive(isShow);
            // The final visibility follows isShowSkillBtn and overrides the SetActive call just
            // above, so the tip is shown only while the skill button is shown.
            if (isShowSkillBtn)
            {
                AdBg.SetActive(true);
            }
            else
            {
                AdBg.SetActive(false);
            }
            AdLevelLabel.text = tips; AdName.text = txt;
        }
        else
        {
            AdBg.SetActive(false);
        }

    }

    /// <summary>
    /// Repositions both icon lines so that icons hidden or shown by CheckLevelOrMission leave no
    /// gaps.
    /// </summary>
    public void RepositionAPP()
    {
        Line1.Reposition();
        Line2.Reposition();

    }
    #endregion
}
