/*
 * Gives each test a fresh temporary folder holding a game folder and a SQLite database file. It
 * points ProgramConfig at them, then seeds instance 7 and an admin user with password secret. Test
 * parallelization is turned off because ProgramConfig and GamePath are static and shared by every
 * test.
 */
using System;
using System.Data.SQLite;
using System.IO;
using TALSATO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A fresh database and game folder for one test, with the program's settings pointed at them.
    /// </summary>
    static class TestSetup
    {
        /// <summary>
        /// This path goes four folders up from the test output folder to the stubs folder.
        /// WebServer is then pointed there through IISExpressPath.
        /// </summary>
        public static readonly string StubsPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));
        public static string GamePath;

        public static void NewDatabase(params string[] players)
        {
            string dir = Path.Combine(Path.GetTempPath(), "servermanager-" + Guid.NewGuid().ToString("N"));
            GamePath = Path.Combine(dir, "game");
            Directory.CreateDirectory(GamePath);
            // With no arguments this writes an empty players.txt, so GameServer reports no
            // players.
            File.WriteAllLines(Path.Combine(GamePath, "players.txt"), players);
            ProgramConfig.DBConfig = "Data Source=" + Path.Combine(dir, "test.db");
            ProgramConfig.IISExpressPath = StubsPath;
            Program.LoadState();
            // The instance's game path is passed as @p0 and bound as a parameter.
            Query("INSERT INTO `instances` (`id`, `gamepath`) VALUES (7, @p0);", GamePath);
            Query("INSERT INTO `users` (`username`, `password`) VALUES ('admin', 'secret');");
        }

        public static object Query(string sql, params object[] values)
        {
            using (var sqlconn = new SQLiteConnection(ProgramConfig.DBConfig))
            {
                sqlconn.Open();
                var sqlcomm = new SQLiteCommand(sql, sqlconn);
                for (int i = 0; i < values.Length; i++)
                    sqlcomm.Parameters.AddWithValue("@p" + i, values[i]);
                return sqlcomm.ExecuteScalar();
            }
        }
    }
}
