/*
 * Loads a player's full login data into client state, and only when LoginData is present. action
 * fills character properties, daily counters, world and server time, open-service days, extension
 * data, menu authority, wealth and VIP state, and the exit battle type. It also sends an enter-map
 * request, then clears skill caches and requests skill data. The ExitBattleType stored here is
 * what SEnterMap.ExitBattleHandler reads.
 */
using Com.Message;
using System;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SUserRequestDataNew : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_USER_REQUEST_DATA_NEW _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream p1 = new CodedInputStream(data);
            this._msg = new obretix_wwS_USER_REQUEST_DATA_NEW();
            this._msg.MergeFrom(p1);
        }

        public string getMessageString() => 
            (this._msg != null) ? this._msg.ToString() : string.Empty;

        public void action()
        {
            // A reply without login data leaves every field untouched.
            if (this._msg.LoginData != null)
            {
                // Properties and fighter properties are applied before the enter-map request is
                // sent with the map ID from the same property message.
                PlayerManager.characterInfo.SetValues(this._msg.LoginData.obretix_wwPlayerPropertyMsg);
                PlayerManager.characterInfo.SetFighterPropertyMsg(this._msg.LoginData.FighterProperty);
                CServicesMap.SendEnterMap(_msg.LoginData.obretix_wwPlayerPropertyMsg.MapID);
                PlayerManager.characterInfo.playerid = this._msg.LoginData.obretix_wwPlayerPropertyMsg.PlayerID;
                // These lines copy counters one to one from DailyDataMsg. The same Flag value also
                // feeds the rebate hall, meirileichong and the charge-back tip below.
                GameDataManager.levelData.flag = this._msg.LoginData.DailyDataMsg.Flag;
                GameDataManager.levelData.BuyJctTimes = this._msg.LoginData.DailyDataMsg.BuyJctTimes;
                PlayerManager.characterInfo.setOnlineTime = this._msg.LoginData.DailyDataMsg.DailyOnlineTime;
                PlayerManager.characterInfo.dailyExpTask = this._msg.LoginData.DailyDataMsg.DailyExpTask;
                PlayerManager.characterInfo.dailyLiLianTask = this._msg.LoginData.DailyDataMsg.DailyLilianTask;
                PlayerManager.characterInfo.dailyCampWarTask = this._msg.LoginData.DailyDataMsg.CampActivityTask;
                PlayerManager.characterInfo.dailyWabaoTask = this._msg.LoginData.DailyDataMsg.WabaoTask;
                PlayerManager.characterInfo.DigongKillCount = this._msg.LoginData.DailyDataMsg.DigongKillCount;
                PlayerManager.characterInfo.XiaoZe = this._msg.LoginData.DailyDataMsg.XiaoZe;
                PlayerManager.characterInfo.JiaoFei = this._msg.LoginData.DailyDataMsg.JiaoFei;
                PlayerManager.characterInfo.ChuanGongTime = this._msg.LoginData.DailyDataMsg.ChuanGongTime;
                PlayerManager.characterInfo.CampCaiji = this._msg.LoginData.DailyDataMsg.CampCaiji;
                PlayerManager.characterInfo.CampXuanShang = this._msg.LoginData.DailyDataMsg.CampXuanShang;
                PlayerManager.characterInfo.CarraySubmit = this._msg.LoginData.DailyDataMsg.CarraySubmit;
                PlayerManager.characterInfo.ForgeNum = this._msg.LoginData.DailyDataMsg.ForgeNum;
                // The clan data receives the whole daily message rather than single fields.
                GameDataManager.clanData.InitGuildDailyData(this._msg.LoginData.DailyDataMsg);
                PlayerManager.characterInfo.RevivalTime = this._msg.LoginData.DailyDataMsg.RevivalTimes;
                
                PlayerManager.characterInfo.worldlvl = (uint)this._msg.LoginData.obretix_wwOtherDataMsg.WorldLevel;
                // The server clock is set here, before GetServerTime is used for the open-service
                // day count below.
                APP.Instance.timer.SetServerTime(this._msg.LoginData.obretix_wwOtherDataMsg.ServerTime);
                PlayerManager.characterInfo.CreateRoleTime = this._msg.LoginData.obretix_wwOtherDataMsg.CreateTime;
                GUIManager.MainGUIPanel.indulgenceTime = this._msg.LoginData.obretix_wwOtherDataMsg.IndulgenceTime;
                // Any nonzero Indulgence value turns the flag on.
                GUIManager.MainGUIPanel.isIndulgence = this._msg.LoginData.obretix_wwOtherDataMsg.Indulgence == 0 ? false : true;

                // OpenServerDate is in milliseconds since the Unix epoch. ToLocalTime treats the
                // Unspecified DateTime as UTC, so start becomes the opening moment in local time.
                long OpenServerDate = this._msg.LoginData.obretix_wwOtherDataMsg.OpenServerDate;
                DateTime start = new DateTime(1970, 1, 1);
                start = start.AddMilliseconds(OpenServerDate).ToLocalTime();
                TimeSpan interval = APP.Instance.timer.GetServerTime() - start;
                // Elapsed hours are divided by 24 and rounded up, so a partial day counts as a
                // whole one. For example, 30 hours gives 1.25 and becomes 2, while exactly 48
                // hours gives 2.
                PlayerManager.characterInfo.OpenServiceDays = Mathf.CeilToInt((float)interval.TotalHours / 24.0f);
                // The raw millisecond value is kept on the timer as well.
                APP.Instance.timer.ServerOpenTime = OpenServerDate;

                PlayerManager.characterInfo.exitTime = this._msg.LoginData.PlayerExt.SumExitTime;
                GameDataManager.levelData.JctId = this._msg.LoginData.PlayerExt.JctID;              
                PlayerManager.bagPacks.OnGetBackPackOpenCellTime(this._msg.LoginData.PlayerExt.BackpackSize, this._msg.LoginData.PlayerExt.OpenCellTime);
                // PlayerExt.Flag is passed to SetStorageInfo and also stored as ExtFlag.
                PlayerManager.characterInfo.SetStorageInfo(this._msg.LoginData.PlayerExt.StorageSize, this._msg.LoginData.PlayerExt.Flag);
                PlayerManager.characterInfo.ExtFlag = this._msg.LoginData.PlayerExt.Flag;
                PlayerManager.characterInfo.qexp = this._msg.LoginData.PlayerExt.SkillPoint;  //技能洗点值

                // The armor state list is replaced before InitSpliceArmorShow is called.
                PadDataManager._spliceArmorData.ArmorStateList = this._msg.LoginData.PlayerExt.JijiaCollection.ToList();
                PadDataManager._spliceArmorData.InitSpliceArmorShow();
                PadDataManager._rebatehallData.UpdateTehuiBoxState(this._msg.LoginData.DailyDataMsg.Flag);

                // SumExitTime is stored twice, as exitTime above and as offlinetime here.
                PlayerManager.characterInfo.offlinetime = this._msg.LoginData.PlayerExt.SumExitTime;
                PadDataManager._starEquipData.InitSpiritExtractTimeData(this._msg.LoginData.PlayerExt.XingLingDaojishi);

                // CheckOfflineExpRed runs after offlinetime has been set.
                PadDataManager._welfareData.CheckOfflineExpRed();
                PadDataManager._bagData.NowBaohuplayerBackPackID = this._msg.LoginData.PlayerExt.BaohuPlayerBackPackID;
                PadDataManager._playerShopData.TradeMarketEarnings = (uint)this._msg.LoginData.PlayerExt.TradeMarketEarnings;

                GameDataManager.clanData.SetGuildTaskRefreshTime(this._msg.LoginData.PlayerExt.GuildTaskRefreshTime);
                // Each config row whose AUTHORITY_VALUE equals the server value is followed to the
                // row keyed by its NEXT_AUTHORITY as a string, and that row's AUTHORITY_VALUE
                // becomes the player's. For example, a server value 5 matching a row with
                // NEXT_AUTHORITY 6 stores dict["6"].AUTHORITY_VALUE. With no break, the last
                // matching row wins. With no match, or a missing next key, MenuAuthorityValue
                // keeps its previous value.
                if (LoadConfigManager.MenuAuthorityContainer != null && LoadConfigManager.MenuAuthorityContainer.list != null)
                {
                    foreach (com.game.data.bean.T_base_menu_authority data in LoadConfigManager.MenuAuthorityContainer.list)
                    {
                        if (data.AUTHORITY_VALUE == this._msg.LoginData.PlayerExt.MenuAuthorityValue)
                        {
                            if (LoadConfigManager.MenuAuthorityContainer.dict.ContainsKey(data.NEXT_AUTHORITY.ToString()))
                            {
                                PlayerManager.characterInfo.MenuAuthorityValue = LoadConfigManager.MenuAuthorityContainer.dict[data.NEXT_AUTHORITY.ToString()].AUTHORITY_VALUE;
                            }
                        }
                    }
                }
                PadDataManager._rebatehallData.InitSingleChargeReceiveTimeData(this._msg.LoginData.obretix_wwPlayerWealthExtMsg.SinglePay);

                ////vip相关
                PlayerManager.characterInfo.yb = this._msg.LoginData.obretix_wwVipMsg.Diamond;
                PlayerManager.characterInfo.vipEndTime = this._msg.LoginData.obretix_wwVipMsg.VipEndTime;
                PlayerManager.characterInfo.vipFlag = this._msg.LoginData.obretix_wwVipMsg.Flag;
                PlayerManager.characterInfo.superVipEndTime = this._msg.LoginData.PlayerExt.SuperVipEndTime;
                PlayerManager.characterInfo.superVipFlag = this._msg.LoginData.PlayerExt.SuperVipFlag;
                // A super VIP with an unreceived reward gets the shop pad opened on toggle 5.
                if (PlayerManager.characterInfo.isSuperVip&&!PlayerManager.characterInfo.haveReceive())
                {
                    GUIManager.PadShop.SetCurrentToggle(5);
                    GUIManager.PadShop.ShowPad(true);
                }
                PlayerManager.characterInfo.totalPayDiamond = this._msg.LoginData.obretix_wwPlayerWealthExtMsg.TotalPayDiamond;
                PlayerManager.characterInfo.TodayPayDiamond = this._msg.LoginData.obretix_wwPlayerWealthExtMsg.TodayPayDiamond;

                PadDataManager._rebatehallData.HaveReceiveReward(this._msg.LoginData.DailyDataMsg.Flag);
                PlayerManager.characterInfo.meirileichong = this._msg.LoginData.DailyDataMsg.Flag;
                // Index 2 ends as 1 when the daily Flag is 0 and as 0 otherwise, and ShowUIRemind
                // then runs with that value.
                GameDataManager.lguiNewKfActivityData.ChargeBackRedTips[2] = 0;
                GameDataManager.lguiNewKfActivityData.ChargeBackRedTips[2] = this._msg.LoginData.DailyDataMsg.Flag == 0 ? 1 : 0;
                GUIManager.MainGUIPanel.ShowUIRemind();

                PlayerManager.characterInfo.vipfigs = this._msg.LoginData.obretix_wwVipMsg.Flag;

                // Only the first entry keyed exactly "exitBattleType" is used. Without one,
                // ExitBattleType keeps its old value.
                foreach (obretix_wwStringIntMapMsg stringIntMap in this._msg.LoginData.ExitBattleMsg)
                {
                    if (stringIntMap.Key == "exitBattleType")
                    {
                        PlayerManager.characterInfo.ExitBattleType = stringIntMap.Value;
                        break;
                    }
                }

                if (PlayerManager.characterInfo.pk_state == 0)
                {
                    PlayerManager.characterInfo.pk_state = 0;
                }

                // Skill state is reset before the skill data and skill positions are requested
                // again.
                PlayerManager.Instance.bInit = false;
                PlayerManager.Instance.ClearSkillDics();
                CServicesSkill.SendGetSkillData();
                CServicesSkill.SendGetSkillPosData();
            }
        }

    }
}
