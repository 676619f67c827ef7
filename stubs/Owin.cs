// Stand-in for the Owin, Microsoft.Owin.Hosting and Web API Owin adapter packages, which no
// registry serves here: only what VPNHTTPAPiServer.cs calls. WebApp.Start serves every request
// on the port with HttpListener through Web API's own HttpServer.
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web.Http;
using Owin;

namespace Owin
{
    public interface IAppBuilder
    {
        HttpConfiguration WebApiConfiguration { get; set; }
    }

    public static class WebApiAppBuilderExtensions
    {
        public static IAppBuilder UseWebApi(this IAppBuilder app, HttpConfiguration configuration)
        {
            // This stub only stores the configuration, so a later call replaces the earlier one;
            // the real UseWebApi adds Web API middleware to the OWIN pipeline, so each call adds
            // another.
            app.WebApiConfiguration = configuration;
            return app;
        }
    }
}

namespace Microsoft.Owin.Hosting
{
    public class StartOptions
    {
        public int? Port { get; set; }
    }

    public static class WebApp
    {
        public static IDisposable Start<TStartup>(StartOptions options) where TStartup : new()
        {
            var app = new AppBuilder();
            typeof(TStartup).GetMethod("Configuration").Invoke(new TStartup(), new object[] { app });
            return new Host(app.WebApiConfiguration, options.Port ?? 80);
        }

        private class AppBuilder : IAppBuilder
        {
            public HttpConfiguration WebApiConfiguration { get; set; }
        }

        private class Host : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly HttpMessageInvoker invoker;

            public Host(HttpConfiguration configuration, int port)
            {
                invoker = new HttpMessageInvoker(new HttpServer(configuration));
                listener.Prefixes.Add("http://+:" + port + "/");
                listener.Start();
                new Thread(Listen) { IsBackground = true }.Start();
            }

            private void Listen()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Serve(context));
                    }
                }
                catch (Exception)
                {
                    // Dispose closed the listener.
                }
            }

            private void Serve(HttpListenerContext context)
            {
                try
                {
                    var request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), context.Request.Url);
                    if (context.Request.HasEntityBody)
                        request.Content = new StreamContent(context.Request.InputStream);
                    foreach (string name in context.Request.Headers)
                    {
                        if (!request.Headers.TryAddWithoutValidation(name, context.Request.Headers.GetValues(name)) && request.Content != null)
                            request.Content.Headers.TryAddWithoutValidation(name, context.Request.Headers.GetValues(name));
                    }

                    using (HttpResponseMessage response = invoker.SendAsync(request, CancellationToken.None).Result)
                    {
                        context.Response.StatusCode = (int)response.StatusCode;
                        foreach (var header in response.Headers)
                            context.Response.Headers.Add(header.Key, string.Join(",", header.Value));
                        if (response.Content != null)
                        {
                            // Of the content headers, only Content-Type reaches the response in
                            // this stub; the real Web API Owin adapter copies all content headers
                            // onto the response.
                            context.Response.ContentType = response.Content.Headers.ContentType?.ToString();
                            byte[] body = response.Content.ReadAsByteArrayAsync().Result;
                            context.Response.OutputStream.Write(body, 0, body.Length);
                        }
                    }
                }
                catch (Exception)
                {
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }

            public void Dispose()
            {
                listener.Close();
                invoker.Dispose();
            }
        }
    }
}
