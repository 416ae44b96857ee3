/*
 * Checks Lua hotfixes applied through the HotfixManager that GameManager starts. Each test gets a
 * new instance, so the constructor starts a game and runs one frame before any Lua is run, and
 * Dispose quits and runs one more frame. Patches go on PartnerData methods, and the tests check
 * the patched result, the result after clearing, errors raised in Lua, access to the class's
 * members, and a refused patch.
 */
using System;
using UnityEngine;
using XLua;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Lua hotfix through the HotfixManager the game starts: xlua.hotfix sets a [Hotfix] class's
    /// slot, so the C# method runs the Lua function; nil clears it.
    /// </summary>
    public class XLuaTests : IDisposable
    {
        public XLuaTests()
        {
            new GameObject("GameManager").AddComponent<GameManager>();
            // One frame lets GameManager start, so that HotfixManager.Instance and its luaEnv
            // exist for the tests.
            PlayerLoop.RunFrames(1);
        }

        public void Dispose()
        {
            Application.Quit();
            PlayerLoop.RunFrames(1);
        }

        private static void Lua(string script)
        {
            // The second argument to DoString is the chunk name used in Lua messages.
            HotfixManager.Instance.luaEnv.DoString(script, "test");
        }

        [Fact]
        public void ALuaPatchReplacesAMethodUntilItIsCleared()
        {
            PartnerData partner = new PartnerData();
            partner.Style = 5;
            Assert.True(partner.CheckSkillCanLink(0, 1));

            // Rejects exactly the call the original accepts (Style 5, num 0).
            Lua("xlua.hotfix('PartnerData', 'CheckSkillCanLink', function(self, num, level) return not (self.Style == 5 and num == 0) end)");
            Assert.False(partner.CheckSkillCanLink(0, 1));
            Lua("xlua.hotfix('PartnerData', 'CheckSkillCanLink', function(self, num, level) return self.Style + num + level == 9 end)");
            // The patch computes 5 + 3 + 1 = 9, so it returns true; below, 5 + 3 + 2 = 10, so it
            // returns false.
            Assert.True(partner.CheckSkillCanLink(3, 1));
            Assert.False(partner.CheckSkillCanLink(3, 2));

            Lua("xlua.hotfix('PartnerData', 'CheckSkillCanLink', nil)");
            // Cleared, the original runs again: it accepts (0, 1) and rejects (3, 1), which the
            // last patch accepted.
            Assert.True(partner.CheckSkillCanLink(0, 1));
            Assert.False(partner.CheckSkillCanLink(3, 1));
        }

        [Fact]
        public void ALuaErrorInAPatchedMethodRaisesALuaException()
        {
            Lua("xlua.hotfix('PartnerData', 'CheckSkillCanLink', function(self, num, level) error('no link ' .. num) end)");
            // The Lua error reaches the caller as a LuaException whose message carries the Lua
            // text, here 'no link 4'.
            LuaException e = Assert.Throws<LuaException>(() => new PartnerData().CheckSkillCanLink(4, 1));
            Assert.Contains("no link 4", e.Message);
        }

        [Fact]
        public void APatchReachesThePrivateMembersOfTheClassItPatches()
        {
            Lua("xlua.hotfix('PartnerData', 'ComputePartnerAttributesPoint', function(self, id, level) self.PartnerMAXLevel = 100 self.PartnerLevel = self.PartnerMAXLevel + level end)");
            PartnerData partner = new PartnerData();
            partner.ComputePartnerAttributesPoint(12, 5);
            // Lua sets PartnerMAXLevel to 100 and adds level 5, so PartnerLevel is 105.
            Assert.Equal(105, partner.PartnerLevel);
        }

        [Fact]
        public void AHotfixOfAMethodWithoutASlotIsRefused()
        {
            // Patching a method that has no hotfix slot throws when the script is run.
            LuaException e = Assert.Throws<LuaException>(() => Lua("xlua.hotfix('PartnerData', 'NoSuchMethod', function() end)"));
            Assert.Contains("no hotfix slot", e.Message);
        }
    }
}
