using Com.Message;
using Google.Protobuf;
using NetSocket.Handler;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class HubTests
    {
        static void Receive(IMessageHandler handler, IMessage msg, obretix_wwMessageEnum.Types.MessageID id)
        {
            handler.buildMessage(msg.ToByteArray(), (int)id);
            handler.action();
        }

        [Fact]
        public void DailySyncSetsTheCharactersCountsAndTheDayResetClearsThem()
        {
            var daily = new obretix_wwPlayerDailyDataMsg { DailyExpTask = 3, WabaoTask = 2, CampCaiji = 5, ForgeNum = 7 };
            Receive(new SSynPlayerDailyDataHandler(), new obretix_wwS_SYN_PLAYER_DAILY_DATA { DailyDataMsg = daily },
                obretix_wwMessageEnum.Types.MessageID.SSynPlayerDailyData);
            Assert.Equal(3, PlayerManager.characterInfo.dailyExpTask);
            Assert.Equal(2, PlayerManager.characterInfo.dailyWabaoTask);
            Assert.Equal(5, PlayerManager.characterInfo.CampCaiji);
            Assert.Equal(7, PlayerManager.characterInfo.ForgeNum);

            Receive(new SSynPlayerDailyDataResetHandler(), new obretix_wwjjdg_wwS_SYN_PLAYER_DAILY_DATA_RESET(),
                obretix_wwMessageEnum.Types.MessageID.SSynPlayerDailyDataReset);
            Assert.Equal(0, PlayerManager.characterInfo.dailyExpTask);
            Assert.Equal(0, PlayerManager.characterInfo.CampCaiji);
            Assert.Equal(0, PlayerManager.characterInfo.ForgeNum);
        }

        [Fact]
        public void AnItemTheServerSyncsLandsInThePlayersBag()
        {
            LoadConfigManager.Load();
            var sync = new obretix_wwS_SYN_PLAYER_BACKPACK();
            sync.BackPackList.Add(new obretix_wwPlayerBackpackMsg { PlayerBackpackID = 9101, ItemID = 145010, Num = 4 });
            Receive(new SSynPlayerBackPackHandler(), sync, obretix_wwMessageEnum.Types.MessageID.SSynPlayerBackpack);

            BagItem item = PlayerManager.bagPacks.BagItemPackIndexs[9101];
            Assert.Equal(145010, item.ItemId);
            Assert.Equal(4, item.Num);
        }
    

        [Fact]
        public void ABuffRowShowsItsIconFromTheLoadedIconAtlas()
        {
            GameObject ui = new GameObject("UI Root");
            ui.AddComponent<LuaPanelManager>();
            ui.AddComponent<GUIManager>();
            UIAtlas icons = new GameObject("AllIcon_Atlas").AddComponent<UIAtlas>();
            LuaPanelManager.Instance.SetLoadedAtlasAndFontToCache("AllIcon_Atlas", icons);
            template_main_buff row = new GameObject("buff").AddComponent<template_main_buff>();
            row.bufficon = new GameObject("icon").AddComponent<UISprite>();

            row.UpdateBuff(new BuffState { BuffIcon = "buff_3001", Desc = "+10%", EndTime = 5000 });
            Assert.Same(icons, row.bufficon.atlas);
            Assert.Equal("buff_3001", row.bufficon.spriteName);
            Object.Destroy(row.gameObject);
            Object.Destroy(icons.gameObject);
            Object.Destroy(ui);
        }
    }
}
