using Com.Message;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The character features of issue #18 through their senders, the replies' handlers and the
    /// holders, against the server stand-in.
    /// </summary>
    public class FeatureJobTests
    {
        [Fact]
        public void ATitleIsPutOnAndDown()
        {
            using (var s = new GameSession("feature1"))
            {
                CServicesPlayer.SendGetTitleData();
                s.RunUntil(() => PadDataManager._roleInfoData.TitleDic.ContainsKey(1001));
                CServicesPlayer.SendPutOnTitle(1001);
                s.RunUntil(() => PadDataManager._roleInfoData.TitleDic[1001].isTakeOn);
                CServicesPlayer.SendPutDownTitle(1001);
                s.RunUntil(() => !PadDataManager._roleInfoData.TitleDic[1001].isTakeOn);
            }
        }

        [Fact]
        public void TheCharacterIsRenamed()
        {
            using (var s = new GameSession("feature2"))
            {
                CServicesPlayer.SendChangeRoleName("Knight");
                s.RunUntil(() => PlayerManager.characterInfo.name == "Knight");
                Assert.Equal("Knight", GUIManager.MainGUIPanel.Lable_Name.text);
            }
        }

        [Fact]
        public void TreasureHuntDrawsEarnPointsThatBuyAnItem()
        {
            using (var s = new GameSession("feature5"))
            {
                // Two draws earn 20 points (no other test leaves 20: only this session's sync shows it).
                CServicesXunBao.SendStartXunBao(1, 2);
                CServicesXunBao.SendSynJifen();
                s.RunUntil(() => PadDataManager._xunBaoData.Jifen == 20);
                CServicesXunBao.SendExchangePoint(141000);
                s.RunUntil(() => PadDataManager._xunBaoData.Jifen == 0);
            }
        }

        [Fact]
        public void AStarEquipmentIsActivatedDressedAndPutDown()
        {
            using (var s = new GameSession("feature8"))
            {
                StarJobTests.Activate(s);
                Assert.True(NGUIHost.Click(StarJobTests.Pad + "Star/DressBtn"));
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].IsOnDress);
                Assert.DoesNotContain(StarJobTests.Pad + "Star/DressBtn", NGUIHost.Screen());
                CServicesStarEquip.SendOffDressStarEquip(1001);
                s.RunUntil(() => !PadDataManager._starEquipData._dicAllStarEquipData[1001].IsOnDress);
            }
        }

        [Fact]
        public void AStarSpiritIsDrawnSetAndPutDown()
        {
            using (var s = new GameSession("feature9"))
            {
                const string pad = StarJobTests.Pad;
                StarJobTests.Open(s);
                Assert.True(NGUIHost.Click(pad + "Spirit/DrawBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Reward/Item1/Icon: sprite \"10705\""));
                Assert.True(NGUIHost.Click(pad + "Spirit/Map1"));
                s.RunUntil(() => PadDataManager._starEquipData.NowSelectStarSpiritMapID == 1);
                Assert.True(NGUIHost.Click(pad + "Spirit/Attach1"));
                s.RunUntil(() => NGUIHost.Screen().Contains(pad + "Spirit/Attach1/Icon: sprite \"10705\""));
                Assert.True(PadDataManager._starEquipData._dicAllStarSpiritData[1].isInlay);
                CServicesStarEquip.SendOffInlayStarSpirit(1);
                s.RunUntil(() => !PadDataManager._starEquipData._dicAllStarSpiritData[1].isInlay);
            }
        }

        [Fact]
        public void AFashionIsLevelledKeptInTheListAndExpires()
        {
            using (var s = new GameSession("feature10"))
            {
                allPlayerFashionData owned = PadDataManager._fasionShow.Fashiondata;
                playerFashionMsg before, now = null;
                owned.PFashionDic.TryGetValue(1, out before);
                // The list (this new player owns none) drops an earlier session's entry: the activation's is a new one.
                CServicesFashion.SendFashionGetList();
                CServicesFashion.SendFashionActivate(1);
                s.RunUntil(() => owned.PFashionDic.TryGetValue(1, out now) && now != before);
                CServicesFashion.SendFashionUplevel(1);
                s.RunUntil(() => owned.PFashionDic[1].Level == 2);
                // The list reply rebuilds the entries: a new one for fashion 1 is this reply's.
                before = owned.PFashionDic[1];
                CServicesFashion.SendFashionGetList();
                s.RunUntil(() => owned.PFashionDic.TryGetValue(1, out now) && now != before);
                Assert.Equal(2, now.Level);
                CServicesFashion.SendFashionDue(1);
                s.RunUntil(() => !owned.PFashionDic.ContainsKey(1));
            }
        }

        [Fact]
        public void AMechSuitIsActivatedApartFromTheFashions()
        {
            using (var s = new GameSession("feature11"))
            {
                CServicesFashion.SendFashionActivate(2);
                s.RunUntil(() => PadDataManager._mechanicalArmorData.Armordata.PFashionDic.ContainsKey(2));
                Assert.False(PadDataManager._fasionShow.Fashiondata.PFashionDic.ContainsKey(2));
            }
        }

        [Fact]
        public void AWingRefineOffersASkillThatConfirmingKeeps()
        {
            using (var s = new GameSession("feature12"))
            {
                CServicesWing.SendWingXilianData();
                s.RunUntil(() => PadDataManager._wingRaisingData.XiLianExp == 10);
                Assert.Equal(new[] { 501 }, PadDataManager._wingRaisingData.SkillId);
                CServicesWing.SendWingConfirmXiLianData();
                s.RunUntil(() => PadDataManager._wingRaisingData.NowSkillId.Contains(501));
            }
        }

        [Fact]
        public void AStarEquipmentSocketIsFilledAndCleared()
        {
            using (var s = new GameSession("feature13"))
            {
                StarJobTests.Activate(s);
                // An empty socket takes the bag's gem of its kind.
                Assert.True(NGUIHost.Click(StarJobTests.Pad + "Star/Attach1"));
                s.RunUntil(() => NGUIHost.Screen().Contains(StarJobTests.Pad + "Star/Attach1/Icon: sprite \"300101\""));
                Assert.Equal(0, PlayerManager.bagPacks.GetPlayerBackPackId(300101));
                CServicesStarEquip.SendInlayStarEquipClear(1001, 1);
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].StarAttachItemDic[1] == 0);
            }
        }

        [Fact]
        public void InspectingAPlayerShowsItsInfoAndEquipmentAndASecondInspectRefillsThePanel()
        {
            using (var s = new GameSession("feature14"))
            {
                CServicesPlayer.SendShowPlayerInfo((int)PlayerManager.characterInfo.cid, 0, 0);
                s.RunUntil(() => GUIManager._Pad_LookInfo != null && GUIManager._Pad_LookInfo.IsShow() && GUIManager._Pad_LookInfo.TitleLab.text == "Hero");
                // A second inspect while the panel is open fills it again (the equipment map is emptied first).
                GUIManager._Pad_LookInfo.TitleLab.text = "";
                CServicesPlayer.SendShowPlayerInfo((int)PlayerManager.characterInfo.cid, 0, 0);
                s.RunUntil(() => GUIManager._Pad_LookInfo.TitleLab.text == "Hero");
                Assert.Equal("200201", GUIManager._Pad_LookInfo.gbisEquipmentItemsLeft[1].uiIcon.spriteName);
            }
        }

        [Fact]
        public void TheRuinsWalkerCrossesASquareAtItsSpeed()
        {
            using (var s = new GameSession("feature15"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/StarRuins"));
                s.RunUntil(() => GUIManager.PadStarRuins.times.text == "当日剩余次数:0");
                CServicesXxyj.SendDiamondBuy(1, 1);
                s.RunUntil(() => PadDataManager._RuinsData._times == 1);
                Transform walker = GUIManager.PadStarRuins.people.transform;
                Transform next = GUIManager.PadStarRuins.pointList[1].transform;
                float start = Time.time;
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Ruins/RunBtn"));
                // The wheel turns 3 s; then the walker goes 2 units a second, and a square (60 px of
                // a 720 px high screen, 2 units) takes 1/12 s.
                s.RunUntil(() => Vector3.Distance(walker.position, next.position) < 1e-4f);
                Assert.InRange(Time.time - start, 3f, 3.5f);
            }
        }

        [Fact]
        public void ThePlayerLogsInOnItsMountAndASkillTakesItOff()
        {
            using (var s = new GameSession("feature16"))
            {
                // The login says the player rides (MountState 1): it is seated once the mount's model is in.
                PlayController me = PlayController.Instance;
                s.RunUntil(() => me.components.mount.mountInst != null && me.components.mount.mountInst.IsInitial);
                MountController mount = me.components.mount.mountInst;
                Assert.Equal(eReadyState.Mount, me.readyState);
                Assert.Same(mount, me.GetReadyBc());
                Assert.Same(mount.cacheModelInfo.mountBindTrans, me.CacheTrans.parent);
                NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn0", true);
                NGUIHost.Press("UI Root/Camera/Pad_MainGUI/Skills/Btn0", false);
                s.RunUntil(() => me.readyState == eReadyState.HideMount);
                Assert.False(mount.MainObject.activeSelf);
                Assert.Null(me.CacheTrans.parent);
            }
        }

        [Fact]
        public void AJumpTakesThePlayerOffItsMountAndItGetsBackOnAfterLanding()
        {
            using (var s = new GameSession("feature19"))
            {
                PlayController me = PlayController.Instance;
                s.RunUntil(() => me.components.mount.mountInst != null && me.components.mount.mountInst.IsInitial);
                MountController mount = me.components.mount.mountInst;
                // Jump point 1 is at (120, 30) in server units, 2 world units from the start cell (120, 80).
                me.components.aiMgr.MoveToPt(4.8f, 1.2f);
                s.RunUntil(() => me.ObState == ObjectState.Jump);
                Assert.Equal(eReadyState.HideMount, me.readyState);
                Assert.False(mount.MainObject.activeSelf);
                // Jump point 1 lands at (300, 200) after 4 s; the mount comes back 3 s later.
                s.RunUntil(() => me.readyState == eReadyState.Mount, 10);
                Assert.True(Util.Get2DDistance(mount.CacheTrans.position, new Vector3(12f, 0f, 8f)) < 0.01f);
                Assert.Same(mount.cacheModelInfo.mountBindTrans, me.CacheTrans.parent);
                Assert.Equal(ObjectState.Idel, me.ObState);
            }
        }

        [Fact]
        public void TheRiderEntersAnotherMapOnItsMountAtTheEntrance()
        {
            using (var s = new GameSession("feature20"))
            {
                PlayController me = PlayController.Instance;
                s.RunUntil(() => me.components.mount.mountInst != null && me.components.mount.mountInst.IsInitial);
                MountController mount = me.components.mount.mountInst;
                Vector3 away = me.CacheTrans.position + new Vector3(6f, 0f, 0f);
                me.components.aiMgr.MoveToPt(away.x, away.z);
                s.RunUntil(() => me.ObState != ObjectState.Run);
                Assert.True(Util.Get2DDistance(mount.CacheTrans.position, away) < 0.5f);
                // Map 1002 is entered at the start cell (120, 80): the mount is put there, the rider on it.
                CServicesMap.SendMapTransfer(1002, 1);
                s.RunUntil(() => MapManager.Instance.currentId == 1002 && Util.Get2DDistance(mount.CacheTrans.position, new Vector3(4.8f, 0f, 3.2f)) < 0.01f);
                Assert.Equal(eReadyState.Mount, me.readyState);
                Assert.True(Util.Get2DDistance(me.CacheTrans.position, mount.CacheTrans.position) < 0.01f);
            }
        }

        [Fact]
        public void AHitTakesTheRiderOffItsMount()
        {
            using (var s = new GameSession("feature21"))
            {
                PlayController me = PlayController.Instance;
                s.RunUntil(() => me.components.mount.mountInst != null && me.components.mount.mountInst.IsInitial);
                obretix_wwS_RELEASE_SKILL hit = new obretix_wwS_RELEASE_SKILL { SkillResult = new obretix_wwSkillResultMsg { AtkFighterID = "m21", SkillID = 100 } };
                hit.SkillResult.SkillEffect.Add(new obretix_wwSkillEffectMsg { TargetFighterID = me.FighterID, Dmg = 10, Hp = 490 });
                s.Server.SendToView(hit);
                s.RunUntil(() => PlayerManager.characterInfo.hp == 490);
                Assert.Equal(eReadyState.HideMount, me.readyState);
                Assert.False(me.components.mount.mountInst.MainObject.activeSelf);
            }
        }

        private static RemotePlayerController Enters(GameSession s, string fighterId, int mountState, params int[] worn)
        {
            obretix_wwS_SYN_AROUND_DATA around = new obretix_wwS_SYN_AROUND_DATA();
            around.PlayerList.Add(new obretix_wwPlayerDataMsg { FighterID = fighterId, Name = "Rider", Career = 1, Hp = 300, MaxHp = 300, PosX = 3100, PosY = 2100, MountState = mountState, obretix_wwPlayerFacadeMsg = new obretix_wwPlayerFacadeMsg { EquipIDList = { worn } } });
            s.Server.SendToView(around);
            RemotePlayerController rider = null;
            s.RunUntil(() => RemotePlayerManager.Instance.RemotePlayerControllers.TryGetValue(fighterId, out rider) && rider != null && rider.IsValid());
            return rider;
        }

        [Fact]
        public void AnotherPlayerRidesInAndItsMountGoesAndComesWithItsPushes()
        {
            using (var s = new GameSession("feature17"))
            {
                RemotePlayerController rider = Enters(s, "p20017", 1, 170001);
                s.RunUntil(() => rider.components.mount.mountInst.IsInitial);
                Assert.Equal(eReadyState.Mount, rider.readyState);
                MountController mount = rider.components.mount.mountInst;
                Assert.Same(mount.cacheModelInfo.mountBindTrans, rider.CacheTrans.parent);
                s.Server.SendToView(new obretix_wwS_MOUNT_OPERATION { FighterID = "p20017", MountState = 0 });
                s.RunUntil(() => rider.readyState == eReadyState.HideMount);
                Assert.False(mount.MainObject.activeSelf);
                s.Server.SendToView(new obretix_wwS_MOUNT_OPERATION { FighterID = "p20017", MountState = 1 });
                s.RunUntil(() => rider.readyState == eReadyState.Mount);
                Assert.True(mount.MainObject.activeSelf);
                Assert.Equal(1, RemotePlayerManager.Instance.PlayerMsgs["p20017"].MountState);
                // Leaving the view takes its mount away too.
                s.Server.SendToView(new obretix_wwS_SOME_BODY_LEAVE_VIEM { FighterID = "p20017" });
                s.RunUntil(() => mount == null);
            }
        }

        [Fact]
        public void APlayerWithoutAMountStaysOnFoot()
        {
            using (var s = new GameSession("feature18"))
            {
                RemotePlayerController walker = Enters(s, "p20018", 0);
                s.Server.SendToView(new obretix_wwS_MOUNT_OPERATION { FighterID = "p20018", MountState = 1 });
                s.RunUntil(() => RemotePlayerManager.Instance.PlayerMsgs["p20018"].MountState == 1);
                Assert.Equal(eReadyState.Normal, walker.readyState);
                Assert.Null(walker.components.mount.mountInst);
            }
        }
    }
}
