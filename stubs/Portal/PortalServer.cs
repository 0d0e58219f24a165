// Stand-in for the portal backend web server (http://portal.example:8080/portal/...): dubboaction.act,
// fileUpload.act, the article pages and the pictures. It listens on 127.0.0.1 and answers proxy-form
// requests too, so the app keeps its URLs and is pointed here with HTTP_PROXY=http://127.0.0.1:PORT; with
// HTTPS_PROXY too, its https calls come through TlsTunnel (WeChatApi serves WeChat's sign-in web API).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Portal
{
    public static class PortalServer
    {
        static WebApplication s_App;

        public static int Port { get; private set; }

        // Port: "--port N", else PORTAL_PORT, else 5080.
        public static void Main(string[] args)
        {
            int i = Array.IndexOf(args, "--port");
            string port = i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable("PORTAL_PORT");
            Start(int.TryParse(port, out int p) ? p : 5080);
            Console.WriteLine($"portal on http://127.0.0.1:{Port}; start the app with HTTP_PROXY=http://127.0.0.1:{Port} HTTPS_PROXY=http://127.0.0.1:{Port} SSL_CERT_FILE={TlsTunnel.AuthorityFile}");
            s_App.WaitForShutdown();
        }

        // Starts the portal once in this process (port 0: a free port) and answers its port.
        public static int Start(int port = 0)
        {
            lock (typeof(PortalServer))
            {
                if (s_App != null)
                    return Port;
                var builder = WebApplication.CreateSlimBuilder();
                builder.Logging.ClearProviders();
                builder.WebHost.UseKestrel(o => o.Listen(IPAddress.Loopback, port, l => l.Use(next => c => TlsTunnel.Open(c, next))));
                var app = builder.Build();
                app.MapPost("/portal/dubboaction.act", Dubbo);
                app.MapPost("/portal/fileUpload.act", Upload);
                app.MapGet("/portal/news/{id}.shtml", Article);
                app.MapGet("/portal/images/{name}", c => File(c, Path.Combine(AppContext.BaseDirectory, "images", Path.GetFileName((string)c.Request.RouteValues["name"]))));
                app.MapGet("/portal/upload/{name}", Uploaded);
                WeChatApi.Map(app);
                _ = TlsTunnel.Authority;
                app.Start();
                Port = new Uri(app.Urls.First()).Port;
                s_App = app;
                return Port;
            }
        }

        public static void Stop()
        {
            lock (typeof(PortalServer))
            {
                s_App?.StopAsync().Wait();
                s_App = null;
            }
        }

        static async Task Dubbo(HttpContext c)
        {
            JsonObject q = null;
            try { q = (await JsonNode.ParseAsync(c.Request.Body)) as JsonObject; } catch (System.Text.Json.JsonException) { }
            if (q == null)
            {
                c.Response.StatusCode = 400;
                return;
            }
            await Json(c, PortalStore.Answer(q));
        }

        static async Task Upload(HttpContext c)
        {
            var form = await c.Request.ReadFormAsync();
            var file = form.Files["file"];
            byte[] data = null;
            if (file != null)
            {
                using var ms = new MemoryStream();
                await file.CopyToAsync(ms);
                data = ms.ToArray();
            }
            await Json(c, PortalStore.Upload(form["userId"], data, file?.ContentType));
        }

        static Task Json(HttpContext c, JsonObject answer)
        {
            c.Response.ContentType = "application/json; charset=utf-8";
            return c.Response.WriteAsync(answer.ToJsonString(PortalStore.JsonOptions));
        }

        static Task Article(HttpContext c)
        {
            string page = PortalStore.ArticlePage((string)c.Request.RouteValues["id"], c.Request.Query["font"]);
            if (page == null)
            {
                c.Response.StatusCode = 404;
                return Task.CompletedTask;
            }
            c.Response.ContentType = "text/html; charset=utf-8";
            return c.Response.WriteAsync(page);
        }

        static Task Uploaded(HttpContext c)
        {
            var file = PortalStore.UploadedFile((string)c.Request.RouteValues["name"]);
            if (file.Data == null)
            {
                c.Response.StatusCode = 404;
                return Task.CompletedTask;
            }
            c.Response.ContentType = file.Type;
            return c.Response.Body.WriteAsync(file.Data).AsTask();
        }

        static Task File(HttpContext c, string path)
        {
            if (!System.IO.File.Exists(path))
            {
                c.Response.StatusCode = 404;
                return Task.CompletedTask;
            }
            c.Response.ContentType = "image/" + Path.GetExtension(path).TrimStart('.');
            return c.Response.SendFileAsync(path);
        }
    }
}
