using System.Linq;
using Com.Message;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// World chat from the HUD (#28): the chat room opened from the HUD's chat bar, a line typed
    /// and sent (the word filter, an empty line refused), the chat settings' channels, the zoom of
    /// the chat bar and the voice channel list.
    /// </summary>
    public class ChatJobTests
    {
        private const string Hud = "UI Root/Camera/Pad_MainGUI/";
        private const string Room = "UI Root/Camera/ChatRoom/";

        private static string HudTalk()
        {
            return string.Join("\n", NGUIHost.Screen().Split('\n').Where(l => l.StartsWith(Hud + "Talk/")));
        }

        private static void Say(string text)
        {
            Assert.True(NGUIHost.Type(Room + "Input", text));
            Assert.True(NGUIHost.Click(Room + "Send"));
        }

        /// <summary>
        /// A world line reaches every role in game: another role's line shows in the room too.
        /// </summary>
        [Fact]
        public void ALineSentFromTheChatRoomShowsFilteredThereAndOnTheHudAndABlankOneIsNotSent()
        {
            using (var s = new GameSession("chat1"))
            using (var other = new CombatJobTests.OtherPlayer(s, "Talker"))
            {
                s.RunUntil(() => other.Got<obretix_wwS_ENTER_MAP>() != null);
                Assert.DoesNotContain(Room, NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Hud + "ChatOut/Open"));
                Assert.Contains(Room + "Input: input \"\"", NGUIHost.Screen());

                Say("  ");
                Say("hello shit");
                // The server answers in order: only the second line came back.
                s.RunUntil(() => NGUIHost.Screen().Contains(Room + "Lines: label \"Hero: hello ****\""));
                Assert.Contains("hello ****", HudTalk());
                Assert.Contains(Room + "Input: input \"\"", NGUIHost.Screen());
                s.RunUntil(() => other.Got<obretix_wwS_SEND_CHAT>() != null);
                Assert.Equal("hello ****", other.Got<obretix_wwS_SEND_CHAT>().Content);
                other.Send(new obretix_wwC_SEND_CHAT { ChatType = 1, Content = "hi Hero" });
                s.RunUntil(() => NGUIHost.Screen().Contains(Room + "Lines: label \"Hero: hello ****\\nTalker: hi Hero\""));

                Assert.True(NGUIHost.Click(Room + "Close"));
                Assert.DoesNotContain(Room, NGUIHost.Screen());
            }
        }

        /// <summary>
        /// A world line carries its sender's VIP level: a VIP's line shows the VIP mark on the HUD,
        /// a line of a player without VIP none.
        /// </summary>
        [Fact]
        public void AVipsWorldLineShowsTheVipMark()
        {
            using (var s = new GameSession("chat_vip"))
            using (var other = new CombatJobTests.OtherPlayer(s, "Patron"))
            {
                s.RunUntil(() => other.Got<obretix_wwS_ENTER_MAP>() != null);
                Assert.True(NGUIHost.Click(Hud + "ChatOut/Open"));
                Say("plain");
                s.RunUntil(() => HudTalk().Contains("plain"));
                other.Send(new obretix_wwC_VIP_BUY { Num = 1 });
                s.RunUntil(() => other.Got<obretix_wwS_VIP_BUY>() != null);
                other.Send(new obretix_wwC_SEND_CHAT { ChatType = 1, Content = "rich" });
                s.RunUntil(() => HudTalk().Contains("rich"));
                // The VIP's line leaves room for the mark (template_main_chat's vipspace) and shows it.
                Assert.Contains("/Text: label \"              Patron:rich\"", HudTalk());
                Assert.Contains("/Text: label \"         我:plain\"", HudTalk());
                template_main_chat[] lines = GUIManager.MainGUIPanel.GetComponentsInChildren<template_main_chat>();
                Assert.All(lines.Where(l => l.GetComponentInChildren<UILabel>().text.EndsWith("rich")), l => Assert.True(l._vip.gameObject.activeSelf));
                Assert.All(lines.Where(l => l.GetComponentInChildren<UILabel>().text.EndsWith("plain")), l => Assert.False(l._vip.gameObject.activeSelf));
            }
        }

        [Fact]
        public void AChannelTurnedOffInTheChatSettingsKeepsItsLinesOffTheHud()
        {
            using (var s = new GameSession("chat2"))
            {
                Assert.True(NGUIHost.Click(Hud + "ChatOut/SetBtn"));
                s.Frames(1);
                Assert.Contains(Hud + "ChatOut/ChatSet/Channel0: toggle on", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Hud + "ChatOut/ChatSet/Channel0"));
                Assert.True(NGUIHost.Click(Hud + "ChatOut/ChatSet/Close"));
                Assert.DoesNotContain(Hud + "ChatOut/ChatSet/", NGUIHost.Screen());

                Assert.True(NGUIHost.Click(Hud + "ChatOut/Open"));
                Say("quiet");
                s.RunUntil(() => NGUIHost.Screen().Contains(Room + "Lines: label \"Hero: quiet\""));
                Assert.DoesNotContain("quiet", HudTalk());

                Assert.True(NGUIHost.Click(Hud + "ChatOut/SetBtn"));
                Assert.Contains(Hud + "ChatOut/ChatSet/Channel0: toggle off", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheChatBarZoomsInAndOutAndTheVoiceListPicksAChannel()
        {
            using (var s = new GameSession("chat3"))
            {
                Assert.True(NGUIHost.Click(Hud + "ChatOut/ZoomIn"));
                Assert.DoesNotContain(Hud + "ChatOut/", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Hud + "ChatIn/ZoomOut"));
                Assert.Contains(Hud + "ChatOut/ZoomIn: button", NGUIHost.Screen());

                Assert.True(NGUIHost.Click(Hud + "Voice/ArrowUp"));
                string screen = NGUIHost.Screen();
                Assert.Contains(Hud + "Voice/Select/Template(Clone)/Label: label \"世\"", screen);
                Assert.Contains(Hud + "Voice/Select/Template(Clone)#1/Label: label \"队\"", screen);
                Assert.True(NGUIHost.Click(Hud + "Voice/Select/Template(Clone)"));
                Assert.Contains(Hud + "Voice/Current: label \"世\"", NGUIHost.Screen());
                Assert.DoesNotContain(Hud + "Voice/Select/", NGUIHost.Screen());
                // Recording is not possible here; the first commit's voice button does nothing.
                Assert.True(NGUIHost.Click(Hud + "Voice/Btn"));
            }
        }
    }
}
