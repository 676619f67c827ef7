/*
 * Roots each logged-in FTP account at the home directory stored for its username.
 */
using FubarDev.FtpServer.AccountManagement.Directories;
using FubarDev.FtpServer.FileSystem;
using System.IO;
using System.Linq;

namespace TALSATO.FTPInterface
{
    public class FTPUserDirectories : IAccountDirectoryQuery
    {
        public IAccountDirectories GetDirectories(FubarDev.FtpServer.IAccountInformation accountInformation)
        {
            // The identity's Name is the Name claim set at login, which matches the user table
            // key; a user no longer in the table throws KeyNotFoundException.
            return new GenericAccountDirectories(Path.Combine(GlobalAppState.AppState.FTPServer.FTPUsers[accountInformation.FtpUser.Identities.First().Name].HomeDir), null);
        }
    }
}
