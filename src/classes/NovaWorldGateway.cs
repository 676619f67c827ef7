/*
 * Holds NovaWorld player and server counts, their highest values, the integers LastScan and
 * LastOffline, and a status.
 */
namespace TALSATO.classes
{
    public class NovaWorldGateway
    {
        public int CurrentPlayers { get; set; }
        public int CurrentServers { get; set; }
        public int HighestPlayerCount { get; set; }
        public int HighestServerCount { get; set; }
        public int LastScan { get; set; }
        public int LastOffline { get; set; }
        public WorldStatus NovaWorld_Status { get; set; }

        /// <summary>
        /// Online is value 0, so a status that is never set reads as Online.
        /// </summary>
        public enum WorldStatus
        {
            Online,
            Offline,
            Unknown
        }
    }
}
