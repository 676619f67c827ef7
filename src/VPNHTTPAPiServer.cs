/*
 * Self-hosts an OWIN Web API on port 7001. WebAPIServer.Start launches it with StartUpWebAPI as
 * the startup class and keeps the handle in ProgramConfig.WebAPI. Stop disposes that handle, so
 * Start must have run first.
 */
using System;
using System.Management;
using System.Net.Http;
using System.Runtime.InteropServices.ComTypes;
using System.Web.Http;
using Microsoft.Owin.Hosting;
using Newtonsoft.Json;
using Owin;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;


namespace TALSATO
{
    class StartUpWebAPI
    {
        public void Configuration(IAppBuilder app)
        {
            var httpconf = new HttpConfiguration();
            // Attribute routes and the convention route both apply; for example, api/v1/foo/bar
            // reaches action bar on FooController with no id.
            httpconf.MapHttpAttributeRoutes();
            httpconf.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/v1/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

            httpconf.Formatters.Clear();
            httpconf.Formatters.Add(new System.Net.Http.Formatting.JsonMediaTypeFormatter());
            app.UseWebApi(httpconf);
        }
    }

    public class WebAPIServer
    {

        public void Start()
        {
            ProgramConfig.WebAPI = WebApp.Start<StartUpWebAPI>(new StartOptions { Port = 7001 });
            Console.WriteLine(">> WebAPI Server Started!");

        }

        public void Stop()
        {
            ProgramConfig.WebAPI.Dispose();
            Console.WriteLine(">> WebAPI Server Stopped!");
        }

    }



}
