using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Star equipment level-up, skill upgrade and compose (issue #18) through their senders, the
    /// replies' handlers and the star equipment holder, against the server stand-in.
    /// </summary>
    public class StarJobTests
    {
        [Fact]
        public void AStarEquipmentLevelsUpOnABagItem()
        {
            using (var s = new GameSession("star1"))
            {
                CServicesStarEquip.SendActiveStarEquip(1);
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData.ContainsKey(1001));
                CServicesStarEquip.SendUpLevelStarEquip(1001, 1);
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].StarLevel == 2);
            }
        }

        [Fact]
        public void AStarEquipmentSkillIsUpgraded()
        {
            using (var s = new GameSession("star3"))
            {
                CServicesStarEquip.SendActiveStarEquip(1);
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData.ContainsKey(1001));
                CServicesStarEquip.SendStarEquipUpgradeSkill(1001, 200101);
                // The holder outlives a session in this process: read the entry the replies fill.
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].StarLearnedSkillList.Contains(200102));
                Assert.Equal(200102, PadDataManager._starEquipData._dicAllStarEquipData[1001]._dicNowStarSkillID[2001].ID);
            }
        }

        [Fact]
        public void AComposedItemFillsTheSocket()
        {
            using (var s = new GameSession("star4"))
            {
                CServicesStarEquip.SendActiveStarEquip(1);
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData.ContainsKey(1001));
                CServicesStarEquip.SendComposeStarEquipItem(1001, 300102, 2, new List<int> { 6 });
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].StarAttachItemDic.ContainsKey(2));
                Assert.Equal(300102, PadDataManager._starEquipData._dicAllStarEquipData[1001].StarAttachItemDic[2]);
            }
        }
    }
}
