/*
 * Starts the server manager. LoadState reads the database into a shared AppState. Start then
 * brings up the FTP server, the remote-control listener, the web API and the web server. Main
 * shows the Server_Manager window until it closes, and then Stop shuts the services down in
 * reverse order. Start must run before Stop, because Stop uses the listener and the FTP server
 * that Start creates.
 */
using System;
using System.Collections.Concurrent;
using System.Data.SQLite;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FubarDev.FtpServer;
using FubarDev.FtpServer.AccountManagement;
using FubarDev.FtpServer.FileSystem;
using FubarDev.FtpServer.FileSystem.DotNet;
using Microsoft.Extensions.DependencyInjection;
using TALSATO.classes;
using TALSATO.FTPInterface;
using TALSATO.RCClasses;

namespace TALSATO
{
    static class Program
    {
        private static RCListenerClass rcListener;
        private static WebAPIServer webAPIServer = new WebAPIServer();
        private static WebServer webServer = new WebServer();

        [STAThread]
        static void Main()
        {
            // Start waits for the FTP server to finish starting before the window opens.
            AppState state = Start();
            Application.EnableVisualStyles();
            // Run blocks this thread until the window closes, so Stop runs only after the window
            // is gone.
            Application.Run(new Server_Manager(state, 0));
            Stop(state);
        }

        /// <summary>
        /// Applies schema.sql to the database (creating only what is missing) and loads one
        /// Instance per row of `instances`, keyed 0, 1, ... in id order.
        /// </summary>
        public static AppState LoadState()
        {
            AppState state = new AppState();
            using (SQLiteConnection sqlconn = new SQLiteConnection(ProgramConfig.DBConfig))
            {
                sqlconn.Open();
                // The script is read from the executable's folder rather than the working
                // directory. If the file is missing, ReadAllText throws and start-up stops.
                new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), sqlconn).ExecuteNonQuery();
                using (SQLiteDataReader reader = new SQLiteCommand("SELECT `id`, `gamepath` FROM `instances` ORDER BY `id`;", sqlconn).ExecuteReader())
                {
                    while (reader.Read())
                        state.Instances.Add(state.Instances.Count, new Instance { Id = Convert.ToInt32(reader["id"]), GamePath = reader["gamepath"].ToString() });
                }
            }
            // This is published before Start brings up any service, so code that reaches the state
            // only through GlobalAppState already sees the loaded instances.
            GlobalAppState.AppState = state;
            return state;
        }

        public static AppState Start()
        {
            AppState state = LoadState();

            var services = new ServiceCollection();
            services.Configure<FtpServerOptions>(options => options.Port = ProgramConfig.FTPPort);
            // A user's home folder is a full path; the file system reads it below its root path.
            services.Configure<DotNetFileSystemOptions>(options => options.RootPath = Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
            services.AddFtpServer(builder => builder.UseDotNetFileSystem());
            // Both are registered as singletons, so every FTP session shares one login provider
            // and one home-directory lookup.
            services.AddSingleton<IMembershipProvider, CustomUserProvider>();
            services.AddSingleton<IAccountDirectoryQuery, FTPUserDirectories>();
            state.FTPServer = new FTPServer
            {
                ftpServer = services.BuildServiceProvider().GetRequiredService<IFtpServer>(),
                FTPToken = CancellationToken.None,
                FTPUsers = new ConcurrentDictionary<string, FTPUser>()
            };
            // Wait blocks Start until StartAsync completes. A failure is rethrown wrapped in an
            // AggregateException.
            state.FTPServer.ftpServer.StartAsync(state.FTPServer.FTPToken).Wait();
            Console.WriteLine(">> FTP Server Started!");

            // The listener gets the same state, so the sessions it creates land in
            // state.rcClients.
            rcListener = new RCListenerClass(state);
            rcListener.Start();
            webAPIServer.Start();
            webServer.Start();
            return state;
        }

        public static void Stop(AppState state)
        {
            webServer.Stop();
            webAPIServer.Stop();
            // Stopping the TcpListener ends the accept loop. Client threads are background threads
            // and are not waited for.
            rcListener.Stop();
            state.FTPServer.ftpServer.StopAsync(CancellationToken.None).Wait();
            Console.WriteLine(">> FTP Server Stopped!");
        }
    }
}
