/*
 * Holds the FTP server objects and cancellation token, plus a concurrent dictionary of FTP users
 * keyed by username that login, directory lookup and FTP-user creation all use.
 */
using System;
using System.Collections.Concurrent;

namespace TALSATO.FTPInterface
{
    public class FTPServer
    {
        public FubarDev.FtpServer.FtpServer Server { get; set; }
        public FubarDev.FtpServer.IFtpServer ftpServer { get; set; }
        public System.Threading.CancellationToken FTPToken { get; set; }

        public ConcurrentDictionary<string, FTPUser> FTPUsers { get; set; }
    }

    public class FTPUser
    {
        public string Password { get; set; }
        public string HomeDir { get; set; }
        public DateTime Expires { get; set; }
    }
}
