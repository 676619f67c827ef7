/*
 * Runs the program through Program.Start and talks to its remote-control socket the way a client
 * does. Each request is JSON compressed with Compression and framed by SocketClient, and each
 * reply is unpacked the same way. The tests log in for a session, ask for an FTP user tied to
 * instance 7, and check that the user can list the instance's game folder over FTP. They also
 * check that wrong passwords, unknown sessions, unknown instances and expired FTP users are
 * refused. Program.Stop in each finally frees the ports for the next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;
using TALSATO;
using TALSATO.RCClasses;
using Xunit;

namespace Tests
{
    public class RemoteControlTests
    {
        /// <summary>
        /// Builds one round trip: serialize, compress, send, then read one framed reply.
        /// </summary>
        private static JObject Send(TcpClient client, object request)
        {
            byte[] packet = Compression.Compress(Encoding.UTF8.GetBytes(JObject.FromObject(request).ToString()));
            SocketClient.SendData(client, packet, 0, packet.Length);
            byte[] data = SocketClient.GetData(client);
            int packetLen = BitConverter.ToInt32(data, 0);
            // The length prefix counts itself, the payload and one trailing '|' byte, so the
            // payload is packetLen - 5 bytes starting at offset 4. For an 8 in the prefix, that
            // gives 3 payload bytes.
            return JObject.Parse(Encoding.UTF8.GetString(Compression.Decompress(data.Skip(4).Take(packetLen - 5).ToArray())));
        }

        /// <summary>
        /// Lists the FTP root with the given credentials; GetResponse throws WebException when the
        /// server refuses the login.
        /// </summary>
        private static string ListFolder(string username, string password)
        {
            var request = (FtpWebRequest)WebRequest.Create("ftp://127.0.0.1:" + ProgramConfig.FTPPort + "/");
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = new NetworkCredential(username, password);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void RemoteClientLogsInAndGetsFtpAccessToTheInstanceFolder()
        {
            TestSetup.NewDatabase();
            File.WriteAllText(Path.Combine(TestSetup.GamePath, "map.txt"), "map");
            AppState state = Program.Start();
            try
            {
                using (var client = new TcpClient("127.0.0.1", ProgramConfig.RCPort))
                {
                    // The same connection is used for the failed login and then for the successful
                    // one.
                    Assert.Equal("FAILURE", (string)Send(client, new { action = "Login", username = "admin", password = "wrong" })["status"]);
                    JObject login = Send(client, new { action = "Login", username = "admin", password = "secret" });
                    Assert.Equal("SUCCESS", (string)login["status"]);
                    string sessionID = (string)login["sessionID"];

                    // Empty username and password are sent, and the reply carries the username and
                    // password to use.
                    JObject ftp = Send(client, new { action = "CreateFTP", sessionID, instanceID = 7, username = "", password = "" });
                    Assert.Equal("SUCCESS", (string)ftp["status"]);
                    string username = (string)ftp["username"], password = (string)ftp["password"];
                    // map.txt was written into the game folder of instance 7, so finding it shows
                    // the FTP root is that folder.
                    Assert.Contains("map.txt", ListFolder(username, password));
                    Assert.Throws<WebException>(() => ListFolder(username, "wrong"));
                    // The action is logged both to the rclogs table, with the client's address,
                    // and to the in-memory state.RCLogs.
                    Assert.Equal("admin|Created FTP User|127.0.0.1", TestSetup.Query("SELECT `username` || '|' || `action` || '|' || `address` FROM `rclogs`;"));
                    Assert.Single(state.RCLogs);

                    Assert.Equal("SUCCESS", (string)Send(client, new { action = "UploadMap", sessionID, details = "{\"name\":\"map\"}" })["status"]);
                }
            }
            finally
            {
                Program.Stop(state);
            }
        }

        [Fact]
        public void SendDataFramesTheSliceAtItsOffset_AndAClosedClientIsNotConnected()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var client = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                using (TcpClient server = listener.AcceptTcpClient())
                {
                    // Offset 1 and count 3 select bytes 1, 2 and 3 from the array, leaving out
                    // both 9s.
                    SocketClient.SendData(client, new byte[] { 9, 1, 2, 3, 9 }, 1, 3);
                    byte[] data = SocketClient.GetData(server);
                    // 8 is 4 bytes of prefix, 3 bytes of payload and 1 byte of '|'.
                    Assert.Equal(8, BitConverter.ToInt32(data, 0));
                    Assert.Equal(new byte[] { 1, 2, 3, (byte)'|' }, data.Skip(4).Take(4).ToArray());
                }
                client.Close();
                Assert.False(SocketClient.IsConnected(client));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void UnknownSessionsAndInstancesAreRefused_AndExpiredFtpUsersCannotLogIn()
        {
            TestSetup.NewDatabase();
            AppState state = Program.Start();
            try
            {
                using (var client = new TcpClient("127.0.0.1", ProgramConfig.RCPort))
                {
                    Assert.Equal("FAILURE", (string)Send(client, new { action = "CreateFTP", sessionID = "none", instanceID = 7, username = "", password = "" })["status"]);
                    string sessionID = (string)Send(client, new { action = "Login", username = "admin", password = "secret" })["sessionID"];
                    // Instance 8 has no row in the database, so a valid session still gets
                    // FAILURE.
                    Assert.Equal("FAILURE", (string)Send(client, new { action = "CreateFTP", sessionID, instanceID = 8, username = "", password = "" })["status"]);

                    JObject ftp = Send(client, new { action = "CreateFTP", sessionID, instanceID = 7, username = "", password = "" });
                    // FTPUsers is keyed by username; setting Expires one second in the past is
                    // enough to make the next login fail.
                    state.FTPServer.FTPUsers[(string)ftp["username"]].Expires = DateTime.Now.AddSeconds(-1);
                    Assert.Throws<WebException>(() => ListFolder((string)ftp["username"], (string)ftp["password"]));
                }
            }
            finally
            {
                Program.Stop(state);
            }
        }
    }
}
