using System;

namespace TALSATO
{
    public static class ProgramConfig
    {
        public static string DBConfig { get; set; } = "Data Source=ServerManager.db";
        public static IDisposable WebAPI { get; set; }
        public static int RCPort { get; set; } = 7002;
        public static int FTPPort { get; set; } = 2121;
        // IISEXPRESS_PATH points the web admin panel's host at another folder.
        public static string IISExpressPath { get; set; } = Environment.GetEnvironmentVariable("IISEXPRESS_PATH") ?? @"C:\Program Files (x86)\IIS Express";
        // IISEXPRESS_CONFIG points it at the applicationhost.config that holds the WebAdminPanel site.
        public static string IISExpressConfig { get; set; } = Environment.GetEnvironmentVariable("IISEXPRESS_CONFIG") ?? @"C:\Users\Administrator\Documents\GitHub\TALSATO\.vs\TALSATO\config\applicationhost.config";
    }
}
