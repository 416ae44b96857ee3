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
        /// <summary>
        /// Activates treasure 1 (player id 1001). The holder outlives a session: the reply puts a
        /// new entry in, so waiting for an entry other than the one there before waits for it.
        /// </summary>
        internal static StarEquipData Activate(GameSession s)
        {
            StarEquipData before, now = null;
            PadDataManager._starEquipData._dicAllStarEquipData.TryGetValue(1001, out before);
            CServicesStarEquip.SendActiveStarEquip(1);
            s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData.TryGetValue(1001, out now) && now != before);
            return now;
        }

        [Fact]
        public void AStarEquipmentLevelsUpOnABagItem()
        {
            using (var s = new GameSession("star1"))
            {
                Activate(s);
                CServicesStarEquip.SendUpLevelStarEquip(1001, 1);
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].StarLevel == 2);
            }
        }

        [Fact]
        public void AStarEquipmentSkillIsUpgraded()
        {
            using (var s = new GameSession("star3"))
            {
                Activate(s);
                CServicesStarEquip.SendStarEquipUpgradeSkill(1001, 200101);
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].StarLearnedSkillList.Contains(200102));
                Assert.Equal(200102, PadDataManager._starEquipData._dicAllStarEquipData[1001]._dicNowStarSkillID[2001].ID);
            }
        }

        [Fact]
        public void AComposedItemFillsTheSocket()
        {
            using (var s = new GameSession("star4"))
            {
                Activate(s);
                CServicesStarEquip.SendComposeStarEquipItem(1001, 300102, 2, new List<int> { 6 });
                s.RunUntil(() => PadDataManager._starEquipData._dicAllStarEquipData[1001].StarAttachItemDic.ContainsKey(2));
                Assert.Equal(300102, PadDataManager._starEquipData._dicAllStarEquipData[1001].StarAttachItemDic[2]);
            }
        }
    }
}
