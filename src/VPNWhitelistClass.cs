/*
 * Declares two plain data holders: a VPN whitelist entry with a free-text description and an IP
 * address kept as a string, and a warning message aimed at a player slot.
 */
using static System.Net.WebRequestMethods;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Collections.Concurrent;
using static TALSATO.RCClasses.Compression;
using System.Management;
using TALSATO.Properties;
using System.Web.Http;
using Owin;
using FubarDev.FtpServer.FileSystem.DotNet;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using FubarDev.FtpServer;
using static System.Resources.ResXFileRef;
using FubarDev.FtpServer.AccountManagement;
using Microsoft.Extensions.DependencyInjection;
using System.Runtime.ConstrainedExecution;

namespace TALSATO
{
    public class VPNWhiteListClass
    {
        public string Description { get; set; }
        /// <summary>
        /// Stored as text, so the address format is not checked when it is assigned.
        /// </summary>
        public string IPAddress { get; set; }

    }

    public class WarnPlayerClass
    {
        public int slot { get; set; }
        public string warningMsg { get; set; }
    }
}
