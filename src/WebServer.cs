/*
 * Runs IIS Express as a hidden child process that serves the WebAdminPanel site from the
 * configured path and config file. Start must run before Stop, because Stop uses the stored
 * process.
 */
namespace TALSATO
{
    using Owin;
    using System;
    using System.Diagnostics;
    using System.Web.Http;

    public class WebServer
    {
        private Process executeProcess;

        public void Start()
        {
            ProcessStartInfo processInfo = new ProcessStartInfo
            {
                WorkingDirectory = ProgramConfig.IISExpressPath,
                FileName = System.IO.Path.Combine(ProgramConfig.IISExpressPath, "iisexpress.exe"),
                Arguments = "/systray:false /config:\"" + ProgramConfig.IISExpressConfig + "\" /site:\"WebAdminPanel\" /apppool:\"Clr4IntegratedAppPool\"",
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden
            };

            executeProcess = new Process();
            executeProcess.StartInfo = processInfo;
            executeProcess.Start();
            Console.WriteLine(">> WebServer Started");
        }

        public void Stop()
        {
            // Kill throws if the process has already exited, hence the check, and WaitForExit then
            // blocks until the process is gone before the stop is reported.
            if (!executeProcess.HasExited)
                executeProcess.Kill();
            executeProcess.WaitForExit();
            Console.WriteLine(">> WebServer Stopped");
        }
    }
}
