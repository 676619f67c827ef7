/*
 * Works on the application state passed in at construction. CreateFTP finds a game instance and
 * creates or refreshes a temporary FTP account pointed at that instance's game path. It then
 * records the action both in the SQLite rclogs table and in the in-memory log list. The FTP user
 * table it writes is the one read at FTP login and directory lookup, so changes apply from the
 * next login.
 */
using TALSATO.classes;
using log4net;
using log4net.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Text;

namespace TALSATO.RCClasses
{
    class RCRotationManager
    {
        private AppState _state;

        public RCRotationManager(AppState state)
        {
            _state = state;
        }

        public RCListenerClass.StatusCodes UploadMap(string sessionID, string RCMapDetails)
        {
            Dictionary<object, object> details = JsonConvert.DeserializeObject<Dictionary<object, object>>(RCMapDetails);

            return RCListenerClass.StatusCodes.SUCCESS;
        }

        public RCListenerClass.StatusCodes CreateFTP(string sessionID,int instanceID, ref string username, ref string password)
        {
            bool userExists = false;
            int instanceKey = -1;

            // Instances is keyed separately from each instance's Id, so the key is found by
            // scanning for the matching Id; -1 stays as the not-found marker.
            foreach (KeyValuePair<int, Instance> instance in _state.Instances)
            {
                if (instance.Value.Id == instanceID)
                {
                    instanceKey = instance.Key;
                    break;
                }
            }

            
            // An unknown instance fails before any FTP user is touched or any log is written.
            if (instanceKey == -1)
            {
                return RCListenerClass.StatusCodes.FAILURE;
            }

            foreach (KeyValuePair<string, FTPInterface.FTPUser> ftpUser in _state.FTPServer.FTPUsers)
            {
                if (ftpUser.Key == username)
                {
                    userExists = true;
                    break;
                }
            }

            // A new account's name and password go back to the caller through the ref parameters,
            // and the account expires one hour after creation.
            if (!userExists)
            {
                Random rand = new Random();
                // Combines the session's username, the current time and a random number, so
                // repeated calls pass different input.
                username = Crypt.CreateMD5(_state.rcClients[sessionID]._username + DateTime.Now.ToString() + rand.Next(0, 10000000).ToString());
                password = CreateRandomToken();
                _state.FTPServer.FTPUsers.TryAdd(username, new FTPInterface.FTPUser { HomeDir = _state.Instances[instanceKey].GamePath, Password = password, Expires = DateTime.Now.AddHours(1) });
            }
            else
            {
                // For an existing user only the home directory and expiry change; the stored
                // password is kept and the ref password returns as passed in.
                _state.FTPServer.FTPUsers[username].HomeDir = _state.Instances[instanceKey].GamePath;
                _state.FTPServer.FTPUsers[username].Expires = DateTime.Now.AddHours(1);
            }

            SQLiteConnection sqlconn = new SQLiteConnection(ProgramConfig.DBConfig);
            sqlconn.Open();
            SQLiteCommand getCount = new SQLiteCommand("SELECT COUNT(`id`) FROM `rclogs`;", sqlconn);

            int count = Convert.ToInt32(getCount.ExecuteScalar());
            getCount.Dispose();

            int logId;

            // The next log id is one past the highest stored id, so ids 1, 2 and 5 give 6; an
            // empty table starts at 1.
            if (count == 0)
            {
                logId = 1;
            }
            else
            {
                SQLiteCommand getLastId = new SQLiteCommand("SELECT `id` FROM `rclogs` ORDER BY `id` DESC;", sqlconn);
                logId = Convert.ToInt32(getLastId.ExecuteScalar()) + 1;
                getLastId.Dispose();
            }

            SQLiteCommand sqlcomm = new SQLiteCommand("INSERT INTO `rclogs` (`id`, `sessionid`, `username`, `action`, `address`, `date`) VALUES (@id, @sessionid, @username, @action, @address, @date);", sqlconn);
            sqlcomm.Parameters.AddWithValue("@id", logId);
            sqlcomm.Parameters.AddWithValue("@sessionid", sessionID);
            sqlcomm.Parameters.AddWithValue("@username", _state.rcClients[sessionID]._username);
            sqlcomm.Parameters.AddWithValue("@action", "Created FTP User");
            sqlcomm.Parameters.AddWithValue("@address", _state.rcClients[sessionID].RemoteAddress);
            sqlcomm.Parameters.AddWithValue("@date", DateTime.Now);
            sqlcomm.ExecuteNonQuery();
            sqlcomm.Dispose();
            sqlconn.Close();
            sqlconn.Dispose();

            _state.RCLogs.Add(new classes.logs.RCLogs { Action = "Created FTP User", Address = _state.rcClients[sessionID].RemoteAddress, Date = DateTime.Now, SessionID = sessionID, Username = _state.rcClients[sessionID]._username });

            return RCListenerClass.StatusCodes.SUCCESS;
        }

        private static string CreateRandomToken()
        {
            byte[] bytes = new byte[16];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            // The 16 random bytes become 32 lowercase hex characters once BitConverter's dashes
            // are removed.
            return BitConverter.ToString(bytes).Replace("-", "").ToLower();
        }
    }
}
