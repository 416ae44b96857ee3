// Stand-in for the game's server: the new player it serves, read from player.json (map 1001 and its start cell as in resources/config/t_base_map.txt).
using System;
using System.IO;
using System.Text.Json;

namespace GameServer
{
    public class PlayerData
    {
        public int level;
        public long exp;
        public int money;
        public int bindDiamond;
        public int diamond;
        public int hp;
        public int mp;
        public int atk;
        public int def;
        public int moveSpeed;
        public int battleValue;
        public int mapId;
        public int line;
        public int posX;
        public int posY;
        /// <summary>
        /// The map's battle type (S_ENTER_MAP.battleType): 1 is the open world.
        /// </summary>
        public int battleType;
        public int backpackSize;
        public int storageSize;
        /// <summary>
        /// How many days ago the server opened.
        /// </summary>
        public int openServerDays;
        /// <summary>
        /// The six armour-splicing tasks' states (PlayerExt.JijiaCollection): 0 not done.
        /// </summary>
        public int[] armorStates;
        /// <summary>
        /// 1: the player rides its mount when it logs in.
        /// </summary>
        public int mountState;
        /// <summary>
        /// Minutes a new player has been offline (the welfare hall's offline reward), and what
        /// claiming it gives: item id, count.
        /// </summary>
        public int offlineMinutes;
        public int[] offlineDrop;

        public static PlayerData Load()
        {
            string text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "player.json"));
            return JsonSerializer.Deserialize<PlayerData>(text, new JsonSerializerOptions { IncludeFields = true });
        }
    }
}
