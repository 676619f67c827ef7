using System.Collections.Generic;

namespace TALSATO.classes
{
    public class Instance
    {
        public int Id { get; set; }
        public string GamePath { get; set; }
        public List<PlayerInfo> PlayerList { get; set; } = new List<PlayerInfo>();
    }

    /// <summary>
    /// One player connected to an instance's game; Slot is the number the game gives the player.
    /// </summary>
    public class PlayerInfo
    {
        public int Slot { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
    }
}
