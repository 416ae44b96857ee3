/*
 * Checks the wire messages in two ways. The first test reads the sender sources as text and traces
 * each ClientHandle.Send(x) back to the nearest earlier 'x = new T'. Each T found must be a
 * generated protobuf message class whose name appears exactly once among the MessageID enum's
 * original names. The second test serializes two nested messages to bytes, parses them back and
 * compares the results by value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Com.Message;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

namespace Game.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// Sending passes no id: it rests on the class name of the message being one OriginalName of
        /// MessageID. The sent classes are read from the senders' source, each Send(x) resolved to
        /// the class x was made with.
        /// </summary>
        [Fact]
        public void EveryClassTheSendersSendHasExactlyOneMessageId()
        {
            // Walks up from the test's output directory to the first directory that holds
            // Game.sln; the sources are then read from its src folder.
            string src = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(src, "Game.sln")))
            {
                src = Path.GetDirectoryName(src);
            }
            src = Path.Combine(src, "src");
            // Collects the OriginalName of each enum member into a list rather than a set, so a
            // name given to two ids still counts as 2 in the check below.
            List<string> ids = typeof(obretix_wwMessageEnum.Types.MessageID).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => f.GetCustomAttribute<OriginalNameAttribute>().Name).ToList();
            // In the search pattern '?' stands for any one character, and only the src folder's
            // top level is searched; GameLogic.cs is added by hand.
            IEnumerable<string> senders = Directory.GetFiles(src, "C?ervices*.cs").Append(Path.Combine(src, "GameLogic.cs"));

            int sends = 0;
            var sent = new HashSet<string>();
            foreach (string file in senders)
            {
                string text = File.ReadAllText(file);
                MatchCollection calls = Regex.Matches(text, @"ClientHandle\.Send\((\w+)\);");
                // Every 'Send(' call must take a lone identifier, or it would slip past the scan
                // above; a call such as Send(new X()) makes the counts differ and fails here.
                Assert.Equal(Regex.Matches(text, @"ClientHandle\.Send\(").Count, calls.Count);
                foreach (Match call in calls)
                {
                    // Only the text before the call is searched, and the last match is the
                    // assignment nearest the call. The optional qualifier group drops namespaces,
                    // so 'm = new Com.Message.Foo' yields Foo. A variable with no such assignment
                    // makes Last() throw.
                    Match made = Regex.Matches(text.Substring(0, call.Index),
                        @"\b" + call.Groups[1].Value + @"\s*=\s*new\s+(?:\w+\.)*(\w+)").Cast<Match>().Last();
                    sent.Add(made.Groups[1].Value);
                    sends++;
                }
            }

            // Guards against a scan that matches almost nothing, as a wrong folder or a changed
            // call form would cause.
            Assert.True(sends > 300);
            foreach (string name in sent)
            {
                // GetType returns null for an unknown name and IsAssignableFrom(null) is false, so
                // a missing class fails here with its name as the message.
                Assert.True(typeof(IMessage).IsAssignableFrom(typeof(obretix_wwMessageEnum).Assembly.GetType("Com.Message." + name)), name);
                Assert.True(ids.Count(id => id == name) == 1, name);
            }
        }

        [Fact]
        public void FirstCommitAndProtoMessagesRoundTripThroughBytes()
        {
            // Backpack.cs (first commit) around obretix_wwPlayerBackpackMsg, whose list holds the
            // proto-made obretix_wwIntIntMapMsg.
            var bag = new obretix_wwS_GET_BACKPACK_LIST { BackpackSize = 40 };
            var item = new obretix_wwPlayerBackpackMsg { PlayerBackpackID = 7, ItemID = 141000, Num = 3, PartnerName = "小白" };
            item.BesetMsg.Add(new obretix_wwIntIntMapMsg { Key = 1, Value = 2 });
            bag.BackPackList.Add(item);
            // Made from proto/starprecious.proto: a nested message with two lists.
            var star = new obretix_wwS_ACTIVE_STAR_PRECIOUS
            {
                SpInfo = new obretix_wwStarPreciousInfo { PlayerStarpreciousID = 5, StarpreciousExp = 3000000000, DressState = 1 },
            };
            star.SpInfo.PosList.Add(new obretix_wwIntIntMapMsg { Key = 2, Value = 651001 });
            star.SpInfo.NowSkills.Add(new[] { 9001, 9002 });

            obretix_wwS_GET_BACKPACK_LIST bagBack = obretix_wwS_GET_BACKPACK_LIST.Parser.ParseFrom(bag.ToByteArray());
            obretix_wwS_ACTIVE_STAR_PRECIOUS starBack = obretix_wwS_ACTIVE_STAR_PRECIOUS.Parser.ParseFrom(star.ToByteArray());

            // Generated protobuf messages compare by value, nested messages and repeated fields
            // included.
            Assert.Equal(bag, bagBack);
            Assert.Equal("小白", bagBack.BackPackList[0].PartnerName);
            Assert.Equal(2, bagBack.BackPackList[0].BesetMsg[0].Value);
            Assert.Equal(star, starBack);
            // 3000000000 is above int.MaxValue, so this checks that the unsigned field keeps a
            // value with its top bit set.
            Assert.Equal(3000000000u, starBack.SpInfo.StarpreciousExp);
            Assert.Equal(new[] { 9001, 9002 }, starBack.SpInfo.NowSkills);
        }
    }
}
