using Com.Message;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Panels of #18 opened from their HUD entries (#11), their main job run through their buttons.
    /// </summary>
    public class PanelJobTests
    {
        private const string Hud = "UI Root/Camera/Pad_MainGUI/";
        private const string Pads = "UI Root/Camera/";

        [Fact]
        public void TheWingPanelLevelsTheWingUpAndShowsItsLook()
        {
            using (GameSession s = new GameSession("panels1"))
            {
                // The holder outlives a session: start from a new player's wing.
                PadDataManager._wingRaisingData.CurrnLevel = 1;
                PadDataManager._wingRaisingData.CurrnWingType = 0;
                Assert.True(NGUIHost.Click(Hud + "Entries/WingRaising"));
                s.RunUntil(() => GUIManager._Pad_Wingraising != null && GUIManager._Pad_Wingraising.IsShow()
                    && GUIManager._Pad_Wingraising.Topbg_Name.text == "初生之翼");
                Assert.Equal("培养", GUIManager._Pad_Wingraising.UpLeveBtnLab.text);
                Assert.True(NGUIHost.Click(Pads + "Pad_WingRaising/Wing/UpLevelBtn"));
                s.RunUntil(() => GUIManager._Pad_Wingraising.Topbg_Name.text == "初生之翼+1");
                Assert.Equal(2, PadDataManager._wingRaisingData.CurrnLevel);
                Assert.Equal("进阶", GUIManager._Pad_Wingraising.UpLeveBtnLab.text);
                Assert.True(NGUIHost.Click(Pads + "Pad_WingRaising/Wing/HuanHuaBtn"));
                s.RunUntil(() => PadDataManager._wingRaisingData.CurrnWingType == 1);
                Assert.Equal("取消幻化", GUIManager._Pad_Wingraising.HuanHuaBtn.transform.GetChild(1).GetComponent<UILabel>().text);
                // The shown tier's look again cancels it.
                Assert.True(NGUIHost.Click(Pads + "Pad_WingRaising/Wing/HuanHuaBtn"));
                s.RunUntil(() => PadDataManager._wingRaisingData.CurrnWingType == 0);
                Assert.Equal("幻化", GUIManager._Pad_Wingraising.HuanHuaBtn.transform.GetChild(1).GetComponent<UILabel>().text);
            }
        }

        [Fact]
        public void TheTreasureHuntPanelDrawsAndTakesTheItems()
        {
            using (GameSession s = new GameSession("panels2"))
            {
                // The holder outlives a session: start with no draws kept.
                PadDataManager._xunBaoData.Rewards.Remove(1);
                Assert.True(NGUIHost.Click(Hud + "Entries/XunBao"));
                s.RunUntil(() => GUIManager.Pad_XunBao != null && GUIManager.Pad_XunBao.IsShow());
                Assert.True(NGUIHost.Click(Pads + "Pad_XunBao/Draw"));
                s.RunUntil(() => PadDataManager._xunBaoData.Rewards.ContainsKey(1));
                Assert.Equal(10705, PadDataManager._xunBaoData.Rewards[1][0].Key);
                Assert.True(UIToolTipManager.Instance.ToolShowReward.gameObject.activeSelf);
                Assert.True(NGUIHost.Click(Pads + "Pad_XunBao/GetReward"));
                s.RunUntil(() => !PadDataManager._xunBaoData.Rewards.ContainsKey(1));
            }
        }

        [Fact]
        public void TheMechPanelRefitsACategory()
        {
            using (GameSession s = new GameSession("panels3"))
            {
                // The mech entry shows from level 10.
                obretix_wwS_SYN_PROPERTY sync = new obretix_wwS_SYN_PROPERTY();
                sync.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = (int)RewardTypeConstant.LEVEL, IntValue = 10 });
                s.Server.SendToView(sync);
                s.RunUntil(() => NGUIHost.Screen().Contains(Hud + "Menu/Line1/App4: button"));
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App4"));
                s.RunUntil(() => GUIManager._Pad_MechanicalArmor != null && GUIManager._Pad_MechanicalArmor.IsShow());
                Assert.True(NGUIHost.Click(Pads + "Pad_MechanicalArmor/Refit/RefitBtn"));
                s.RunUntil(() => GUIManager._Pad_MechanicalArmor.RefitResult.gameObject.activeSelf);
                Assert.Equal("改装成功", GUIManager._Pad_MechanicalArmor.RefitResult.text);
                Assert.Equal("1", GUIManager._Pad_MechanicalArmor.RefitLevel.text);
                Assert.Equal("10", GUIManager._Pad_MechanicalArmor.RefitFightPoint.text);
            }
        }

        [Fact]
        public void TheFashionPanelActivatesDressesAndUndressesAFashion()
        {
            using (GameSession s = new GameSession("panels4"))
            {
                allPlayerFashionData owned = PadDataManager._fasionShow.Fashiondata;
                // As if an earlier session left one: opening asks for the list, and this new player owns none.
                owned.PFashionDic[1] = new playerFashionMsg { FashionID = 1 };
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App2"));
                s.RunUntil(() => GUIManager._Pad_FashionShow != null && GUIManager._Pad_FashionShow.IsShow() && owned.PFashionDic.Count == 0);
                Assert.True(NGUIHost.Click(Pads + "Pad_FashionShow/Activate"));
                s.RunUntil(() => owned.PFashionDic.ContainsKey(1));
                Assert.Equal(0, owned.PFashionDic[1].State);
                Assert.True(NGUIHost.Click(Pads + "Pad_FashionShow/Dress"));
                s.RunUntil(() => owned.PFashionDic[1].State == 1);
                Assert.True(NGUIHost.Click(Pads + "Pad_FashionShow/Dress"));
                s.RunUntil(() => owned.PFashionDic[1].State == 0);
            }
        }

        [Fact]
        public void TheStarSeaPanelShowsTheHuntAndRolls()
        {
            using (GameSession s = new GameSession("panels5"))
            {
                Assert.True(NGUIHost.Click(Hud + "Entries/StarTreasure"));
                s.RunUntil(() => GUIManager.PadStarTreasure != null && GUIManager.PadStarTreasure.HuntTimeLab.text == "10");
                Assert.Equal("0", GUIManager.PadStarTreasure.IndexLab.text);
                Assert.True(NGUIHost.Click(Pads + "Pad_StarTreasure/Start"));
                s.RunUntil(() => GUIManager.PadStarTreasure.HuntTimeLab.text == "9");
                Assert.Equal("1", GUIManager.PadStarTreasure.RandomNumLab.text);
                Assert.Equal("1", GUIManager.PadStarTreasure.IndexLab.text);
            }
        }

        [Fact]
        public void TheStarEquipmentPanelShowsAnActivatedTreasureAndItsLevel()
        {
            using (GameSession s = new GameSession("panels6"))
            {
                // The holder outlives a session: start from a new player's treasures.
                PadDataManager._starEquipData._dicAllStarEquipData.Clear();
                Assert.True(NGUIHost.Click(Hud + "Entries/StarEquip"));
                s.RunUntil(() => GUIManager._Pad_StarEquip != null && GUIManager._Pad_StarEquip.IsShow());
                // Treasures are activated outside the panel (no button of its own sends it).
                CServicesStarEquip.SendActiveStarEquip(1);
                s.RunUntil(() => GUIManager._Pad_StarEquip.StarName.text == "天枢");
                Assert.Equal("1", GUIManager._Pad_StarEquip.StarLevel.text);
                Assert.True(NGUIHost.Click(Pads + "Pad_StarEquip/Star/UpLevelBtn"));
                Assert.True(GUIManager._Pad_StarEquip.fnUpLevelPanel.activeSelf);
                Assert.StartsWith("1 (", GUIManager._Pad_StarEquip.UpLevelValue.text);
            }
        }

        [Fact]
        public void TheTopWingLevelHidesTheLevelUp()
        {
            using (GameSession s = new GameSession("panels7"))
            {
                PadDataManager._wingRaisingData.CurrnLevel = 1;
                Assert.True(NGUIHost.Click(Hud + "Entries/WingRaising"));
                s.RunUntil(() => GUIManager._Pad_Wingraising != null && GUIManager._Pad_Wingraising.IsShow());
                Assert.True(NGUIHost.Click(Pads + "Pad_WingRaising/Wing/UpLevelBtn"));
                s.RunUntil(() => PadDataManager._wingRaisingData.CurrnLevel == 2);
                Assert.True(NGUIHost.Click(Pads + "Pad_WingRaising/Wing/UpLevelBtn"));
                s.RunUntil(() => GUIManager._Pad_Wingraising.MaxLable.activeSelf);
                Assert.Equal("苍穹之翼", GUIManager._Pad_Wingraising.Topbg_Name.text);
                Assert.False(GUIManager._Pad_Wingraising.UpLeveBtn.activeSelf);
                Assert.False(NGUIHost.Click(Pads + "Pad_WingRaising/Wing/UpLevelBtn"));
            }
        }
    }
}
