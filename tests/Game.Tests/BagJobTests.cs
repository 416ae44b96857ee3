using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The bag, storage, furnace, drugs, equipment and smithy jobs, from the main screen on.
    /// </summary>
    public class BagJobTests
    {
        private const string Bag = "UI Root/Camera/Pad_MainGUI/Bag/";

        private static GameSession OpenBag(string account)
        {
            GameSession s = new GameSession(account);
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/BagBtn"));
            s.Frames(2);
            return s;
        }

        [Fact]
        public void OpeningTheBagShowsTheItemsTheServerListed()
        {
            using (GameSession s = OpenBag("bag_open"))
            {
                System.Console.WriteLine(NGUIHost.Screen());
                Assert.True(GUIManager._Pad_Bag.gameObject.activeInHierarchy);
                Assert.Equal("10705", GUIManager._Pad_Bag.BagCells[0].uiIcon.spriteName);
                Assert.Equal("5", GUIManager._Pad_Bag.BagCells[0].uiNum.text);
                Assert.Equal("200101", GUIManager._Pad_Bag.BagCells[1].uiIcon.spriteName);
                Assert.Equal("200201", GUIManager._Pad_Bag.EquipSlots[1].uiIcon.spriteName);
            }
        }
    }
}
