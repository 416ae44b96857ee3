using System.Linq;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The guild pad (HUD App3) and the war hall, driven by clicks.
    /// </summary>
    public class GuildJobTests
    {
        private const string Hud = "UI Root/Camera/Pad_MainGUI/";
        private const string Pad = "UI Root/Camera/ClanPanel/";

        [Fact]
        public void Probe()
        {
            using (var s = new GameSession("gprobe"))
            {
                Assert.True(NGUIHost.Click(Hud + "Menu/Line1/App3"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "NoClan/List/Guild0/Name: label \"Elders\""));
                System.Console.WriteLine(string.Join("\n", NGUIHost.Screen().Split('\n').Where(l => l.Contains("ClanPanel"))));
                NGUIHost.Type(Pad + "NoClan/Create/Name", "Knights");
                Assert.True(NGUIHost.Click(Pad + "NoClan/Create/CreateBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Pad + "Clan/Info/Name: label \"Knights\""));
                foreach (string tab in new[] { "ClanMember", "ClanGongXian", "ClanCastle", "ClanTask", "ClanSkill" })
                {
                    Assert.True(NGUIHost.Click(Pad + "Clan/Tabs/" + tab));
                    s.Frames(10);
                    System.Console.WriteLine("==== " + tab + "\n" + string.Join("\n", NGUIHost.Screen().Split('\n').Where(l => l.Contains("ClanPanel"))));
                }
            }
        }
    }
}
