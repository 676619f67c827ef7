/*
 * Starts the program's two web servers and checks both their answers and their shutdown.
 * WebAPIServer is reached over HTTP on port 7001, and an unmatched route must produce Web API's
 * own JSON 404. WebServer must start a host process, which Stop must end.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using TALSATO;
using Xunit;

namespace Tests
{
    public class WebTests
    {
        [Fact]
        public async Task WebAPIServerAnswersWithWebApiJson_AndStopFreesThePort()
        {
            var server = new WebAPIServer();
            server.Start();
            using (var http = new HttpClient())
            {
                HttpResponseMessage response = await http.GetAsync("http://127.0.0.1:7001/api/v1/any/thing");
                // No route matches this path, so Web API answers 404 with a JSON message body.
                Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
                Assert.Equal("application/json", response.Content.Headers.ContentType.MediaType);
                Assert.Contains("No HTTP resource was found", await response.Content.ReadAsStringAsync());
            }
            server.Stop();
            // Once Stop has run nothing listens on 7001, so the connection attempt throws.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 7001));
        }

        [Fact]
        public void WebServerRunsTheHostUntilStopped()
        {
            ProgramConfig.IISExpressPath = TestSetup.StubsPath;
            var server = new WebServer();
            server.Start();
            // executeProcess is private, so reflection reads it to get the host process id.
            var process = (Process)typeof(WebServer).GetField("executeProcess", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(server);
            Assert.False(Process.GetProcessById(process.Id).HasExited);
            server.Stop();
            // GetProcessById throws ArgumentException once the process has exited.
            Assert.Throws<ArgumentException>(() => Process.GetProcessById(process.Id));
        }
    }
}
