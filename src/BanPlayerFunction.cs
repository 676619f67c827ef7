using System;
using System.Data.SQLite;
using TALSATO.classes;

namespace TALSATO
{
    public class BanPlayerFunction
    {
        /// <summary>
        /// Records the ban of the player in that slot of the instance's player list. The expiry is
        /// stored as the caller sent it. unused and unusedFlag are passed by every caller as "" and
        /// false and take no part in the ban.
        /// </summary>
        public void BanPlayer(Instance instance, int slot, string expires, string unused, string reason, bool unusedFlag)
        {
            PlayerInfo player = instance.PlayerList.Find(p => p.Slot == slot);

            using (SQLiteConnection sqlconn = new SQLiteConnection(ProgramConfig.DBConfig))
            {
                sqlconn.Open();
                SQLiteCommand sqlcomm = new SQLiteCommand("INSERT INTO `playerbans` (`instanceid`, `name`, `address`, `expires`, `reason`, `date`) VALUES (@instanceid, @name, @address, @expires, @reason, @date);", sqlconn);
                sqlcomm.Parameters.AddWithValue("@instanceid", instance.Id);
                sqlcomm.Parameters.AddWithValue("@name", player.Name);
                sqlcomm.Parameters.AddWithValue("@address", player.Address);
                sqlcomm.Parameters.AddWithValue("@expires", expires);
                sqlcomm.Parameters.AddWithValue("@reason", reason);
                sqlcomm.Parameters.AddWithValue("@date", DateTime.Now);
                sqlcomm.ExecuteNonQuery();
                sqlcomm.Dispose();
            }
        }
    }
}
