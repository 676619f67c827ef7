// Stand-in for the game's dedicated server, a host that does not run here. It reports the players
// connected to an instance's game, read from players.txt in the instance's game folder: one line
// a player, "slot,name,address".
using System.Collections.Generic;
using System.IO;
using TALSATO.classes;

namespace TALSATO
{
    public static class GameServer
    {
        public static List<PlayerInfo> GetPlayers(Instance instance)
        {
            var players = new List<PlayerInfo>();
            string file = Path.Combine(instance.GamePath, "players.txt");
            if (!File.Exists(file))
                return players;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] fields = line.Split(',');
                if (fields.Length == 3)
                    players.Add(new PlayerInfo { Slot = int.Parse(fields[0]), Name = fields[1], Address = fields[2] });
            }
            return players;
        }
    }
}
