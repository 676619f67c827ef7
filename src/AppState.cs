/*
 * Holds the state the whole process shares: the loaded game instances, the FTP server handle and
 * its users, the remote-control sessions and their logs. LoadState fills it in and then publishes
 * it through GlobalAppState.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using TALSATO.classes;
using TALSATO.FTPInterface;
using TALSATO.RCClasses;

namespace TALSATO
{
    public class AppState
    {
        /// <summary>
        /// Keyed by the Server_Manager window's ArrayID (0, 1, ...), not by the instance's Id.
        /// </summary>
        public Dictionary<int, Instance> Instances { get; set; } = new Dictionary<int, Instance>();
        public FTPServer FTPServer { get; set; }
        /// <summary>
        /// The keys are the session ids that Login hands out. Answer refuses any request whose
        /// sessionID is not one of these keys.
        /// </summary>
        public ConcurrentDictionary<string, RCClient> rcClients { get; set; } = new ConcurrentDictionary<string, RCClient>();
        public List<classes.logs.RCLogs> RCLogs { get; set; } = new List<classes.logs.RCLogs>();
    }

    public static class GlobalAppState
    {
        public static AppState AppState { get; set; }
    }
}
