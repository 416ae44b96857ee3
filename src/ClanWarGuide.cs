/*
 * Drives the side panel for a staged guild battle: a step counter out of _maxStep, the current
 * target name, two countdowns, the reward items and a sliding container. InitData stores the
 * server's entry message, builds a monster lookup from configuration, resolves the step's target
 * and shows the reward of the first matching daily activity. Each door-open message advances the
 * step and resolves the target again. Before the final step the target is a configured scene
 * monster, and at the final step it is a fixed NPC. GoToDoor walks the player to the resolved
 * target, and at the final step it also passes a callback that requests entry to the inner city.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using Google.Protobuf;
using com.game;
using com.game.data;
using com.game.data.bean;
using Com.Message;

public class ClanWarGuide : MonoBehaviour
    {
        public UILabel allTimeLabel;
        public UILabel timeLabel;
        public UILabel processLabel;
        public UILabel tragetLabel;
        public UILabel bloodLabel;
        public Transform ItemParent;
        GuiBagItem[] bagitems;
        public GameObject LeftContainer1;
        public GameObject btn_arrow;
        private int leftState;
        public GameObject blood;
        private int before;
        int _doorHp;
        int _posX;
        int _posY;
        int _doorMaxHp;
        int _step;
        long _endTime;
        /// <summary>
        /// Ends ten minutes (600000 ms) before _endTime, and drives the countdown row that is shown
        /// only from the final step.
        /// </summary>
        long _endTime2;
        int _maxStep;
        int _targetPosX;
        int _targetPosY;
        int _transForId;
        int _bossHp;
        int _bossMaxHp;
        /// <summary>
        /// Built by LoadConfigData and keyed by monster sequence. It stays null until InitData
        /// runs, and UpdataStep reads its Count, so no step update may come before InitData.
        /// </summary>
        Dictionary<int, T_base_scene_monster> _sceneMonster;
        bool _isEnd;
        public ClanWarGuide()
        {
            before = 2;
            _maxStep = 4;
            // NPC ID used as the target from the final step on, looked up in NpcContainer.
            _transForId = 203813;
        
    }
    public void OnClickLeftFadeOut()
        {
            if (LeftContainer1.transform.localPosition.x == -339f)
            {
                leftState = 1;
            }


        }

        public void OnClickLeftFadeIn()
        {
            if (LeftContainer1.transform.localPosition.x == 24f)
            {
                leftState = 2;
            }
        }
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

        void Update()
        {
            if (this.gameObject.activeInHierarchy)
            {
                UpdateTime();

                {
                    // Same slide as the battle panel: 10 units per frame, snapped to 24 or -339 on
                    // arrival, with before tracking the settled side.
                    if (leftState == 1)
                    {
                        LeftContainer1.transform.localPosition += new Vector3(10, 0, 0);
                        if (LeftContainer1.transform.localPosition.x >= 24f)
                        {
                            leftState = 0;
                            before = 1;
                            this.btn_arrow.transform.localRotation = Quaternion.Euler(Vector3.zero);
                            LeftContainer1.transform.localPosition = new Vector3(24f, 0, 0);
                        }
                    }
                    else if (leftState == 2)
                    {
                        LeftContainer1.transform.localPosition += new Vector3(-10, 0, 0);
                        if (LeftContainer1.transform.localPosition.x <= -339f)
                        {
                            leftState = 0;
                            before = 2;
                            this.btn_arrow.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 180f));
                            LeftContainer1.transform.localPosition = new Vector3(-339f, 0, 0);
                        }
                    }
                }
            }
        }

        public void GoToDoor()
        {
            MoveToTarget();
    }

        public void OnClickExit()
        {
            GameManager.audioManager.PlayUIJMTY1();
            UIToolTipManager.Instance.ShowDialogTip("是否确认退出门派战？",
                () =>
                {
                    OnClickQuict();
                }
            );
        }
        public void InitData(obretix_wwS_ENTER_GUILD_BATTLE msg_)
        {
            _doorHp = msg_.DoorHp;
            _doorMaxHp = msg_.DoorMaxHp;
            _posX = msg_.PosX;
            _posY = msg_.PosY;
            _step = msg_.Step;
            _endTime = msg_.EndTime;
            _endTime2 = _endTime - 600000;//十分钟
            // LoadConfigData must run before UpdataStep, which dereferences _sceneMonster.
            LoadConfigData();
            UpdataStep();
            string award_=string.Empty;
            // Takes the reward text of the first activity whose TYPE is 60. If none matches, an
            // empty string is passed on.
            foreach (T_base_daily_activity node in LoadConfigManager.DailyActivityContainer.list)
            {
                if (node.TYPE == 60)
                {
                    award_ = node.REWARD_INFO ;
                    break;
                }
            }
            CopyGuidePanel.SetCopyGuildAward(this.ItemParent, new string[] { award_ });
    }
        public void OnGuildBattleDoorOpen(int step_)
        {
            // The message carries the step just opened, so the panel moves to the next one: step_
            // 3 gives 4, which equals _maxStep and switches to the NPC target.
            _step = step_ + 1;
            UpdataStep();
        }
        private void UpdataStep()
        {

            // Step 2 of 4 renders as 2/4.
            this.processLabel.text = string.Format("{0}/{1}", _step, _maxStep);
            this.blood.SetActive(false);
            // Below the final step the ten-minute countdown row is hidden and the target comes
            // from the monster table.
            if (_step < _maxStep)
            {
                this.timeLabel.transform.parent.gameObject.SetActive(false);
                if (_sceneMonster.Count > 0 && _sceneMonster.ContainsKey(_step))
                {

                    this.tragetLabel.text = string.Format("[u]{0}[/u]", _sceneMonster[_step].NAME);
                    string pos = _sceneMonster[_step].POS;
                    if (string.IsNullOrEmpty(pos))
                    {
                        Debug.LogError("怪物坐标为空！");
                    }
                    else
                    {
                        // POS must hold two comma-separated integers, for example "120,85" giving
                        // X 120 and Y 85. int.Parse throws if either part is not a number.
                        string[] posArr = pos.Split(',');
                        if (posArr.Length != 2)
                        {
                            Debug.LogError("怪物坐标配置有误！");
                        }
                        else
                        {
                            _targetPosX = int.Parse(posArr[0]);
                            _targetPosY = int.Parse(posArr[1]);
                        }
                    }

                }
                else
                {
                    // When this step has no monster row, the target label is cleared and the blood
                    // label shows 0%.
                    tragetLabel.text = string.Empty;
                    this.bloodLabel.text="0%";
                }
            }
            else
            {

                // From the final step on, the countdown row is shown and the target is the fixed
                // NPC's configured position.
                this.timeLabel.transform.parent.gameObject.SetActive(true);
                if (LoadConfigManager.NpcContainer.dict.ContainsKey(_transForId))
                {
                    tragetLabel.text = string.Format("[u]{0}[/u]", LoadConfigManager.NpcContainer.dict[_transForId].NAME);

                    _targetPosX = LoadConfigManager.NpcContainer.dict[_transForId].POS_X;
                    _targetPosY = LoadConfigManager.NpcContainer.dict[_transForId].POS_Y;
                }
                else
                {
                    tragetLabel.text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Fills the table only on the first call, and later calls reuse it. Only rows with
        /// SCENE_TYPE 12 are kept, and a repeated MONS_SEQ overwrites the earlier row.
        /// </summary>
        private void LoadConfigData()
        {

            if (_sceneMonster == null)
            {
                _sceneMonster = new Dictionary<int, T_base_scene_monster>();
                if (LoadConfigManager.SceneMonsterContainer != null && LoadConfigManager.SceneMonsterContainer.list != null)
                {
                    foreach (T_base_scene_monster vo in LoadConfigManager.SceneMonsterContainer.list)
                    {
                        if (vo.SCENE_TYPE == 12)
                        {
                             _sceneMonster[vo.MONS_SEQ]=vo;
                        }
                    }
                }
            }
        }
        void UpdateTime()
        {
            // Uses the same countdown scheme as the battle panel, computed in double: remaining
            // milliseconds divided by 1000 give seconds, and zero or a negative value shows
            // 00:00:00 on each label.
            double endTime1 = _endTime - APP.Instance.timer.GetServerMilliseconds();
            if (endTime1 > 0)
            {
                float value = (float)(endTime1 / 1000);
                allTimeLabel.text = value.TimeFormat();
            }
            else
            {
                allTimeLabel.text = "00:00:00";
            }
            double endTime2= _endTime2 - APP.Instance.timer.GetServerMilliseconds();
            if (endTime2 > 0)
            {
                float value2 = (float)(endTime2 / 1000);
                timeLabel.text = value2.TimeFormat();
            }
            else
            {
                timeLabel.text = "00:00:00";
            }
        }
        private void OnClickQuict()
        {
            CServicesMap.SendQuitMap();
        }
        private void MoveToTarget()
        {
            // A zero X counts as no resolved target, so the player does not move.
            if (_targetPosX == 0)
            {
                return;
            }
            //客户端和服务器保存的Y坐标不一样，获取寻路路径时起始点不能直接取服务器Y坐标(26CM的误差)，暂时获取客户端Y轴高度修改
            Vector3 posv3 = new Vector3(_targetPosX, APP.GetRealGamePos(PlayController.Instance.MainObject.transform.position).y, _targetPosY);
            // At the final step the move passes a callback that sends the inner-city entry
            // request; earlier steps only walk to the monster.
            if (_step == _maxStep)
                PlayController.Instance.components.locomotor.MoveTo(APP.GetGamePos(posv3), () => { CServicesGuildBattle.SendEnterGBInnerCity(); });
            else
                PlayController.Instance.components.locomotor.MoveTo(APP.GetGamePos(posv3));
        }
    }
