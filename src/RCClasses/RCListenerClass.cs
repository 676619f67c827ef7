/*
 * Runs the remote-control server. Start opens a TCP listener and an accept thread. Each accepted
 * client gets its own background thread, which reads framed packets, decompresses them, parses
 * them as JSON and sends back a compressed JSON answer. Answer routes on the request's action.
 * Login checks the users table and adds a session to the shared AppState.rcClients. Every other
 * action needs a known sessionID before CreateFTP or UploadMap is handed to RCRotationManager. An
 * error on one connection is logged and closes only that connection.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace TALSATO.RCClasses
{
    /// <summary>
    /// Serves remote-control clients on ProgramConfig.RCPort: each packet is one JSON object,
    /// UTF-8, compressed and framed as SocketClient.SendData frames it.
    /// </summary>
    public class RCListenerClass
    {
        /// <summary>
        /// Clients receive these values as their names through ToString, so renaming a member
        /// changes the wire text SUCCESS or FAILURE.
        /// </summary>
        public enum StatusCodes
        {
            SUCCESS,
            FAILURE
        }

        private AppState _state;
        private RCRotationManager rotationManager;
        private TcpListener listener;

        public RCListenerClass(AppState state)
        {
            _state = state;
            // A single rotation manager serves every client thread, so its CreateFTP and UploadMap
            // calls can run concurrently.
            rotationManager = new RCRotationManager(state);
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Any, ProgramConfig.RCPort);
            listener.Start();
            // A background thread, so the accept loop does not keep the process alive after Main
            // returns.
            new Thread(Listen) { IsBackground = true }.Start();
            Console.WriteLine(">> RC Listener Started!");
        }

        public void Stop()
        {
            listener.Stop();
            Console.WriteLine(">> RC Listener Stopped!");
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    // Each client gets its own thread, and the loop goes straight back to
                    // accepting.
                    new Thread(() => HandleClient(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stop closed the listener.
            }
        }

        private void HandleClient(TcpClient client)
        {
            // The using block disposes the client however the loop ends: disconnect, short frame
            // or exception.
            using (client)
            {
                try
                {
                    // Read once here and stored with any session that this connection logs in.
                    string address = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                    while (SocketClient.IsConnected(client))
                    {
                        byte[] data = SocketClient.GetData(client);
                        // The first four bytes hold the whole frame's length: themselves, the payload and the closing pipe.
                        int packetLen = BitConverter.ToInt32(data, 0);
                        // Below 5, the payload length packetLen - 5 would be negative, so the loop
                        // ends and the connection closes.
                        if (packetLen < 5)
                            break;
                        // Skips the 4-byte length and takes packetLen - 5 bytes, leaving off the
                        // closing pipe. For example, packetLen 105 yields a 100-byte compressed
                        // payload. A decompression or parse failure falls to the catch and closes
                        // the connection.
                        JObject request = JObject.Parse(Encoding.UTF8.GetString(Compression.Decompress(data.Skip(4).Take(packetLen - 5).ToArray())));
                        // Only compressed here; the length prefix and pipe are added by SendData.
                        byte[] answer = Compression.Compress(Encoding.UTF8.GetBytes(Answer(request, address).ToString()));
                        SocketClient.SendData(client, answer, 0, answer.Length);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(">> RC Client Error: " + ex.Message);
                }
            }
        }

        private JObject Answer(JObject request, string address)
        {
            // A missing field casts to null, so a request with no action ends in FAILURE.
            string action = (string)request["action"];
            string sessionID = (string)request["sessionID"];
            // Login is the only action that works without a session.
            if (action == "Login")
                return Login((string)request["username"], (string)request["password"], address);
            // Sessions live only in this in-memory dictionary, so all of them are lost when the
            // process stops.
            if (sessionID == null || !_state.rcClients.ContainsKey(sessionID))
                return new JObject { ["status"] = StatusCodes.FAILURE.ToString() };

            if (action == "CreateFTP")
            {
                string username = (string)request["username"];
                string password = (string)request["password"];
                // username and password are passed by ref, so the reply carries whatever CreateFTP
                // leaves in them. A missing or non-numeric instanceID throws, and HandleClient's
                // catch then closes the connection.
                StatusCodes status = rotationManager.CreateFTP(sessionID, (int)request["instanceID"], ref username, ref password);
                return new JObject { ["status"] = status.ToString(), ["username"] = username, ["password"] = password };
            }
            if (action == "UploadMap")
                return new JObject { ["status"] = rotationManager.UploadMap(sessionID, (string)request["details"]).ToString() };
            return new JObject { ["status"] = StatusCodes.FAILURE.ToString() };
        }

        private JObject Login(string username, string password, string address)
        {
            using (SQLiteConnection sqlconn = new SQLiteConnection(ProgramConfig.DBConfig))
            {
                sqlconn.Open();
                // Counts the matching rows. The parameters keep the username and password out of
                // the SQL text.
                SQLiteCommand sqlcomm = new SQLiteCommand("SELECT COUNT(*) FROM `users` WHERE `username` = @username AND `password` = @password;", sqlconn);
                sqlcomm.Parameters.AddWithValue("@username", username);
                sqlcomm.Parameters.AddWithValue("@password", password);
                // With no match, FAILURE is returned and no session is created.
                if (Convert.ToInt32(sqlcomm.ExecuteScalar()) == 0)
                    return new JObject { ["status"] = StatusCodes.FAILURE.ToString() };
            }

            // Each login gets a new GUID, so logging in twice gives two independent sessions.
            string sessionID = Guid.NewGuid().ToString();
            // The ConcurrentDictionary lets client threads add sessions at the same time.
            _state.rcClients[sessionID] = new RCClient { _username = username, RemoteAddress = address };
            return new JObject { ["status"] = StatusCodes.SUCCESS.ToString(), ["sessionID"] = sessionID };
        }
    }

    /// <summary>
    /// One logged-in session: the username that passed Login and the address it connected from.
    /// </summary>
    public class RCClient
    {
        public string _username { get; set; }
        public string RemoteAddress { get; set; }
    }
}
