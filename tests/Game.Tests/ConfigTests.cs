/*
 * Checks the shipped config tables. Every .txt in the config folder must have a .dat blob that
 * ConfigTables.Write reproduces byte for byte. LoadConfigManager must then load those tables into
 * containers whose rows, and reward strings read with getFullItems, give the expected values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// With CONFIG_TABLES_WRITE=1 it first rewrites the blobs from their text.
        /// </summary>
        [Fact]
        public void ShippedBlobsMatchTheirText()
        {
            string dir = LoadConfigManager.ConfigPath;
            if (Environment.GetEnvironmentVariable("CONFIG_TABLES_WRITE") == "1")
            {
                ConfigTables.WriteAll(dir);
            }
            // Both lists are sorted so that the .dat names can be compared one for one with the
            // .txt names. An extra or missing blob fails here, before any content is compared.
            string[] texts = Directory.GetFiles(dir, "*.txt").OrderBy(f => f).ToArray();
            Assert.Equal(texts.Select(t => Path.ChangeExtension(t, ".dat")), Directory.GetFiles(dir, "*.dat").OrderBy(f => f));
            foreach (string text in texts)
            {
                byte[] written = ConfigTables.Write(Path.GetFileNameWithoutExtension(text), File.ReadAllText(text));
                // The failure message names the text file and gives the command that rewrites the
                // blobs.
                Assert.True(written.SequenceEqual(File.ReadAllBytes(Path.ChangeExtension(text, ".dat"))),
                    text + " and its blob differ: CONFIG_TABLES_WRITE=1 dotnet test --filter ShippedBlobsMatchTheirText");
            }
        }

        [Fact]
        public void LoadConfigManagerLoadsTheShippedTables()
        {
            LoadConfigManager.Load();

            Assert.Equal("map_1001", LoadConfigManager.MapContainer.dict[1001].MININAME);
            Assert.Equal("村长", LoadConfigManager.NpcContainer.dict[LoadConfigManager.GameTaskContainer.dict[100001].START_NPC_ID].NAME);
            // A table with no file loads empty.
            Assert.Empty(LoadConfigManager.LuckyTreasuryShowContainer.dict);
        }

        [Fact]
        public void RewardStringIsParsedByGetFullItems()
        {
            LoadConfigManager.Load();

            // Entries are split on ';' into comma fields. The first two expected results come from
            // task 100002's own REWARD_INFO, and the appended entries give the 10705 and the
            // unknown id.
            List<ItemInfoData> items = LoadConfigManager.getFullItems(LoadConfigManager.GameTaskContainer.dict[100002].REWARD_INFO + ";1,10705,1,0;1,999999,5");

            // 999999 is no item, so it is left out.
            Assert.Equal(new[] { "142101 2000 False", "200101 1 True", "10705 1 False" }, items.Select(i => i.Id + " " + i.Num + " " + i.IsBnd));
        }
    }
}
