using System;
using System.Threading;
using Com.Message;
using NetSocket.Handler;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The login and role screens against the server stand-in: the person's input goes through
    /// NGUIHost, and each reply is run through its handler as the dispatcher will run it.
    /// </summary>
    public class LoginTests : IDisposable
    {
        private readonly GameServer.Server server = new GameServer.Server(0);

        public LoginTests()
        {
            server.Start();
            GameData.ServerIp = "127.0.0.1";
            GameData.ServerPort = server.Port;
            new GameObject("GameManager").AddComponent<GameManager>();
            PlayerLoop.RunFrames(1);
        }

        public void Dispose()
        {
            Application.Quit();
            PlayerLoop.RunFrames(1);
            server.Stop();
        }

        /// <summary>
        /// Runs frames until a frame with this id is queued; other frames are passed.
        /// </summary>
        private static MsgProcesser WaitFor(int id)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(5);
            while (DateTime.UtcNow < end)
            {
                PlayerLoop.RunFrames(1);
                MsgProcesser msg = NetworkManager.ClientHandle.NextMessage();
                if (msg != null && msg.id == id)
                {
                    return msg;
                }
                if (msg == null)
                {
                    Thread.Sleep(10);
                }
            }
            throw new TimeoutException("no frame " + id);
        }

        private static void Handle(IMessageHandler handler, int id)
        {
            handler.buildMessage(WaitFor(id).data, id);
            handler.action();
            PlayerLoop.RunFrames(1);
        }

        [Fact]
        public void NewAccountLogsInCreatesARoleAndEntersWithIt()
        {
            NGUIHost.Type("UI Root/Camera/LoginPanel/Account", "tester");
            NGUIHost.Click("UI Root/Camera/LoginPanel/LoginBtn");
            Handle(new SUserLoginNewHandler(), 1032);
            Assert.Null(LoginPanel.Instance);
            Assert.False(NGUIHost.Click("UI Root/Camera/CharacterBuilder/Select/EnterBtn"));

            NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/Female");
            NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/Career2");
            NGUIHost.Type("UI Root/Camera/CharacterBuilder/Create/Name", "Hero");
            NGUIHost.Click("UI Root/Camera/CharacterBuilder/Create/CreateBtn");
            Handle(new SSelectGenderHandler(), 1004);
            Assert.Contains("UI Root/Camera/CharacterBuilder/Select/Role0: toggle on\nUI Root/Camera/CharacterBuilder/Select/Role0/Label: label \"Hero Lv.1\"\nUI Root/Camera/CharacterBuilder/Select/EnterBtn", NGUIHost.Screen());

            NGUIHost.Click("UI Root/Camera/CharacterBuilder/Select/EnterBtn");
            obretix_wwLoginDataMsg login = obretix_wwS_USER_REQUEST_DATA_NEW.Parser.ParseFrom(WaitFor(1039).data).LoginData;
            obretix_wwPlayerPropertyMsg player = login.obretix_wwPlayerPropertyMsg;
            Assert.Equal(("Hero", 1, 2, 1001), (player.Name, player.Gender, player.Career, player.MapID));
            Assert.Equal((500, 50, "exitBattleType"), (login.FighterProperty.MaxHp, login.PlayerExt.BackpackSize, login.ExitBattleMsg[0].Key));
            Assert.Null(CharacterBuilder.instance);

            // What the client never asks for at login follows 1039: bag, worn equipment, tasks.
            Assert.Equal(200101, obretix_wwS_GET_BACKPACK_LIST.Parser.ParseFrom(WaitFor(6002).data).BackPackList[1].ItemID);
            Assert.Equal(2, obretix_wwS_SYN_PLAYER_EQUIP.Parser.ParseFrom(WaitFor(6205).data).BackPackList[0].ItemIndex);
            Assert.Equal(100001, obretix_wwS_GET_PLAYER_TASK_LIST.Parser.ParseFrom(WaitFor(5009).data).PlayerTaskList[0].TaskID);
            CServicesSkill.SendGetSkillData();
            Assert.Equal(100201, obretix_wwS_GET_SKILL_DATA.Parser.ParseFrom(WaitFor(6302).data).ZdSkillMsg[1].SkillID);
        }

        [Fact]
        public void AnAccountsRoleIsListedAndDeleted()
        {
            CServicesLogin.SendUserLoginNew("tester", 0, "", "");
            CServicesLogin.SendSelectGender(0, "Old", 1);
            WaitFor(1004);

            NGUIHost.Type("UI Root/Camera/LoginPanel/Account", "tester\n");
            Handle(new SUserLoginNewHandler(), 1032);
            Assert.Contains("UI Root/Camera/CharacterBuilder/Select/Role0/Label: label \"Old Lv.1\"", NGUIHost.Screen());

            NGUIHost.Click("UI Root/Camera/CharacterBuilder/Select/DeleteBtn");
            Handle(new SUserDeletePlayerHandler(), 1037);
            Assert.DoesNotContain("Role0", NGUIHost.Screen());
            Assert.Contains("UI Root/Camera/CharacterBuilder/Create/CreateBtn: button", NGUIHost.Screen());
        }
    }
}
